/*
 * Rounds a slider value to a detail level and shows one of three fixed rich-text descriptions in
 * LodInfo.
 */
using UnityEngine;
using UnityEngine.UI;

public class LodSwitch : MonoBehaviour
{
    [SerializeField]
    private Text LodInfo;

    public void ChangeLod(float value)
    {
        // RoundToInt rounds halves to the even integer, so 0.5 gives 0 and 1.5 gives 2.
        int lod = Mathf.RoundToInt(value);

        // Only 0, 1 and 2 update the label. Any other value leaves the previous text in place.
        switch (lod)
        {
            case 0:
                LodInfo.text = "面數[<color=red>低</color>]  <color=red>兵</color>1100面  <color=red>將</color>1700面  <color=red>馬</color>2400面";
                break;
            case 1:
                LodInfo.text = "面數[<color=red>中</color>]  <color=red>兵</color>3000面  <color=red>將</color>4800面  <color=red>馬</color>2400面";
                break;
            case 2:
                LodInfo.text = "面數[<color=red>高</color>]  <color=red>兵</color>4400面  <color=red>將</color>6800面  <color=red>馬</color>4400面";
                break;
        }
    }
}
