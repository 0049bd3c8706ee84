/// <summary>
/// Process categories: AvatarCreate is 0 and HudComponent is 1.
/// </summary>
public enum ProcessCategory
{
    AvatarCreate = 0,
    HudComponent = 1,
}
