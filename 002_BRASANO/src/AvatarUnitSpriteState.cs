/// <summary>
/// Returned by IAvatarUnit.UpdateAvatar. NotUpdated is 0, the default value.
/// </summary>
public enum AvatarUnitSpriteState
{
    NotUpdated, //不需要重绘
    UpdatedButSkipped, //有需要重绘但是因为限制跳过，记得下一帧继续重绘
    Updated, //重绘完成了
}
