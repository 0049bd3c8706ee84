/*
 * Fires a binding event identified by binderId through Playback when the node starts, carrying a
 * payload chosen by sendType. GetOutputData builds the payload from the serialized val fields,
 * which several send types share: Float uses valX alone, Vector2 uses valX and valY, and Vector4
 * and Color go up to valW. The node also reports binderId among its required event ids. It counts
 * as done only once Playback has that event bound.
 */
using System;
using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodeBindingEvents : Node
    {
        public long binderId;
        public eEventSendType sendType;
        public string valString = "";
        public bool valBool;
        public int valInt;
        public float valX;
        public float valY;
        public float valZ;
        public float valW;
        public UnityEngine.Object valUnityObj;

        /// <summary>
        /// Refilled by GetObjectsOfType each time a DeliverTransforms payload is built; it is not
        /// serialized.
        /// </summary>
        [System.NonSerialized]
        private Transform[] deliverTransforms;

        /// <summary>
        /// Offered in the add-node menu for any event socket, whatever data type is requested.
        /// </summary>
        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Event)
                return true;

            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType
        {
            get { return eUpdateType.None; }
        }

        /// <summary>
        /// Adds binderId to the base set, so the id is listed among the binding events this node
        /// needs.
        /// </summary>
        public override HashSet<long> RequiredBindingEventIds
        {
            get
            {
                HashSet<long> eventIds = base.RequiredBindingEventIds;
                eventIds.Add(binderId);
                return eventIds;
            }
        }

        /// <summary>
        /// Done only while Playback exists and has an event bound to binderId. The setter discards
        /// assignments, so doneness follows the binding alone.
        /// </summary>
        public override bool IsDone
        {
            get { return Playback != null && Playback.HasEventBinded(binderId); }
            protected set { }
        }

        public override float Progress
        {
            get { return IsDone ? 1 : 0; }
            protected set { }
        }

        public Vector2 ValVector2
        {
            get { return new Vector2(valX, valY); }
            set { valX = value.x; valY = value.y; }
        }

        public Vector3 ValVector3
        {
            get { return new Vector3(valX, valY, valZ); }
            set { valX = value.x; valY = value.y; valZ = value.z; }
        }

        public Vector4 ValVector4
        {
            get { return new Vector4(valX, valY, valZ, valW); }
            set { valX = value.x; valY = value.y; valZ = value.z; valW = value.w; }
        }

        /// <summary>
        /// Shares valX..valW with ValVector4, so setting a colour overwrites the vector value and
        /// vice versa: r goes to valX, g to valY, b to valZ and a to valW.
        /// </summary>
        public Color ValColor
        {
            get { return new Color(valX, valY, valZ, valW); }
            set { valX = value.r; valY = value.g; valZ = value.b; valW = value.a; }
        }

        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            // Event args already passed in by the demander are forwarded unchanged instead of new
            // ones being built.
            if (demanderInputData != null && demanderInputData is GrapeEventArgs)
            {
                return demanderInputData;
            }

            switch (sendType)
            {
                case eEventSendType.Bool:
                    return new BoolEventArgs() { eventBinderId = binderId, data = valBool };
                case eEventSendType.Int:
                    return new IntEventArgs() { eventBinderId = binderId, data = valInt };
                case eEventSendType.Float:
                    // Float reads valX, the same field that Vector2, Vector3, Vector4 and Color
                    // use for their first component.
                    return new FloatEventArgs() { eventBinderId = binderId, data = valX };
                case eEventSendType.Vector2:
                    return new Vector2EventArgs() { eventBinderId = binderId, data = ValVector2 };
                case eEventSendType.Vector3:
                    return new Vector3EventArgs() { eventBinderId = binderId, data = ValVector3 };
                case eEventSendType.Vector4:
                    return new Vector4EventArgs() { eventBinderId = binderId, data = ValVector4 };
                case eEventSendType.Color:
                    return new ColorEventArgs() { eventBinderId = binderId, data = ValColor };
                case eEventSendType.String:
                    return new StringEventArgs() { eventBinderId = binderId, data = valString };
                case eEventSendType.UnityObject:
                    return new UnityObjectEventArgs() { eventBinderId = binderId, data = valUnityObj };
                case eEventSendType.DeliverTransforms:
                    // GetObjectsOfType refills deliverTransforms, and its return value is sent as
                    // length alongside the array.
                    int length = GetObjectsOfType(out deliverTransforms);
                    return new DeliverTransformsEventArgs() { eventBinderId = binderId, length = length, data = deliverTransforms };
                case eEventSendType.NodeOutputData:
                    // Describes the demanding node, not this one: its id, its runtime type and the
                    // input data it passed in.
                    return new NodeOutputDataEventArgs() { eventBinderId = binderId, nodeId = demanderNode.id, nodeType = demanderNode.GetType(), data = demanderInputData };
            }

            // Send types without a case, such as None, produce no payload.
            return null;
        }

        protected override void Start()
        {
            // None invokes the binding with null args. Every other type builds its args with this
            // node as the demander, so a NodeOutputData payload carries this node's own id and
            // type.
            if (sendType == eEventSendType.None)
            {
                Playback.InvokeBindingEvents(binderId, null);
            }
            else
            {
                GrapeEventArgs args = (GrapeEventArgs)GetOutputData(this);
                Playback.InvokeBindingEvents(binderId, args);
            }

            // The empty IsDone setter ignores this assignment; the getter keeps reporting whether
            // the event is bound.
            IsDone = true;
        }

        protected override void Update() { }
        protected override void Ended() { }
    }
}
