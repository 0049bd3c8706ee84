// Stand-in for Doozy.Engine.UI.Base.UIComponentBase<T> (Doozy UI): base of Doozy's UI components:
// the start values that animations return to, the debug switch and the global interaction lock.
using Doozy.Engine.Settings;
using UnityEngine;

namespace Doozy.Engine.UI.Base
{
    /// <summary>
    /// Base for UI components that keeps start position, rotation, scale and alpha, a debug flag
    /// and an interaction lock, and lazily fetches its RectTransform. Its lifecycle, reset and
    /// update methods are empty virtuals, so each one does nothing unless a subclass overrides it.
    /// </summary>
    public abstract class UIComponentBase<T> : MonoBehaviour where T : MonoBehaviour
    {
        /// <summary>While set, no Doozy UI component reacts to input.</summary>
        public static bool InteractionsDisabled;

        public bool DebugMode;
        public Vector3 StartPosition;
        public Vector3 StartRotation;
        /// <summary>
        /// Scale one and alpha 1 mean a component never given start values resets to full size and
        /// fully opaque.
        /// </summary>
        public Vector3 StartScale = Vector3.one;
        public float StartAlpha = 1f;

        private RectTransform _rectTransform;

        protected static DoozySettings Settings { get { return DoozySettings.Instance; } }

        /// <summary>
        /// The static field belongs to each closed type UIComponentBase&lt;T&gt;, so components
        /// with a different T read a separate flag.
        /// </summary>
        public bool UIInteractionsDisabled { get { return InteractionsDisabled; } }

        public RectTransform RectTransform
        {
            get
            {
                // Until a RectTransform is found, GetComponent runs again on each read and null is
                // returned.
                if (_rectTransform == null)
                    _rectTransform = GetComponent<RectTransform>();
                return _rectTransform;
            }
        }

        protected virtual void Reset() { }
        public virtual void Awake() { }
        public virtual void OnEnable() { }
        public virtual void OnDisable() { }
        public virtual void OnDestroy() { }

        public virtual void ResetToStartValues() { }
        public virtual void ResetPosition() { }
        public virtual void ResetRotation() { }
        public virtual void ResetScale() { }
        public virtual void ResetAlpha() { }

        public virtual void UpdateStartValues() { }
        public virtual void UpdateStartPosition() { }
        public virtual void UpdateStartRotation() { }
        public virtual void UpdateStartScale() { }
        public virtual void UpdateStartAlpha() { }
    }
}
