/*
 * Draws one straight trail segment: SetLength stretches the object along local z and sets a
 * matching texture tiling, and SetColor and SetLength both write through one shared property block
 * to the renderer.
 */
using UnityEngine;

public class TrailLine : MonoBehaviour
{
    public Color LineColor { get; private set; } = Color.white;
    public float Scale = 1f;


    [SerializeField]
    private MeshRenderer _meshRenderer;

    private MaterialPropertyBlock prop;
    private float _length2Tiling = 1f;

    public float NowLength { get; private set; }
    public float MaxLength { get; private set; }

    public void Awake()
    {
        prop = new MaterialPropertyBlock();
        // Tiling is length times -1/Scale, so Scale 2 and length 4 give -2; Scale is read only
        // here, in Awake.
        _length2Tiling = -1f / Scale;
    }


    public void SetColor(Color color)
    {
        LineColor = color;
        prop.SetColor("_Color", LineColor);
        _meshRenderer.SetPropertyBlock(prop);
    }

    public void SetMaxLength(float newLength)
    {
        MaxLength = newLength;
    }

    public void SetLength(float newLength)
    {
        transform.localScale = new Vector3(Scale, Scale, newLength);
        prop.SetFloat("_TilingX", newLength * _length2Tiling);
        _meshRenderer.SetPropertyBlock(prop);
    }
}
