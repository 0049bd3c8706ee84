/*
 * On start, loads a post-processing profile asynchronously, but only when the suggested quality is
 * above 3, then applies it to this object. The callback reuses or adds a PostProcessVolume and a
 * PostProcessLayer, initializes a newly added layer, and makes the volume global.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class DynamicLoaderCamProfiler : MonoBehaviour
{
    [SerializeField]
    private Utility.ObjectFieldSaveAsString<PostProcessProfile> _camProfiler;

    private Camera _camera;

    // Use this for initialization
    void Awake()
    {
        _camera = GetComponent<Camera>();
    }

    void Start()
    {
        if (ConfigSystem.SuggestionQuality > 3)
            _camProfiler.LoadAsync(LoadPostProcessingDone);
    }

    void LoadPostProcessingDone(PostProcessProfile p)
    {
        // A null profile returns early, so no volume or layer is added.
        if (p == null) //或來源是null，不然會object ref
            return;

        PostProcessVolume localVolume = GetComponent<PostProcessVolume>();
        PostProcessLayer localLayer = GetComponent<PostProcessLayer>();

        if (localVolume == null)
            localVolume = gameObject.AddComponent<PostProcessVolume>();

        if (localLayer == null)
        {
            localLayer = gameObject.AddComponent<PostProcessLayer>();
            // A layer added at runtime gets its resources through Init before it renders.
            PostProcessResources resources = Resources.Load<PostProcessResources>("PostProcessResources");
            localLayer.Init(resources);
        }

        localVolume.profile = p;
        localVolume.isGlobal = true;

        localLayer.volumeTrigger = transform;
        // The mask value 1 selects only layer 0, Default, for volume lookup.
        localLayer.volumeLayer = 1;
    }
}
