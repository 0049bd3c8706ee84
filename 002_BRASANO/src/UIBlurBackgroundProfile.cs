/*
 * Asset holding the blur camera's downsample steps, spread size and iteration count.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New UIBlurBackground Profile", menuName = "UIBlurBackground Profile")]
public class UIBlurBackgroundProfile : ScriptableObject
{
    public int DownSampleNum = 1;
    public float BlurSpreadSize = 3.0f;
    public int BlurIterations = 1;
}
