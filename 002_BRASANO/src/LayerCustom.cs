/// <summary>
/// Named Unity layer indices: 0, 1, 2, 4 and 5 are Unity's built-in layers, and 8 to 11 are project
/// layers.
/// </summary>
public sealed class LayerCustom
{
    public const int Default = 0;
    public const int TransparentFX = 1;
    public const int IgnoreRaycast = 2;
    public const int Water = 4;
    public const int UI = 5;
    public const int Ground = 8;
    public const int Entity = 9;
    public const int WorldUI = 10;
    public const int CastleMoveEntity = 11;
}
