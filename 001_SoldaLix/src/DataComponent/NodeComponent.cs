/*
 * Base for Unity components that each carry one Node of graph data. Each subclass backs Data with
 * its own typed field. GetData casts Data to the requested Node type: it returns null when Data is
 * null and throws InvalidCastException when the type does not match.
 */
using SoldaLix.Data;
using SoldaLix.NodeData;
using UnityEngine;

namespace SoldaLix.DataComponent
{
    public abstract class NodeComponent : MonoBehaviour, IGrapeNode
    {
        public string name { get; set; }
        public bool connectedOrIgnoreConnectState;
        /// <summary>
        /// Only a component whose exact type is NodeStart always reports true; every other
        /// component returns the stored flag.
        /// </summary>
        public bool ConnectedOrIgnoreConnectState
        {
            get
            {
                if (GetType() == typeof(NodeStart)) return true;
                return connectedOrIgnoreConnectState;
            }
            set => connectedOrIgnoreConnectState = value;
        }
        public T GetData<T>() where T : Node
        {
            if (Data == null) return null;
            return (T)Data;
        }
        public abstract Node Data { get; set; }
    }
}
