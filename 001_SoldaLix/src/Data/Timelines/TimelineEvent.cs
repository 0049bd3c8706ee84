/*
 * Fires bound playback events from keyed event tracks, either once for the timeline itself or once
 * per deliver transform with a staggered time offset. SetAssoicatedData decides how many trigger
 * targets exist and sizes triggerKeyStatesGroup to one state per target and parameter, so it must
 * run before Evaluate. Evaluate asks each EventTimelineData which keys the current time has
 * crossed. The private Evaluate overload then turns each crossed key into typed event arguments
 * and invokes the binding.
 */
namespace SoldaLix.Data.Timelines
{
    using SoldaLix.Data.TimelineDatas;
    using SoldaLix.NodeData;
    using SoldaLix.Playback;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [Serializable]
    public class TimelineEvent : Timeline
    {
        #region Data Region
        /// <summary>
        /// Each entry is one event track holding the event parameter that is sent and the keys that
        /// trigger it.
        /// </summary>
        [SerializeField] public EventTimelineData[] parameters = new EventTimelineData[0];

        public TriggerTarget triggerTarget;
        /// <summary>
        /// Delay in milliseconds added per deliver transform index, so object j runs j times this
        /// value later.
        /// </summary>
        public int timeOffsetEachObject;
        #endregion

        /// <summary>
        /// Holds the last triggered key and the triggered list per target and parameter, which lets
        /// repeated ticks avoid refiring keys already crossed.
        /// </summary>
        [NonSerialized] protected TriggerKeyStatesGroup triggerKeyStatesGroup;
        [NonSerialized] protected int count;

        /// <summary>
        /// Adds the binder id of every parameter to the base set of required event bindings.
        /// </summary>
        public override HashSet<long> RequiredBindingEventIds
        {
            get
            {
                var set = base.RequiredBindingEventIds;
                foreach (var eventTimelineData in parameters)
                    set.Add(eventTimelineData.parameter.binderId);
                return set;
            }
        }

        public override Timeline Clone(bool deepClone)
        {
            var clone = (TimelineEvent)this.MemberwiseClone();

            if (deepClone)
            {
                clone.parameters = EventTimelineData.CloneArray(this.parameters, deepClone);
            }

            return clone;
        }

        public override void SetAssoicatedData(IGrapePlayback playback, NodeTimelines node)
        {
            base.SetAssoicatedData(playback, node);
            // A target of EachDeliverTransform with null DeliverTransforms does not reach the Self
            // branch, so count becomes 0 and no per-object evaluation runs.
            if (this.triggerTarget == TriggerTarget.EachDeliverTransform && this.DeliverTransforms != null)
            {
                this.count = this.DeliverTransforms.Length;
            }
            else if (this.triggerTarget == TriggerTarget.Self)
            {
                this.count = 1;
            }
            else
            {
                this.count = 0;
            }

            if (this.triggerKeyStatesGroup == null)
                this.triggerKeyStatesGroup = new TriggerKeyStatesGroup();

            // Sized as count targets by parameters.Length tracks; for example, 3 deliver
            // transforms and 2 parameters give 3 states with 2 slots each.
            this.triggerKeyStatesGroup.SetSize(this.count, this.parameters.Length);
        }

        public override void Reset()
        {
            base.Reset();
            this.count = 0;
        }

