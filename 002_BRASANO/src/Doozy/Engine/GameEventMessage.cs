// Stand-in for Doozy.Engine.GameEventMessage (Doozy UI): a named game event sent on the message bus.
using UnityEngine;

namespace Doozy.Engine
{
    public class GameEventMessage : Message
    {
        public GameEventMessage(string eventName, GameObject source = null)
        {
            EventName = eventName;
            Source = source;
        }

        public string EventName { get; }
        public GameObject Source { get; }
        public bool HasGameEvent { get { return !string.IsNullOrEmpty(EventName); } }

        public static void SendEvent(string eventName, GameObject source = null)
        {
            Send(new GameEventMessage(eventName, source));
        }
    }
}
