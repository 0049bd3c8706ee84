/*
 * Stores one value of several types in a small set of shared fields, with ValueType recording
 * which kind is held. bool and int share valInt; float, vectors, Color and Quaternion share x, y,
 * z and w; strings and Unity objects have their own slots. Constructors and Set overloads write
 * the slots and the tag. Implicit conversions read slots without checking the tag, while ToObject,
 * Equals and the comparison methods branch on it. Comparisons need both holders to carry the same
 * ValueType and otherwise return false.
 */
using UnityEngine;

using System;

namespace SoldaLix.Playback
{

    /// <summary>
    /// Can hold Unity Object, string, bool, int, Vector2, Vector4, Color and Quaternion
    /// </summary>
    public sealed class ValueHolder
    {
        /// <summary>
        /// Slots are reused across types and not zeroed when the type changes, so a slot outside
        /// the current type may still hold an earlier value.
        /// </summary>
        private int valInt;
        private string valString;
        private float x;
        private float y;
        private float z;
        private float w;
        private UnityEngine.Object obj;

        public ValueHolder(UnityEngine.Object value)
        {
            this.obj = value;
            // This records the base type UnityEngine.Object, as Set(UnityEngine.Object) does.
            ValueType = typeof(UnityEngine.Object);
        }

        public ValueHolder(string value)
        {
            this.valString = value;
            ValueType = typeof(string);
        }

        public ValueHolder(bool value)
        {
            // Stored as 1 or 0 so it reads back through the valInt > 0 conversion.
            this.valInt = value ? 1 : 0;
            ValueType = typeof(bool);
        }

        public ValueHolder(int value)
        {
            this.valInt = value;
            ValueType = typeof(int); 
        }

        public ValueHolder(float value)
        {
            this.x = value;
            ValueType = typeof(float);
        }

        public ValueHolder(Vector2 value)
        {
            this.x = value.x;
            this.y = value.y;
            ValueType = typeof(Vector2);
        }

        public ValueHolder(Vector3 value)
        {
            this.x = value.x;
            this.y = value.y;
            this.z = value.z;
            ValueType = typeof(Vector3);
        }

        public ValueHolder(Vector4 value)
        {
            this.x = value.x;
            this.y = value.y;
            this.z = value.z;
            this.w = value.w;
            ValueType = typeof(Vector4);
        }

        public ValueHolder(Color value)
        {
            // Channels r, g, b, a go into x, y, z, w in that order, matching the Color conversion
            // below.
            this.x = value.r;
            this.y = value.g;
            this.z = value.b;
            this.w = value.a;
            ValueType = typeof(Color);
        }

        public ValueHolder(Quaternion value)
        {
            this.x = value.x;
            this.y = value.y;
            this.z = value.z;
            this.w = value.w;
            ValueType = typeof(Quaternion);
        }

        /// <summary>
        /// No conversion checks ValueType: converting a holder that holds an int to float returns
        /// whatever x last held.
        /// </summary>
        public static implicit operator UnityEngine.Object (ValueHolder valueHolder)
        {
            return valueHolder.obj;
        }

        public static implicit operator string (ValueHolder valueHolder)
        {
            return valueHolder.valString;
        }

        public static implicit operator bool (ValueHolder valueHolder)
        {
            return valueHolder.valInt > 0;
        }

        public static implicit operator int (ValueHolder valueHolder)
        {
            return valueHolder.valInt;
        }

        public static implicit operator float (ValueHolder valueHolder)
        {
            return valueHolder.x;
        }

        public static implicit operator Vector2 (ValueHolder valueHolder)
        {
            return new Vector2(valueHolder.x, valueHolder.y);
        }

        public static implicit operator Vector3 (ValueHolder valueHolder)
        {
            return new Vector3(valueHolder.x, valueHolder.y, valueHolder.z);
        }

        public static implicit operator Vector4 (ValueHolder valueHolder)
        {
            return new Vector4(valueHolder.x, valueHolder.y, valueHolder.z, valueHolder.w);
        }

        public static implicit operator Color (ValueHolder valueHolder)
        {
            return new Color(valueHolder.x, valueHolder.y, valueHolder.z, valueHolder.w);
        }

        public static implicit operator Quaternion (ValueHolder valueHolder)
        {
            return new Quaternion(valueHolder.x, valueHolder.y, valueHolder.z, valueHolder.w);
        }

