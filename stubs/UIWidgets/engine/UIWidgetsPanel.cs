// Stand-in for Unity.UIWidgets.engine.UIWidgetsPanel: the RawImage a widget tree is shown on. When
// enabled it builds the tree of createWidget() (under a MediaQuery of the panel's size); when
// disabled it drops it. Nothing is drawn into the texture.
using Unity.UIWidgets.widgets;
using UnityEngine.UI;

namespace Unity.UIWidgets.engine
{
    public class UIWidgetsPanel : RawImage
    {
        Element _root;
        readonly ui.Window _window = new ui.Window();

        public ui.Window window
        {
            get { return _window; }
        }

        /// <summary>The element of the shown tree while the panel is enabled.</summary>
        public Element rootElement
        {
            get { return _root; }
        }

        protected virtual Widget createWidget()
        {
            return null;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            var root = createWidget();
            if (root == null)
                return;
            var rect = rectTransform.rect;
            var data = new MediaQueryData(size: new ui.Size(rect.width, rect.height));
            _root = Element.mountRoot(new MediaQuery(data: data, child: root));
        }

        protected override void OnDisable()
        {
            _root?.unmountRoot();
            _root = null;
            base.OnDisable();
        }
    }
}
