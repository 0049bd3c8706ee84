// Stand-in for Doozy.Engine.Message (Doozy UI): a type-keyed message bus.
using System;
using System.Collections.Generic;

namespace Doozy.Engine
{
    public class Message
    {
        /// <summary>
        /// Holds one combined delegate per exact message type; a listener added for a base type
        /// gets nothing when a derived type is sent, because lookup uses typeof(T) only.
        /// </summary>
        private static readonly Dictionary<Type, Delegate> s_Listeners = new Dictionary<Type, Delegate>();

        public static void AddListener<T>(Action<T> callback) where T : Message
        {
            Delegate existing;
            s_Listeners.TryGetValue(typeof(T), out existing);
            // Combining with a missing (null) entry yields the callback alone; adding the same
            // callback twice makes it run twice per Send.
            s_Listeners[typeof(T)] = Delegate.Combine(existing, callback);
        }

        public static void RemoveListener<T>(Action<T> callback) where T : Message
        {
            Delegate existing;
            if (!s_Listeners.TryGetValue(typeof(T), out existing))
                return;
            existing = Delegate.Remove(existing, callback);
            // Delegate.Remove drops one matching callback and returns null once none are left, in
            // which case the type's entry is deleted.
            if (existing == null)
                s_Listeners.Remove(typeof(T));
            else
                s_Listeners[typeof(T)] = existing;
        }

        public static void Send<T>(T message) where T : Message
        {
            Delegate listeners;
            // T is the compile-time type at the call site, so a GameEventMessage passed as a
            // Message reaches Message listeners, not GameEventMessage ones.
            if (s_Listeners.TryGetValue(typeof(T), out listeners))
                ((Action<T>)listeners)(message);
        }
    }
}