        /// <summary>
        /// Boxes the value according to ValueType. With no value, ValueType is null, no branch
        /// matches and null is returned.
        /// </summary>
        public object ToObject()
        {
            if(ValueType == typeof(string))
            {
                return (string)this;
            }
            else if(ValueType == typeof(bool))
            {
                return (bool)this;
            }
            else if(ValueType == typeof(int))
            {
                return (int)this;
            }
            else if(ValueType == typeof(float))
            {
                return (float)this;
            }
            else if(ValueType == typeof(Vector2))
            {
                return (Vector2)this;
            }
            else if(ValueType == typeof(Vector3))
            {
                return (Vector3)this;
            }
            else if(ValueType == typeof(Vector4))
            {
                return (Vector4)this;
            }
            else if (ValueType == typeof(Color))
            {
                return (Color)this;
            }
            else if (ValueType == typeof(Quaternion))
            {
                return (Quaternion)this;
            }
            else if (ValueType == typeof(UnityEngine.Object))
            {
                return (UnityEngine.Object)this;
            }

            return null;
        }

        /// <summary>
        /// Null means no value; HasValue and ToString rely on this.
        /// </summary>
        public Type ValueType {
            get; private set;
        }

        public override string ToString()
        {
            if(!HasValue)
            {
                return "[No Value]";
            }

            return string.Format("[ValueType={0}, Value={1}]", ValueType, ToObject());
        }

        public bool HasValue
        {
            get
            {
                return ValueType != null;
            }
        }

        /// <summary>
        /// Clears the tag and the reference slots; numeric slots keep their contents, but HasValue
        /// becomes false and ToObject returns null.
        /// </summary>
        public void Clear()
        {
            ValueType = null;
            valString = null;
            obj = null;
        }

        /// <summary>
        /// Each Set overload retags and writes only its own slots, leaving the others as they were.
        /// </summary>
        public void Set(bool val)
        {
            ValueType = typeof(bool);
            this.valInt = val ? 1 : 0;
        }

        public void Set(string val)
        {
            ValueType = typeof(string);
            this.valString = val;
        }

        public void Set(int val)
        {
            ValueType = typeof(int);
            this.valInt = val;
        }

        public void Set(float val)
        {
            ValueType = typeof(float);
            this.x = val;
        }

        public void Set(Vector2 val)
        {
            ValueType = typeof(Vector2);
            this.x = val.x;
            this.y = val.y;
        }

        public void Set(Vector3 val)
        {
            ValueType = typeof(Vector3);
            this.x = val.x;
            this.y = val.y;
            this.z = val.z;
        }

        public void Set(Vector4 val)
        {
            ValueType = typeof(Vector4);
            this.x = val.x;
            this.y = val.y;
            this.z = val.z;
            this.w = val.w;
        }

        public void Set(Color val)
        {
            ValueType = typeof(Color);
            this.x = val.r;
            this.y = val.g;
            this.z = val.b;
            this.w = val.a;
        }

        public void Set(Quaternion val)
        {
            ValueType = typeof(Quaternion);
            this.x = val.x;
            this.y = val.y;
            this.z = val.z;
            this.w = val.w;
        }

        public void Set(UnityEngine.Object val)
        {
            ValueType = typeof(UnityEngine.Object);
            this.obj = val;
        }

        /// <summary>
        /// Equals(object) and GetHashCode keep reference semantics, so hashed collections treat two
        /// holders with equal contents as distinct keys; content comparison is done by
        /// Equals(ValueHolder) and ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        } 

        /// <summary>
        /// Compares only the slots that belong to ValueType, so leftover z and w under a Vector2
        /// tag do not affect the result. Two empty holders have matching null tags but reach no
        /// branch, so they compare unequal.
        /// </summary>
        public bool Equals(ValueHolder other)
        {
            if(other == null)
            {
                return false;
            }

            if(ValueType != other.ValueType)
            {
                return false;
            }

            if(ValueType == typeof(UnityEngine.Object))
            {
                return obj == other.obj;
            }
            else if(ValueType == typeof(string))
            {
                return valString == other.valString;
            }
            else if(ValueType == typeof(bool))
            {
                // Clamping maps any stored integer to 0 or 1 before comparing.
                return Mathf.Clamp(valInt, 0, 1) == Mathf.Clamp(other.valInt, 0, 1);
            }
            else if (ValueType == typeof(int))
            {
                return valInt == other.valInt;
            }
            else if(ValueType == typeof(float))
            {
                return x == other.x;
            }
            else if(ValueType == typeof(Vector2))
            {
                return x == other.x && y == other.y;
            }
            else if(ValueType == typeof(Vector3))
            {
                return x == other.x && y == other.y && z == other.z;
            }
            else if(ValueType == typeof(Vector4) || ValueType == typeof(Color) || ValueType == typeof(Quaternion))
            {
                return x == other.x && y == other.y && z == other.z && w == other.w;
            }

            return false;
        }

