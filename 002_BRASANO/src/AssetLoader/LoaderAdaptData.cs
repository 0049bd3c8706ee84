/*
 * Pairs a loader's request worker with the shared AssetRequests object, exposing that object's
 * asset table.
 */
namespace AssetLoader
{
    public class LoaderAdaptData
    {
        public AssetRequestWorker Worker;
        private AssetRequests _requests;
        public RuntimeAssetTable AssetTable => _requests.AssetTable;
        public LoaderAdaptData(AssetRequests request,AssetRequestWorker worker)
        {
            this._requests = request;
            Worker = worker;
        }
    }
}
