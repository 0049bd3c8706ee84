// Stand-in for the Unity.UIWidgets.widgets scrolling pieces (ScrollController, ScrollPosition,
// ListView, GridView, SliverGridDelegateWithMaxCrossAxisExtent). A list builds all its items; a
// controller attached to a mounted list holds the scroll offset and tells its listeners when it
// moves. Without layout the scroll extent is 0 unless set.
using System;
using System.Collections.Generic;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.painting;

namespace Unity.UIWidgets.widgets
{
    public delegate Widget IndexedWidgetBuilder(BuildContext context, int index);

    public class ScrollPosition
    {
        public float pixels;
        public float minScrollExtent;
        public float maxScrollExtent;

        public float extentBefore { get { return Math.Max(pixels - minScrollExtent, 0); } }
        public float extentAfter { get { return Math.Max(maxScrollExtent - pixels, 0); } }
    }

    public class ScrollController : ChangeNotifier
    {
        readonly List<ScrollPosition> _positions = new List<ScrollPosition>();
        readonly float _initialScrollOffset;

        public ScrollController(float initialScrollOffset = 0.0f)
        {
            _initialScrollOffset = initialScrollOffset;
        }

        public float initialScrollOffset { get { return _initialScrollOffset; } }

        public bool hasClients { get { return _positions.Count > 0; } }

        public ScrollPosition position
        {
            get
            {
                if (_positions.Count != 1)
                    throw new InvalidOperationException("ScrollController attached to " + _positions.Count + " scroll views.");
                return _positions[0];
            }
        }

        public float offset { get { return position.pixels; } }

        public void attach(ScrollPosition position)
        {
            _positions.Add(position);
        }

        public void detach(ScrollPosition position)
        {
            _positions.Remove(position);
        }

        /// <summary>
        /// This stub notifies listeners on every call, even when the value is unchanged or no list
        /// is attached. In the library, the controller is notified through its positions, so
        /// listeners hear only of an actual change in pixels, and a call with no clients fails an
        /// assertion.
        /// </summary>
        public void jumpTo(float value)
        {
            foreach (var p in _positions)
                p.pixels = value;
            notifyListeners();
        }

        /// <summary>Moves to the offset; with no frames being drawn the move ends at once.</summary>
        public void animateTo(float to, TimeSpan duration, Curve curve)
        {
            jumpTo(to);
        }
    }

    public abstract class SliverGridDelegate
    {
    }

    public class SliverGridDelegateWithMaxCrossAxisExtent : SliverGridDelegate
    {
        public readonly float maxCrossAxisExtent;
        public readonly float mainAxisSpacing;
        public readonly float crossAxisSpacing;
        public readonly float childAspectRatio;

        public SliverGridDelegateWithMaxCrossAxisExtent(float maxCrossAxisExtent, float mainAxisSpacing = 0.0f,
            float crossAxisSpacing = 0.0f, float childAspectRatio = 1.0f)
        {
            this.maxCrossAxisExtent = maxCrossAxisExtent;
            this.mainAxisSpacing = mainAxisSpacing;
            this.crossAxisSpacing = crossAxisSpacing;
            this.childAspectRatio = childAspectRatio;
        }
    }

    public abstract class ScrollView : Widget
    {
        public readonly Axis scrollDirection;
        public readonly bool reverse;
        public readonly ScrollController controller;
        public readonly DragStartBehavior dragStartBehavior;

        readonly Dictionary<Element, ScrollPosition> _positions = new Dictionary<Element, ScrollPosition>();

        protected ScrollView(Key key, Axis scrollDirection, bool reverse, ScrollController controller,
            DragStartBehavior dragStartBehavior) : base(key)
        {
            this.scrollDirection = scrollDirection;
            this.reverse = reverse;
            this.controller = controller;
            this.dragStartBehavior = dragStartBehavior;
        }

        /// <summary>The position of this list where the element shows it, or null.</summary>
        internal ScrollPosition positionOf(Element element)
        {
            ScrollPosition p;
            _positions.TryGetValue(element, out p);
            return p;
        }

