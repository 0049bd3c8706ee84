/*
 * Defers creating a prefab under this object until Start. It asks PrefabLoaderAdapt for the asset
 * at Path, and the callback instantiates it as a child. The callback then applies the stored local
 * position, rotation and scale and destroys this loader component.
 */
using UnityEngine;

namespace UIFramework
{
    public class ResPrefabLoader : MonoBehaviour
    {
        [HideInInspector]
        public string Path;

        [HideInInspector]
        public Vector3 TransformPosition;

        [HideInInspector]
        public Vector3 TransformScale;

        [HideInInspector]
        public Quaternion TransformRotation;

        private void Start()
        {
            UIWnd wnd = gameObject.GetComponentInParent<UIWnd>(true);
            PrefabLoaderAdapt.LoadGameObj(Path, (obj) =>
            {
                // The callback can run after this component or its object has been destroyed.
                // Unity's overloaded null check is then true, and the loaded object is ignored.
                if (this == null)
                {
                    return;
                }
                Transform root = PerformanceSystem.InstantiateObj<UnityEngine.GameObject>((UnityEngine.GameObject)obj, transform).transform;
                root.localPosition = TransformPosition;
                root.localRotation = TransformRotation;
                root.localScale = TransformScale;
                // 释放掉
                Destroy(this);
            });
            // Disabled right after the load request so the loader gets no further updates while it
            // waits. It is destroyed once the callback has instantiated the prefab.
            enabled = false;
        }
    }
}
