using System;
using System.Collections.Generic;
using System.Linq;
using SoldaLix.Data.Keys;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public sealed class MaterialColorTimelineData : XYZWTimelineData
    {
        public enum PropertyType
        {
            Color = 0, // DO NOT edit
            Float = 1, // DO NOT edit
            Vector = 2,
        }

        public string materialPropertyName = "_TintColor";
        public PropertyType propertyType = PropertyType.Color;
        public ColorKey[] color = new ColorKey[0]
            ;

        public List<ColorKey> ColorWrapper
        {
            get
            {
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                List<ColorKey> colorList = new List<ColorKey>(this.color);
                colorList.Sort((a,b) => a.time.CompareTo(b.time));
                return colorList;
            }
            set
            {
                if (value == null) return;
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                value.Sort((a,b) => a.time.CompareTo(b.time));
                this.color = value.ToArray();
            }
        }

        public void AddColor(ColorKey key)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<ColorKey> list = this.ColorWrapper;
            list.Add(key);
            this.ColorWrapper = list;
        }

        public void RemoveColor(int keyTime)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<ColorKey> list = this.ColorWrapper;
            list.RemoveAll(k => k.time == keyTime);
            this.ColorWrapper = list;
        }

        public void SetKey(int time, Color color)
        {
            List<ColorKey> colorList = this.ColorWrapper;
            SetKeyValue(colorList, time, color);
            this.ColorWrapper = colorList;
        }

        private void SetKeyValue(List<ColorKey> list, int time, Color val)
        {
            int index = list.FindIndex(key => key.time == time);
            if (index == -1)
            {
                list.Add(new ColorKey { time = time, value = val });
            }
            else
            {
                list[index].value = val;
            }

            list.Sort((x, y) => x.time.CompareTo(y.time));
        }

        private Color Evaluate(ColorKey[] list, int milliseconds)
        {
            ColorKey from = null;
            for (int i = list.Length - 1; i >= 0; --i)
            {
                if (list[i].time <= milliseconds)
                {
                    from = list[i];
                    break;
                }
            }

            ColorKey to = null;
            for (int i = 0; i < list.Length; ++i)
            {
                if (list[i].time >= milliseconds)
                {
                    to = list[i];
                    break;
                }
            }

            if (to == null && from == null)
            {
                return Color.clear;
            }
            else if (to != null && from == null)
            {
                from = to;
            }
            else if (to == null && from != null)
            {
                to = from;
            }

            float normalized = this.GetNormalizedValue(milliseconds, from.time, to.time);
            return Color.LerpUnclamped(from.value, to.value, normalized);
        }

        private float Evaluate(FloatKey[] list, int milliseconds)
        {
            FloatKey from = null;
            for (int i = list.Length - 1; i >= 0; --i)
            {
                if (list[i].time <= milliseconds)
                {
                    from = list[i];
                    break;
                }
            }

            FloatKey to = null;
            for (int i = 0; i < list.Length; ++i)
            {
                if (list[i].time >= milliseconds)
                {
                    to = list[i];
                    break;
                }
            }

            if (to == null && from == null)
            {
                return 0.0f;
            }
            else if (to != null && from == null)
            {
                from = to;
            }
            else if (to == null && from != null)
            {
                to = from;
            }

            float normalized = this.GetNormalizedValue(milliseconds, from.time, to.time);
            return Mathf.Lerp(from.value, to.value, normalized);
        }

        public Color EvaluateColor(int milliseconds)
        {
            return this.Evaluate(this.color, milliseconds);
        }
        public float EvaluateFloat(int milliseconds)
        {
            return this.Evaluate(this.x, milliseconds);
        }

        public int GetMaxDuration()
        {
            if (this.propertyType == PropertyType.Color)
            {
                return this.GetMaxDuration(this.color);
            }
            else if (this.propertyType == PropertyType.Float)
            {
                return this.GetMaxDuration(this.x);
            }
            else
            {
                return base.GetMaxDuration();
            }
        }

        private int GetMaxDuration<T>(Key<T>[] keys)
        {
            int max = 0;
            for (int i = 0; i < keys.Length; ++i)
            {
                if (keys[i] != null && keys[i].time > max)
                {
                    max = keys[i].time;
                }
            }
            return max;
        }

        public new MaterialColorTimelineData Clone(bool deepClone)
        {
            MaterialColorTimelineData clone = (MaterialColorTimelineData)base.Clone(deepClone);
            clone.materialPropertyName = this.materialPropertyName;
            clone.propertyType = this.propertyType;
            if (deepClone)
                clone.color = ColorKey.CloneList(this.color);

            return clone;
        }

        public static MaterialColorTimelineData[] CloneArray(MaterialColorTimelineData[] source, bool deepClone)
        {
            MaterialColorTimelineData[] newMaterialColorPropertyDatas = new MaterialColorTimelineData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                newMaterialColorPropertyDatas[i] = source[i].Clone(deepClone);
            }

            return newMaterialColorPropertyDatas;
        }
    }
}
