/*
 * TimelineComponent holding a Timelines.TimelineAudio, created with the field; assigning Data
 * casts the given Timeline to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class TimelineAudio : TimelineComponent
    {
        public override SoldaLix.Data.Timelines.Timeline Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.Data.Timelines.TimelineAudio)value;}
        }

        public SoldaLix.Data.Timelines.TimelineAudio data=new SoldaLix.Data.Timelines.TimelineAudio();
    }
}