        /// <summary>
        /// Ordering exists only for numeric kinds; strings and Unity objects are never greater.
        /// Vectors, Colors and Quaternions are ordered by squared magnitude, so (3,4) and (0,5)
        /// both give 25 and neither is greater than the other.
        /// </summary>
        public bool GreaterThan(ValueHolder other)
        {
            if(other == null)
            {
                return false;
            }

            if(ValueType != other.ValueType)
            {
                return false;
            }

            if(ValueType == typeof(UnityEngine.Object))
            {
                return false;
            }
            else if(ValueType == typeof(string))
            {
                return false;
            }
            else if(ValueType == typeof(bool))
            {
                return Mathf.Clamp(valInt, 0, 1) > Mathf.Clamp(other.valInt, 0, 1);
            }
            else if (ValueType == typeof(int))
            {
                return valInt > other.valInt;
            }
            else if(ValueType == typeof(float))
            {
                return x > other.x;
            }
            else if(ValueType == typeof(Vector2))
            {
                return (new Vector2(x, y)).sqrMagnitude > (new Vector2(other.x, other.y)).sqrMagnitude;
            }
            else if(ValueType == typeof(Vector3))
            {
                return (new Vector3(x, y, z)).sqrMagnitude > (new Vector3(other.x, other.y, other.z)).sqrMagnitude;
            }
            else if(ValueType == typeof(Vector4) || ValueType == typeof(Color) || ValueType == typeof(Quaternion))
            {
                return (new Vector4(x, y, z, w)).sqrMagnitude > (new Vector4(other.x, other.y, other.z, other.w)).sqrMagnitude;
            }

            return false;
        }

        /// <summary>
        /// Mirrors GreaterThan, with the same type rules and the same squared-magnitude ordering
        /// for vectors.
        /// </summary>
        public bool LessThan(ValueHolder other)
        {
            if(other == null)
            {
                return false;
            }

            if(ValueType != other.ValueType)
            {
                return false;
            }

            if(ValueType == typeof(UnityEngine.Object))
            {
                return false;
            }
            else if(ValueType == typeof(string))
            {
                return false;
            }
            else if(ValueType == typeof(bool))
            {
                return Mathf.Clamp(valInt, 0, 1) < Mathf.Clamp(other.valInt, 0, 1);
            }
            else if (ValueType == typeof(int))
            {
                return valInt < other.valInt;
            }
            else if(ValueType == typeof(float))
            {
                return x < other.x;
            }
            else if(ValueType == typeof(Vector2))
            {
                return (new Vector2(x, y)).sqrMagnitude < (new Vector2(other.x, other.y)).sqrMagnitude;
            }
            else if(ValueType == typeof(Vector3))
            {
                return (new Vector3(x, y, z)).sqrMagnitude < (new Vector3(other.x, other.y, other.z)).sqrMagnitude;
            }
            else if(ValueType == typeof(Vector4) || ValueType == typeof(Color) || ValueType == typeof(Quaternion))
            {
                return (new Vector4(x, y, z, w)).sqrMagnitude < (new Vector4(other.x, other.y, other.z, other.w)).sqrMagnitude;
            }

            return false;
        }

        /// <summary>
        /// Handles null on either side: two nulls are equal, a null left side is unequal, and a
        /// null right side reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(ValueHolder a, ValueHolder b)
        {
            if(object.Equals(a, null) && object.Equals(b, null))
            {
                return true;
            }
            else if(object.Equals(a, null))
            {
                return false;
            }
            
            return a.Equals(b);
        }

        public static bool operator !=(ValueHolder a, ValueHolder b)
        {
            if(object.Equals(a, null) && object.Equals(b, null))
            {
                return false;
            }
            else if(object.Equals(a, null) && !object.Equals(b, null))
            {
                return true;
            }
            
            return !a.Equals(b);
        }

        /// <summary>
        /// a must not be null, since GreaterThan is called on it; the same holds for the other
        /// ordering operators.
        /// </summary>
        public static bool operator >(ValueHolder a, ValueHolder b)
        {
            return a.GreaterThan(b);
        }

        public static bool operator <(ValueHolder a, ValueHolder b)
        {
            return a.LessThan(b);
        }

        /// <summary>
        /// Combines content equality with ordering: for (3,4) against (0,5), Equals is false and
        /// neither is greater, so both &gt;= and &lt;= return false.
        /// </summary>
        public static bool operator >=(ValueHolder a, ValueHolder b)
        {
            return a.Equals(b) || a.GreaterThan(b);
        }

        public static bool operator <=(ValueHolder a, ValueHolder b)
        {
            return a.Equals(b) || a.LessThan(b);
        }
    }
}
