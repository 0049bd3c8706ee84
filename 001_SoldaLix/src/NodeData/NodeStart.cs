/*
 * Starting node of a graph: its Start, Update and Ended do nothing and its UpdateType is None, so
 * it only marks where playback begins. In the add-node menu it accepts Transform or Transform[]
 * getter connections and leaves every other case to Node.
 */
using System;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeStart : Node
    {
        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, Data.eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == Data.eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(UnityEngine.Transform) || desiredDeliverDataType == typeof(UnityEngine.Transform[]))
                {
                    return true;
                }
            }

            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType
        {
            get { return eUpdateType.None; }
        }

        protected override void Start()
        {
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }
    }
}
