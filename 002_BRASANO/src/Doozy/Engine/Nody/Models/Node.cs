// Stand-in for Doozy.Engine.Nody.Models.Node (Doozy Nody): one state of a graph; entering it sends
// its game event.
using System;

namespace Doozy.Engine.Nody.Models
{
    [Serializable]
    public class Node
    {
        public string Name;
        public string Id;
        public bool IsStartOrEnterNode;
        /// <summary>The game event sent when the graph enters this node (none when empty).</summary>
        public string GameEvent;

        public virtual void OnEnter(Node previousActiveNode, object connection)
        {
            if (!string.IsNullOrEmpty(GameEvent))
                GameEventMessage.SendEvent(GameEvent);
        }

        public virtual void OnExit(Node nextActiveNode, object connection) { }
    }
}
