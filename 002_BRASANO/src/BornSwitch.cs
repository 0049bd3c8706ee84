/*
 * Rounds the value to an int and shows it in red inside a fixed label in bornInfo.
 */
using UnityEngine;
using UnityEngine.UI;

public class BornSwitch : MonoBehaviour
{
    [SerializeField]
    private Text bornInfo;

    public void ChangeCount(float value)
    {
        int lod = Mathf.RoundToInt(value);
        bornInfo.text = string.Format("數量 : <color=red>{0}</color>", lod);
    }
}
