/*
 * TimelineComponent that owns a new Timelines.TimelineAnimation and exposes it as a Timeline;
 * setting Data casts back to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class TimelineAnimation : TimelineComponent
    {
        public override SoldaLix.Data.Timelines.Timeline Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.Data.Timelines.TimelineAnimation)value;}
        }

        public SoldaLix.Data.Timelines.TimelineAnimation data=new SoldaLix.Data.Timelines.TimelineAnimation();
    }
}
