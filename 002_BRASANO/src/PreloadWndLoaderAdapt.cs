/// <summary>
/// Loader adapter that does nothing on flow changes or init and allows at most three concurrent
/// loads.
/// </summary>
internal class PreloadWndLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    protected override void DoLoaderInit(object initData)
    {
    }

    protected override int MaxLoadingCount()
    {
        return 3;
    }
}