        internal override void didMount(Element element)
        {
            var p = new ScrollPosition { pixels = controller?.initialScrollOffset ?? 0 };
            _positions[element] = p;
            controller?.attach(p);
        }

        internal override void didUpdate(Element element, Widget oldWidget)
        {
            var old = (ScrollView)oldWidget;
            var p = old.positionOf(element) ?? new ScrollPosition();
            old._positions.Remove(element);
            _positions[element] = p;
            if (old.controller != controller)
            {
                old.controller?.detach(p);
                controller?.attach(p);
            }
        }

        internal override void didUnmount(Element element)
        {
            var p = positionOf(element);
            _positions.Remove(element);
            if (p != null)
                controller?.detach(p);
        }
    }

    public class ListView : ScrollView
    {
        public readonly List<Widget> children;
        public readonly IndexedWidgetBuilder itemBuilder;
        public readonly int? itemCount;

        public ListView(
            Key key = null,
            Axis scrollDirection = Axis.vertical,
            bool reverse = false,
            ScrollController controller = null,
            List<Widget> children = null,
            DragStartBehavior dragStartBehavior = DragStartBehavior.start)
            : base(key, scrollDirection, reverse, controller, dragStartBehavior)
        {
            this.children = children ?? new List<Widget>();
        }

        ListView(Key key, Axis scrollDirection, bool reverse, ScrollController controller,
            IndexedWidgetBuilder itemBuilder, int? itemCount, DragStartBehavior dragStartBehavior)
            : base(key, scrollDirection, reverse, controller, dragStartBehavior)
        {
            this.itemBuilder = itemBuilder;
            this.itemCount = itemCount;
        }

        public static ListView builder(
            Key key = null,
            Axis scrollDirection = Axis.vertical,
            bool reverse = false,
            ScrollController controller = null,
            IndexedWidgetBuilder itemBuilder = null,
            int? itemCount = null,
            DragStartBehavior dragStartBehavior = DragStartBehavior.start)
        {
            return new ListView(key, scrollDirection, reverse, controller, itemBuilder, itemCount, dragStartBehavior);
        }

        internal override IEnumerable<Widget> buildChildren(Element element)
        {
            if (itemBuilder == null)
                return children;
            var items = new List<Widget>();
            // With a null itemCount, this stub builds no items, and it builds every index at once.
            // The library builds items lazily as they come into view, and a null count there means
            // a list without end.
            for (int i = 0; i < (itemCount ?? 0); i++)
                items.Add(itemBuilder(element, i));
            return items;
        }
    }

    public class GridView : ScrollView
    {
        public readonly SliverGridDelegate gridDelegate;
        public readonly IndexedWidgetBuilder itemBuilder;
        public readonly int? itemCount;

        GridView(Key key, Axis scrollDirection, bool reverse, ScrollController controller,
            SliverGridDelegate gridDelegate, IndexedWidgetBuilder itemBuilder, int? itemCount,
            DragStartBehavior dragStartBehavior)
            : base(key, scrollDirection, reverse, controller, dragStartBehavior)
        {
            this.gridDelegate = gridDelegate;
            this.itemBuilder = itemBuilder;
            this.itemCount = itemCount;
        }

        public static GridView builder(
            Key key = null,
            Axis scrollDirection = Axis.vertical,
            bool reverse = false,
            ScrollController controller = null,
            SliverGridDelegate gridDelegate = null,
            IndexedWidgetBuilder itemBuilder = null,
            int? itemCount = null,
            DragStartBehavior dragStartBehavior = DragStartBehavior.start)
        {
            return new GridView(key, scrollDirection, reverse, controller, gridDelegate, itemBuilder, itemCount,
                dragStartBehavior);
        }

        internal override IEnumerable<Widget> buildChildren(Element element)
        {
            var items = new List<Widget>();
            // As with ListView, a null itemCount or itemBuilder gives an empty grid here, where
            // the library builds items lazily without end for a null count. The grid delegate is
            // stored but never used to place anything.
            for (int i = 0; itemBuilder != null && i < (itemCount ?? 0); i++)
                items.Add(itemBuilder(element, i));
            return items;
        }
    }
}
