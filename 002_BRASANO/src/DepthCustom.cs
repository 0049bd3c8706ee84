/// <summary>
/// Named integer depth constants, from SceneCamera at -5 up to BlackOut at 999, with gaps left
/// between the values.
/// </summary>
public class DepthCustom
{
    public const int SceneCamera = -5;
    public const int DynamicResolution = -3;
    public const int RenderTexture = -1;
    public const int Default = 0;
    public const int WorldUI = 1;
    public const int SecondOnly2UI = 3;
    public const int UI = 5;
    public const int BlackOut = 999;
}
