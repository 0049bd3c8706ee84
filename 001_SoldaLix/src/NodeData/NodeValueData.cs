/*
 * Holds one constant value of a chosen type and hands it out as a ValueHolder, either when another
 * node asks or when this node starts. Bool, int, string and Unity object each have their own
 * field. Float, the vectors, color and rotation all share valX to valW. sendType picks which
 * fields GetOutputData reads, and the Null type yields null.
 */
using SoldaLix.Data;
using SoldaLix.Playback;
using System;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeValueData : Node
    {
        public eValueDataType sendType;
        public bool valBool;
        public int valInt;
        public float valX;
        public float valY;
        public float valZ;
        public float valW;
        public string valString = "";
        public UnityEngine.Object valUnityObj;

        /// <summary>
        /// One holder is reused for every GetOutputData call; Reset drops it, so the next call
        /// creates a new one.
        /// </summary>
        [NonSerialized]
        private ValueHolder m_value;

        /// <summary>
        /// For a Getter blot, the listed plain, vector, color, rotation, string, Unity object and
        /// ValueHolder types are accepted. Any other type, and every other blot kind, defers to
        /// Node.AddNodeMenuValidator.
        /// </summary>
        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            switch (otherNodeBlotType)
            {
                case eNodeBlotType.Getter:
                    if (desiredDeliverDataType == typeof(string) ||
                        desiredDeliverDataType == typeof(bool) ||
                        desiredDeliverDataType == typeof(int) ||
                        desiredDeliverDataType == typeof(float) ||
                        desiredDeliverDataType == typeof(Vector2) ||
                        desiredDeliverDataType == typeof(Vector3) ||
                        desiredDeliverDataType == typeof(Vector4) ||
                        desiredDeliverDataType == typeof(Color) ||
                        desiredDeliverDataType == typeof(Quaternion) ||
                        desiredDeliverDataType == typeof(UnityEngine.Object) ||
                        desiredDeliverDataType == typeof(ValueHolder))
                        return true;
                    break;
            }
            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType => eUpdateType.None;
        public override bool IsDone
        {
            get => IsPlaying;
            protected set => base.IsDone = value;
        }

        public override float Progress
        {
            get => IsPlaying ? 0 : 1;
            protected set => base.Progress = value;
        }

        /// <summary>
        /// Setting this writes only valX and valY, and leaves valZ and valW as they were.
        /// </summary>
        public Vector2 ValVector2
        {
            get => new Vector2(valX, valY);
            set
            {
                valX = value.x;
                valY = value.y;
            }
        }

        public Vector3 ValVector3
        {
            get => new Vector3(valX, valY, valZ);
            set
            {
                valX = value.x;
                valY = value.y;
                valZ = value.z;
            }
        }

        public Vector4 ValVector4
        {
            get => new Vector4(valX, valY, valZ, valW);
            set
            {
                valX = value.x;
                valY = value.y;
                valZ = value.z;
                valW = value.w;
            }
        }

        /// <summary>
        /// Color shares storage with the vectors: r, g, b and a map to valX to valW. For example,
        /// storing color (1, 0.5, 0, 1) and then switching sendType to Vector3 yields (1, 0.5, 0).
        /// </summary>
        public Color ValColor
        {
            get => new Color(valX, valY, valZ, valW);
            set
            {
                valX = value.r;
                valY = value.g;
                valZ = value.b;
                valW = value.a;
            }
        }

        /// <summary>
        /// Builds the quaternion from the raw stored components; the Quaternion constructor does
        /// not normalize them.
        /// </summary>
        public Quaternion ValQuaternion
        {
            get => new Quaternion(valX, valY, valZ, valW);
            set
            {
                valX = value.x;
                valY = value.y;
                valZ = value.z;
                valW = value.w;
            }
        }

        /// <summary>
        /// Each call overwrites the same holder with the fields that sendType selects and returns
        /// it. Every caller therefore receives that one instance, and a later call changes what an
        /// earlier caller holds.
        /// </summary>
        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            if (sendType == eValueDataType.Null) return null;

            if (m_value == null) m_value = new ValueHolder(true);

            switch (sendType)
            {
                case eValueDataType.Bool: m_value.Set(valBool); break;
                case eValueDataType.Int: m_value.Set(valInt); break;
                // Float reads only valX.
                case eValueDataType.Float: m_value.Set(valX); break;
                case eValueDataType.Vector2: m_value.Set(ValVector2); break;
                case eValueDataType.Vector3: m_value.Set(ValVector3); break;
                case eValueDataType.Vector4: m_value.Set(ValVector4); break;
                case eValueDataType.Color: m_value.Set(ValColor); break;
                case eValueDataType.Rotation: m_value.Set(ValQuaternion); break;
                case eValueDataType.String: m_value.Set(valString); break;
                case eValueDataType.UnityObject: m_value.Set(valUnityObj); break;
            }

            return m_value;
        }

        #region Unity State
        protected override void Start()
        {
            // On start, publishes the current value as this node's delivered data.
            DeliverData = GetOutputData(this);
        }
        protected override void Update()
        {

        }
        protected override void Ended()
        {

        }
        #endregion
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            // Cleared after base.Reset; GetOutputData recreates the holder when it is next needed.
            m_value = null;
        }
    }
}
