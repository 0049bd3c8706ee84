/// <summary>
/// Sprite atlas tag: UI is 0 and Avatar is 1.
/// </summary>
public enum SpriteAtlasTagType
{
    UI = 0,
    Avatar = 1,
}
