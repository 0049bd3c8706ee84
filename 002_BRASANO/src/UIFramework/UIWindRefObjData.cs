/*
 * Serializable records that a window keeps in its Unity data. UIWndRefObj holds named object
 * references, and UIWndFieldData holds named values stored as text with a type tag.
 * UIWndFieldDataBase keeps the field list, finds a field by name and converts its text to int,
 * float or string when asked.
 */
using CommonUtility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UIFramework
{
    [Serializable]
    public class UIWndRefObj
    {
        [SerializeField] private string _key;

        [SerializeField] private string _typeName;

        [SerializeField]
        public List<UnityEngine.Object> Objs = new List<UnityEngine.Object>();

        /// <summary>
        /// Returns the first entry of Objs, so an empty list throws ArgumentOutOfRangeException.
        /// </summary>
        public UnityEngine.Object RootObj { get { return this.Objs[0]; } }

        public string TypeName { get { return _typeName; } set { _typeName = value; } }

        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                // Strips parentheses and spaces, so "Button (1)" is stored as "Button1". A null
                // value throws before anything is stored.
                _key = value.Replace("(", "");
                _key = _key.Replace(")", "");
                _key = _key.Replace(" ", "");
            }
        }
    }

    [Serializable]
    public class UIWndFieldData
    {
        public enum FieldType
        {
            Int,
            Float,
            String,
        }
        public string Name;

        public string Value;

        public FieldType Type;

        public UIWndFieldData()
        { }

        public UIWndFieldData(string name, string value, string type)
        {
            this.Name = name;
            this.Value = value;
            // Enum.TryParse here is case-sensitive, so any unknown tag falls back to Int; for
            // example "float" becomes Int and "Float" becomes Float.
            if (Enum.TryParse(type, out this.Type) == false)
            {
                this.Type = FieldType.Int;
            }
        }
    }

    [Serializable]
    public class UIWndFieldDataBase
    {
        [SerializeField]
        private List<UIWndFieldData> _fields = new List<UIWndFieldData>();

        /// <summary>
        /// Finds the field by name and parses its text according to T. A missing field, or any T
        /// other than int, float or string, yields default(T).
        /// </summary>
        public T GetFieldValue<T>(string key)
        {
            UIWndFieldData data = GetRefObjByName(key);
            if (data == null)
            {
                return default(T);
            }

            Type type = typeof(T);
            if (type == typeof(int))
            {
                int result;
                // A failed parse leaves result at 0, so "abc" read as int gives 0 and no error.
                int.TryParse(data.Value, out result);
                return (T)Convert.ChangeType(result, type);
            }
            else if (type == typeof(float))
            {
                float result;
                // Uses the invariant culture and allows thousands separators, so "1,234.5" reads
                // as 1234.5 on any device locale; a failed parse gives 0.
                float.TryParse(data.Value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out result);
                return (T)Convert.ChangeType(result, type);
            }
            else if (type == typeof(string))
            {
                return (T)Convert.ChangeType(data.Value, type);
            }

            return default(T);
        }

        public UIWndFieldData GetRefObjByName(string key)
        {
            // Exact, case-sensitive name match; returns the first match, or null when there is
            // none.
            return _fields.Find((r) => r.Name == key);
        }
    }
}
