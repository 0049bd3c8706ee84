/*
 * TimelineComponent holding a Timelines.TimelineEvent, created with the field; assigning Data
 * casts the given Timeline to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class TimelineEvent : TimelineComponent
    {
        public override SoldaLix.Data.Timelines.Timeline Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.Data.Timelines.TimelineEvent)value;}
        }

        public SoldaLix.Data.Timelines.TimelineEvent data=new SoldaLix.Data.Timelines.TimelineEvent();
    }
}
