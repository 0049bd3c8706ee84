/*
 * TimelineComponent that owns a new Timelines.TimelineTransform and exposes it as a Timeline;
 * setting Data casts back to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class TimelineTransform : TimelineComponent
    {
        public override SoldaLix.Data.Timelines.Timeline Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.Data.Timelines.TimelineTransform)value;}
        }

        public SoldaLix.Data.Timelines.TimelineTransform data=new SoldaLix.Data.Timelines.TimelineTransform();
    }
}
