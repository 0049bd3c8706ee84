/*
 * Loads UI widget prefabs into this object's transform and keeps one instance per prefab path, so
 * later requests reuse it. LoadSubWidget either shows a cached widget at once or asks the loader
 * for the prefab. It then instantiates a copy, parents and shows it, records it in _widgets and
 * passes it to the callback. The closeOtherWidget flag hides the other recorded widgets so only
 * the requested one stays visible.
 */
using System;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;

namespace UIFramework
{
    public class UISubWidgetContainer : MonoBehaviour
    {
        public const int MAX_POOL_COUNT = 3;
        public void SetAllSubWidgetVisible(bool visible)
        {
            foreach (var widgetData in _widgets)
            {
                widgetData.Widget.SetVisible(visible);
            }
        }

        /// <summary>
        /// The callback is reached only on success; if the loaded object is null or lacks a
        /// UIWidget, it is never called.
        /// </summary>
        public void LoadSubWidget(string path, bool closeOtherWidget, Action<UIWidget> callback)
        {
            var widgetData = _widgets.Find(t => t.Path == path);
            if (widgetData != null)
            {
                if (closeOtherWidget)
                {
                    foreach (var widgetDataKV in _widgets)
                    {
                        if (widgetData.Widget != widgetDataKV.Widget)
                        {
                            widgetDataKV.Widget.SetVisible(false);
                        }
                    }
                }

                widgetData.Widget.SetVisible(true);
                callback(widgetData.Widget);
                return;
            }

            WndLoaderAdpat.LoadPrefab(path, o =>
            {
                var obj = o as GameObject;
                if (obj == null)
                {
                    return;
                }

                var widget = obj.GetComponent<UIWidget>();
                if (widget == null)
                {
                    CommonUtility.Debug.LogError("Load Widget:" + path + " Faild");
                    return;
                }

                // The loaded object is the prefab, so the component is fetched again from the
                // instantiated copy that gets parented here.
                obj = PerformanceSystem.InstantiateObj<GameObject>(obj.gameObject);
                widget = obj.GetComponent<UIWidget>();

                if (closeOtherWidget)
                {
                    foreach (var widgetDataKV in _widgets)
                    {
                        widgetDataKV.Widget.SetVisible(false);
                    }
                }

                widget.transform.SetParent(transform);
                widget.transform.Reset();
                widget.SetVisible(true);
                _widgets.Add(new WidgetData(path, widget));
                callback(widget);
            });
        }

        /// <summary>
        /// Searched by path with a linear Find and kept in the order widgets were loaded.
        /// </summary>
        private List<WidgetData> _widgets = new List<WidgetData>();

        private class WidgetData
        {
            public string Path;
            public UIWidget Widget;

            public WidgetData(string path, UIWidget widget)
            {
                Path = path;
                Widget = widget;
            }
        }
    }
}
