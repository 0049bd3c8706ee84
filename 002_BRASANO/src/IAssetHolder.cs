/// <summary>
/// Marks an owner of loaded assets. Loaders take it as the holder of what they hand out; it has no
/// members of its own.
/// </summary>
public interface IAssetHolder
{
}
