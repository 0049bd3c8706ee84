/*
 * TimelineComponent that owns a new Timelines.TimelineCamera and exposes it as a Timeline; setting
 * Data casts back to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class TimelineCamera : TimelineComponent
    {
        public override SoldaLix.Data.Timelines.Timeline Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.Data.Timelines.TimelineCamera)value;}
        }

        public SoldaLix.Data.Timelines.TimelineCamera data=new SoldaLix.Data.Timelines.TimelineCamera();
    }
}
