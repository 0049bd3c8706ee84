/// <summary>
/// Two avatar quality levels, where Normal is 0 and therefore the default value.
/// </summary>
public enum AvatarQualityType
{
    Normal,
    Low,
}
