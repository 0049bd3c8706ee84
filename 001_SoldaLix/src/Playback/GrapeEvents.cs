/*
 * Defines the payloads handed to grape event handlers. An abstract base holds the event binder id,
 * and each sealed subclass adds one data field of a single type. Node output and transform
 * delivery are the two that carry extra fields.
 */
using System;
using UnityEngine;

namespace SoldaLix.Playback
{
    public abstract class GrapeEventArgs
    {
        /// <summary>
        /// Identifies the event binder the payload belongs to; every subclass inherits it, so a
        /// handler can read it without knowing the concrete type.
        /// </summary>
        public long eventBinderId;
    }
    public sealed class ObjectEventArgs : GrapeEventArgs
    {
        public System.Object data;
    }

    public sealed class NodeOutputDataEventArgs : GrapeEventArgs
    {
        /// <summary>
        /// Pairs the object-typed data with the node's id and runtime type, so a consumer can tell
        /// how to read data.
        /// </summary>
        public System.Int32 nodeId;
        public System.Type nodeType;
        public System.Object data;
    }

    public sealed class BoolEventArgs : GrapeEventArgs
    {
        public System.Boolean data;
    }

    public sealed class IntEventArgs : GrapeEventArgs
    {
        public System.Int32 data;
    }

    public sealed class FloatEventArgs : GrapeEventArgs
    {
        public System.Single data;
    }

    public sealed class Vector2EventArgs : GrapeEventArgs
    {
        public UnityEngine.Vector2 data;
    }

    public sealed class Vector3EventArgs : GrapeEventArgs
    {
        public UnityEngine.Vector3 data;
    }

    public sealed class Vector4EventArgs : GrapeEventArgs
    {
        public UnityEngine.Vector4 data;
    }

    public sealed class ColorEventArgs : GrapeEventArgs
    {
        public UnityEngine.Color data;
    }

    public sealed class StringEventArgs : GrapeEventArgs
    {
        public System.String data;
    }

    public sealed class UnityObjectEventArgs : GrapeEventArgs
    {
        public UnityEngine.Object data;
    }

    public sealed class DeliverTransformsEventArgs : GrapeEventArgs
    {
        public int length;
        public Transform[] data;
    }
}
