/*
 * Rescales this object uniformly from a shader global float. When the global changes, its place
 * between lowest.position and highest.position is mapped linearly to a scale between their values.
 */
using UnityEngine;

public class SpriteIconScale : MonoBehaviour
{
    [Header("ICON縮放距離值 (由程式設定至Shader全域變數)")]
    public float m_IconScaleDis = 0;

    //必須先於OnLateUpdate()。不然畫面會閃爍。
    void LateUpdate()
    {
        float dis = Shader.GetGlobalFloat (IconScaleDis);
        //偵測Shader變數有改動
        if ( m_IconScaleDis != dis )
        {
            m_IconScaleDis = dis;

            //單一函數取得線性比例變化    
            float range = highest.position - lowest.position;
            // With the defaults, a global of -0.3 gives range 0.6, fraction 0.5 and scale
            // Lerp(0.4, 1, 0.5) = 0.7. Mathf.Lerp clamps the fraction, so values past either end
            // keep that end's scale.
            float passPercent = ( m_IconScaleDis - lowest.position )/ range;
            float val = Mathf.Lerp( lowest.value , highest.value , passPercent );
            transform.localScale = Vector3.one * val;
        }
    }

    public static readonly int IconScaleDis = Shader.PropertyToID("IconScaleDis");

    [System.Serializable]
    public struct ValueMap
    {
        public float position;
        public float value;
    }

    [Header("相機最高點的位置與對應縮放值")]
    public SpriteIconScale.ValueMap highest = new SpriteIconScale.ValueMap
    {
        position = 0,
        value = 1f
    };
    [Header("相機最低點的位置與對應縮放值")]
    public SpriteIconScale.ValueMap lowest = new SpriteIconScale.ValueMap
    {
        position = -0.6f,
        value = 0.4f
    };
}