        /// <summary>
        /// Fires the event only when the crossed key index differs from the stored one, and returns
        /// the crossed index so the caller stores it as the new current key.
        /// </summary>
        int Evaluate
        (
            int currentIndex,
            int previousIndex,
            int milliseconds,
            EventParameter eventParameter,
            int deliverTransfromIndex
        )
        {
            if (previousIndex != currentIndex)
            {
                var eventBinderId = eventParameter.binderId;

                // Arguments are built only when the playback has a handler bound to this id.
                if (this.Playback.HasEventBinded(eventBinderId))
                {
                    var sendType = eventParameter.sendType;
                    GrapeEventArgs args = null;
                    switch (sendType)
                    {
                        case eEventSendType.Bool:
                            args = new BoolEventArgs() { eventBinderId = eventBinderId, data = eventParameter.valBool };
                            break;
                        case eEventSendType.Int:
                            args = new IntEventArgs() { eventBinderId = eventBinderId, data = eventParameter.valInt };
                            break;
                        case eEventSendType.Float:
                            args = new FloatEventArgs() { eventBinderId = eventBinderId, data = eventParameter.valX };
                            break;
                        case eEventSendType.Vector2:
                            args = new Vector2EventArgs() { eventBinderId = eventBinderId, data = eventParameter.ValVector2 };
                            break;
                        case eEventSendType.Vector3:
                            args = new Vector3EventArgs() { eventBinderId = eventBinderId, data = eventParameter.ValVector3 };
                            break;
                        case eEventSendType.Vector4:
                            args = new Vector4EventArgs() { eventBinderId = eventBinderId, data = eventParameter.ValVector4 };
                            break;
                        case eEventSendType.Color:
                            args = new ColorEventArgs() { eventBinderId = eventBinderId, data = eventParameter.ValColor };
                            break;
                        case eEventSendType.String:
                            args = new StringEventArgs() { eventBinderId = eventBinderId, data = eventParameter.valString };
                            break;
                        case eEventSendType.UnityObject:
                            args = new UnityObjectEventArgs() { eventBinderId = eventBinderId, data = eventParameter.valUnityObj };
                            break;
                        case eEventSendType.DeliverTransforms:
                            // A negative index means no single object is targeted, so the whole
                            // array goes out with length 0 when it is null; otherwise a
                            // one-element array for that object is sent.
                            if (deliverTransfromIndex < 0)
                            {
                                int limit = this.DeliverTransforms != null ? this.DeliverTransforms.Length : 0;
                                args = new DeliverTransformsEventArgs() { eventBinderId = eventBinderId, length = limit, data = this.DeliverTransforms };
                            }
                            else
                            {
                                args = new DeliverTransformsEventArgs()
                                {
                                    eventBinderId = eventBinderId,
                                    length = 1,
                                    data = new Transform[] { this.DeliverTransforms[deliverTransfromIndex] }
                                };
                            }
                            break;
                        case eEventSendType.NodeOutputData:
                            Debug.LogError("Not Support eEventSendType.NodeOutputData");
                            break;
                    }

                    this.Playback.InvokeBindingEvents(eventBinderId, args);
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// The non-each branch always uses state 0, which SetAssoicatedData creates for a Self
        /// target.
        /// </summary>
        public override void Evaluate(int milliseconds)
        {
            // Key times are relative to BeginTime; for example, BeginTime 1000 at 1500 ms gives
            // 500.
            int eventTime = milliseconds - this.BeginTime;

            if (this.triggerTarget == TriggerTarget.EachDeliverTransform)
            {
                for (int j = 0; j < this.count; j++)
                {
                    // IsCurrentWorkAlive is checked before each object and parameter, so a change
                    // made during an event callback stops the remaining evaluation.
                    if (!IsCurrentWorkAlive)
                        break;

                    // With eventTime 500 and offset 200, objects 0, 1, 2 and 3 see 500, 300, 100
                    // and -100 ms, so later objects reach each key later.
                    var objectEachEventTime = eventTime - this.timeOffsetEachObject * j;
                    var triggerKeyStates = this.triggerKeyStatesGroup.GetState(j);
                    for (int i = 0; i < this.parameters.Length; i++)
                    {
                        if (!IsCurrentWorkAlive)
                            break;

                        EventParameter param = this.parameters[i].parameter;
                        // All keys crossed since the last tick come back together, and each is
                        // passed on in order so none is skipped when a tick jumps over several
                        // keys.
                        var tgTriggeredList = this.parameters[i].Evaluate(objectEachEventTime, triggerKeyStates.GetTriggeredList(i));
                        for (var idx = 0; idx < tgTriggeredList.Count; ++idx)
                            triggerKeyStates.SetCurrentKey(i, this.Evaluate(tgTriggeredList[idx], triggerKeyStates.GetCurrentKey(i), objectEachEventTime, param, j));
                    }
                }
            }
            else
            {
                var triggerKeyStates = this.triggerKeyStatesGroup.GetState(0);
                for (int i = 0; i < this.parameters.Length; i++)
                {
                    if (!IsCurrentWorkAlive)
                        break;

                    EventParameter param = this.parameters[i].parameter;
                    var triggeredList = this.parameters[i].Evaluate(eventTime, triggerKeyStates.GetTriggeredList(i));
                    for (var idx = 0; idx < triggeredList.Count; ++idx)
                        triggerKeyStates.SetCurrentKey(i, this.Evaluate(triggeredList[idx], triggerKeyStates.GetCurrentKey(i), milliseconds, param, -1));
                }
            }
        }
    }
}
