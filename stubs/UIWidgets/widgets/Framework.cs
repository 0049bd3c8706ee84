// Stand-in for the Unity.UIWidgets.widgets framework (Widget, StatelessWidget, StatefulWidget,
// State, State<T>, BuildContext, Element). Plain but real: an element tree is built from the
// widgets, a StatefulWidget's State builds its child tree, setState rebuilds that part, an element
// whose new widget has the same type and key is kept (with its State), the others are dropped
// (State.dispose). Nothing is laid out or drawn.
using System;
using System.Collections.Generic;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.widgets
{
    public abstract class Widget
    {
        public readonly Key key;

        protected Widget(Key key = null)
        {
            this.key = key;
        }

        public static bool canUpdate(Widget oldWidget, Widget newWidget)
        {
            return oldWidget.GetType() == newWidget.GetType() && Equals(oldWidget.key, newWidget.key);
        }

        /// <summary>The widgets below this one, built for the given element.</summary>
        internal virtual IEnumerable<Widget> buildChildren(Element element)
        {
            return Array.Empty<Widget>();
        }

        internal virtual void didMount(Element element)
        {
        }

        internal virtual void didUpdate(Element element, Widget oldWidget)
        {
        }

        internal virtual void didUnmount(Element element)
        {
        }

        public override string ToString()
        {
            return GetType().Name;
        }
    }

    public abstract class StatelessWidget : Widget
    {
        protected StatelessWidget(Key key = null) : base(key)
        {
        }

        public abstract Widget build(BuildContext context);

        internal override IEnumerable<Widget> buildChildren(Element element)
        {
            return new[] { build(element) };
        }
    }

    public abstract class StatefulWidget : Widget
    {
        protected StatefulWidget(Key key = null) : base(key)
        {
        }

        public abstract State createState();

        internal override IEnumerable<Widget> buildChildren(Element element)
        {
            return new[] { element.state.build(element) };
        }
    }

    public abstract class State
    {
        internal StatefulWidget _widget;
        internal Element _element;

        public StatefulWidget widget
        {
            get { return _widget; }
        }

        public BuildContext context
        {
            get { return _element; }
        }

        public bool mounted
        {
            get { return _element != null; }
        }

        public virtual void initState()
        {
        }

        public virtual void didUpdateWidget(StatefulWidget oldWidget)
        {
        }

        public virtual void didChangeDependencies()
        {
        }

        public virtual void deactivate()
        {
        }

        public virtual void dispose()
        {
        }

        public abstract Widget build(BuildContext context);

        /// <summary>Runs fn, then builds this state's subtree again.</summary>
        protected void setState(VoidCallback fn = null)
        {
            fn?.Invoke();
            _element?.markNeedsBuild();
        }
    }

    public abstract class State<T> : State where T : StatefulWidget
    {
        public new T widget
        {
            get { return (T)_widget; }
        }
    }

    public interface BuildContext
    {
        Widget widget { get; }

        /// <summary>The nearest widget above this context whose type is exactly the given one.</summary>
        Widget ancestorWidgetOfExactType(Type targetType);

        /// <summary>The state of the nearest StatefulWidget above this context whose State is of the given type.</summary>
        State ancestorStateOfType(Type targetType);
    }

    /// <summary>Keeps the elements whose build was asked for while another build was running.</summary>
    public class BuildOwner
    {
        readonly List<Element> _dirty = new List<Element>();
        bool _building;

        /// <summary>
        /// The element is rebuilt right here, along with any element marked dirty during that
        /// rebuild. In the library the build owner only lists the element, and the rebuild runs in
        /// the next frame. So in this stub, a setState has finished rebuilding its subtree by the
        /// time it returns.
        /// </summary>
        internal void scheduleBuildFor(Element element)
        {
            if (!_dirty.Contains(element))
                _dirty.Add(element);
            if (_building)
                return;
            _building = true;
            try
            {
                while (_dirty.Count > 0)
                {
                    var next = _dirty[0];
                    _dirty.RemoveAt(0);
                    if (next.active && next.dirty)
                        next.rebuild();
                }
            }
            finally
            {
                _building = false;
            }
        }
    }

    /// <summary>
    /// One concrete element class serves every widget in this stub, while the library uses a
    /// separate element subclass for each kind of widget.
    /// </summary>
    public class Element : BuildContext
    {
        Widget _widget;
        Element _parent;
        BuildOwner _owner;
        List<Element> _children = new List<Element>();
        internal State state;
        internal bool active;
        internal bool dirty;

        public Element(Widget widget)
        {
            _widget = widget;
        }

        public Widget widget
        {
            get { return _widget; }
        }

        public Element parent
        {
            get { return _parent; }
        }

        public IList<Element> children
        {
            get { return _children.AsReadOnly(); }
        }

        /// <summary>Builds the tree of a root widget and returns its element.</summary>
        public static Element mountRoot(Widget widget, BuildOwner owner = null)
        {
            var element = new Element(widget);
            element._owner = owner ?? new BuildOwner();
            element.mount(null);
            return element;
        }

        internal void mount(Element parent)
        {
            _parent = parent;
            if (parent != null)
                _owner = parent._owner;
            active = true;
            var stateful = _widget as StatefulWidget;
            if (stateful != null)
            {
                state = stateful.createState();
                state._element = this;
                state._widget = stateful;
                state.initState();
                state.didChangeDependencies();
            }
            _widget.didMount(this);
            rebuild();
        }

        internal void update(Widget newWidget)
        {
            var oldWidget = _widget;
            _widget = newWidget;
            if (state != null)
            {
                state._widget = (StatefulWidget)newWidget;
                state.didUpdateWidget((StatefulWidget)oldWidget);
            }
            newWidget.didUpdate(this, oldWidget);
            rebuild();
        }

        internal void rebuild()
        {
            dirty = false;
            var built = new List<Widget>();
            try
            {
                foreach (var child in _widget.buildChildren(this))
                {
                    // A null child is dropped here. In the library, a build that gives null fails
                    // an assertion.
                    if (child != null)
                        built.Add(child);
                }
            }
            catch (Exception e)
            {
                // As the library reports a failed build and shows an error widget in its place,
                // the subtree is left empty.
                UnityEngine.Debug.LogException(e);
                built.Clear();
            }
            updateChildren(built);
        }

        void updateChildren(List<Widget> newWidgets)
        {
            var oldChildren = _children;
            var newChildren = new List<Element>(newWidgets.Count);
            // Old and new children are paired by index only. The library matches keyed children by
            // key, so here a keyed child that moves to another index is unmounted and mounted
            // again as a new element with a fresh State.
            for (int i = 0; i < newWidgets.Count; i++)
            {
                var old = i < oldChildren.Count ? oldChildren[i] : null;
                if (old != null && Widget.canUpdate(old._widget, newWidgets[i]))
                {
                    old.update(newWidgets[i]);
                    newChildren.Add(old);
                    continue;
                }
                old?.unmount();
                var element = new Element(newWidgets[i]);
                newChildren.Add(element);
                _children = newChildren;
                element.mount(this);
            }
            for (int i = newWidgets.Count; i < oldChildren.Count; i++)
                oldChildren[i].unmount();
            _children = newChildren;
        }

        internal void unmount()
        {
            foreach (var child in _children)
                child.unmount();
            _children.Clear();
            _widget.didUnmount(this);
            if (state != null)
            {
                state.deactivate();
                state.dispose();
                state._element = null;
            }
            active = false;
        }

        /// <summary>Drops the whole tree below and including this element.</summary>
        public void unmountRoot()
        {
            if (active)
                unmount();
        }

        internal void markNeedsBuild()
        {
            if (!active)
                return;
            dirty = true;
            _owner.scheduleBuildFor(this);
        }

        public Widget ancestorWidgetOfExactType(Type targetType)
        {
            for (var e = _parent; e != null; e = e._parent)
            {
                if (e._widget.GetType() == targetType)
                    return e._widget;
            }
            return null;
        }

        public State ancestorStateOfType(Type targetType)
        {
            for (var e = _parent; e != null; e = e._parent)
            {
                if (e.state != null && targetType.IsInstanceOfType(e.state))
                    return e.state;
            }
            return null;
        }

        /// <summary>Every element of this subtree, this one first, depth first.</summary>
        public IEnumerable<Element> descendants()
        {
            yield return this;
            foreach (var child in _children)
            {
                foreach (var e in child.descendants())
                    yield return e;
            }
        }
    }
}
