/*
 * Stores one event argument in a fixed set of serializable slots, with sendType recording which
 * kind of value it holds. Set<T> writes the value into its slot and sets the tag; Get<T> reads the
 * matching slots back. The ValVector and ValColor properties give typed access to the same fields.
 * Float, vector and color values all share valX to valW, so writing one kind overwrites the
 * others.
 */
using System;
using UnityEngine;

namespace SoldaLix.Data
{
    [Serializable]
    public class EventParameter
    {
        public long binderId;
        public string valString = "";
        public SoldaLix.Playback.eEventSendType sendType;
        public bool valBool;
        public int valInt;
        public float valX;
        public float valY;
        public float valZ;
        public float valW;
        public UnityEngine.Object valUnityObj;

        /// <summary>
        /// Dispatches on the exact type of T. A derived type such as Texture2D matches no case and
        /// yields default, and so does any type outside the list.
        /// </summary>
        public T Get<T>()
        {
            if (typeof(T) == typeof(bool))
            {
                return (T)(object)valBool;
            }

            if (typeof(T) == typeof(int))
            {
                return (T)(object)valInt;
            }

            // A float reads valX, the same slot that holds a vector's x and a color's red channel.
            if (typeof(T) == typeof(float))
            {
                return (T)(object)valX;
            }

            if (typeof(T) == typeof(string))
            {
                return (T)(object)valString;
            }

            if (typeof(T) == typeof(UnityEngine.Object))
            {
                return (T)(object)valUnityObj;
            }

            if (typeof(T) == typeof(Vector2))
            {
                // Vectors and colors are rebuilt from the shared slots, so reading a Vector4 after
                // setting a Vector2 returns whatever valZ and valW held before.
                return (T)(object)new Vector2(valX, valY);
            }

            if (typeof(T) == typeof(Vector3))
            {
                return (T)(object)new Vector3(valX, valY, valZ);
            }

            if (typeof(T) == typeof(Vector4))
            {
                return (T)(object)new Vector4(valX, valY, valZ, valW);
            }

            // Color maps valX to valW onto r, g, b and a, in that order.
            if (typeof(T) == typeof(Color))
            {
                return (T)(object)new Color(valX, valY, valZ, valW);
            }

            return default;
        }

        /// <summary>
        /// Each branch sets sendType and then stores the value; an unlisted T changes nothing, so
        /// both the tag and the values stay as they were.
        /// </summary>
        public void Set<T>(T setValue)
        {
            if (typeof(T) == typeof(bool))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.Bool;
                this.valBool = (bool)(object)setValue;
            }
            else if (typeof(T) == typeof(int))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.Int;
                this.valInt = (int)(object)setValue;
            }
            else if (typeof(T) == typeof(float))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.Float;
                this.valX = (float)(object)setValue;
            }
            else if (typeof(T) == typeof(string))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.String;
                this.valString = (string)(object)setValue;
            }
            else if (typeof(T) == typeof(UnityEngine.Object))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.UnityObject;
                this.valUnityObj = (UnityEngine.Object)(object)setValue;
            }
            else if (typeof(T) == typeof(Vector2))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.Vector2;
                // Only x and y are written; valZ and valW keep their earlier contents.
                Vector2 temp = (Vector2)(object)setValue;
                this.valX = temp.x;
                this.valY = temp.y;
            }
            else if (typeof(T) == typeof(Vector3))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.Vector3;
                Vector3 temp = (Vector3)(object)setValue;
                this.valX = temp.x;
                this.valY = temp.y;
                this.valZ = temp.z;
            }
            else if (typeof(T) == typeof(Vector4))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.Vector4;
                Vector4 temp = (Vector4)(object)setValue;
                this.valX = temp.x;
                this.valY = temp.y;
                this.valZ = temp.z;
                this.valW = temp.w;
            }
            else if (typeof(T) == typeof(Color))
            {
                this.sendType = SoldaLix.Playback.eEventSendType.Color;
                Color temp = (Color)(object)setValue;
                this.valX = temp.r;
                this.valY = temp.g;
                this.valZ = temp.b;
                this.valW = temp.a;
            }
        }

        /// <summary>
        /// These properties read and write the slots without touching sendType.
        /// </summary>
        public Vector2 ValVector2 { get => new Vector2(this.valX, this.valY); set { this.valX = value.x; this.valY = value.y; } }
        public Vector3 ValVector3 { get => new Vector3(this.valX, this.valY, this.valZ); set { this.valX = value.x; this.valY = value.y; this.valZ = value.z; } }
        public Vector4 ValVector4 { get => new Vector4(this.valX, this.valY, this.valZ, this.valW); set { this.valX = value.x; this.valY = value.y; this.valZ = value.z; this.valW = value.w; } }
        public Color ValColor { get => new Color(this.valX, this.valY, this.valZ, this.valW); set { this.valX = value.r; this.valY = value.g; this.valZ = value.b; this.valW = value.a; } }

        /// <summary>
        /// Shallow copy: fields are copied by value, and valUnityObj still refers to the same
        /// object.
        /// </summary>
        public EventParameter Clone()
        {
            return (EventParameter)this.MemberwiseClone();
        }
    }
}
