// Stand-in for UnityEngine.Networking.UnityWebRequestAsyncOperation (Unity engine): done on the
// first frame after the request's transfer has ended.
namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest request)
        {
            webRequest = request;
        }

        public UnityWebRequest webRequest { get; }

        internal override bool Step()
        {
            return webRequest.isDone;
        }
    }
}
