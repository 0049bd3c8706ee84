/// <summary>
/// Sprite of a selected texture (SelecctTexInfo.m_sprite). No member of it is read in the client.
/// </summary>
public class UISpriteInfo
{
}
