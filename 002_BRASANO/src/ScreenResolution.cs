/// <summary>
/// Screen resolution choice: HD is 0 and FHD is 1.
/// </summary>
public enum ScreenResolution
{
    HD = 0,
    FHD = 1,
}
