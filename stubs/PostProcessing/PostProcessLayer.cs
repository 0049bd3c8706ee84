// Stand-in for Unity Post-Processing v2: PostProcessLayer, the camera component that would run the volumes' effects (nothing is drawn).
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessLayer : MonoBehaviour
    {
        public Transform volumeTrigger;
        public LayerMask volumeLayer;

        public PostProcessResources resources { get; private set; }

        public void Init(PostProcessResources resources)
        {
            this.resources = resources;
        }
    }
}
