/*
 * Holds a map object's tip title and description and the RectTransform it refers to; the
 * constructor goes through Update, so one instance can be refilled and reused.
 */
using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// マップオブジェクトの提示情報
    /// </summary>
    public class UITipMapObjectData : IUIData
    {
        public string Title;
        public string Description;
        public RectTransform RectTransform;

        public UITipMapObjectData(string title, string description, RectTransform rectTransform)
        {
            Update(title, description, rectTransform);
        }
        
        public void Update(string title, string description, RectTransform rectTransform)
        {
            Title = title;
            Description = description;
            RectTransform = rectTransform;
        }
    }
}
