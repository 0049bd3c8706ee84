/// <summary>
/// Keys of common_settings rows that the client reads by name.
/// </summary>
public enum UWCommonConstKey
{
    /// <summary>
    /// The Android main version that is sent to the web site instead of the store. The code does
    /// not name its id; 2007 is a free key of the 2000 group (CommonSettingsDefine).
    /// </summary>
    SGIANDROIDVERSION = 2007,
}
