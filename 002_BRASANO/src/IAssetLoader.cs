/// <summary>
/// Loader run by an AssetLoadSystem; ReleaseAsset returns a bool for a given path.
/// </summary>
public interface IAssetLoader
{
    void Execute(AssetLoadSystem loadSystem);
    bool ReleaseAsset(string path);
}
