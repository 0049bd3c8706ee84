// Stand-in for Doozy.Engine.UI.UIAction (Doozy UI): what a behaviour does when it fires: a
// UnityEvent, C# actions, game events sent as GameEventMessage, and animator triggers.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace Doozy.Engine.UI
{
    [Serializable]
    public class UIAction
    {
        public UnityEvent Event = new UnityEvent();
        public Action<GameObject> Action = delegate { };
        public List<string> GameEvents = new List<string>();
        public List<string> AnimatorTriggers = new List<string>();
        public List<Animator> Animators = new List<Animator>();

        public bool HasEvents { get { return Event != null; } }
        public bool HasGameEvents { get { return GameEvents != null && GameEvents.Count > 0; } }

        /// <summary>The canvas an effect would be drawn on: the nearest one above the source.</summary>
        public Canvas GetCanvas(GameObject source)
        {
            return source == null ? null : source.GetComponentInParent<Canvas>();
        }

        /// <summary>Effects are particle prefabs in Doozy; none are set on the project's buttons.</summary>
        public void ExecuteEffect(Canvas canvas) { }

        public void InvokeAnimatorEvents()
        {
            foreach (var animator in Animators)
            {
                if (animator == null)
                    continue;
                foreach (var trigger in AnimatorTriggers)
                    animator.SetTrigger(trigger);
            }
        }

        public void SendGameEvents(GameObject source)
        {
            if (GameEvents == null)
                return;
            foreach (var gameEvent in GameEvents)
                GameEventMessage.SendEvent(gameEvent, source);
        }

        public void InvokeAction(GameObject source)
        {
            Action?.Invoke(source);
        }

        public void InvokeUnityEvent()
        {
            Event?.Invoke();
        }

        /// <summary>Runs the chosen kinds of reaction, in the order Doozy runs them.</summary>
        public void Invoke(GameObject source, bool playSound, bool executeEffect, bool invokeAnimatorEvents, bool sendGameEvents, bool invokeAction, bool invokeUnityEvent)
        {
            if (executeEffect)
                ExecuteEffect(GetCanvas(source));
            if (invokeAnimatorEvents)
                InvokeAnimatorEvents();
            if (sendGameEvents)
                SendGameEvents(source);
            if (invokeAction)
                InvokeAction(source);
            if (invokeUnityEvent)
                InvokeUnityEvent();
        }
    }
}
