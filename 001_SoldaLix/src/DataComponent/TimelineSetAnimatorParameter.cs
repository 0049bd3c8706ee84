/*
 * TimelineComponent that owns a new Timelines.TimelineSetAnimatorParameter and exposes it as a
 * Timeline; setting Data casts back to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class TimelineSetAnimatorParameter : TimelineComponent
    {
        public override SoldaLix.Data.Timelines.Timeline Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.Data.Timelines.TimelineSetAnimatorParameter)value;}
        }

        public SoldaLix.Data.Timelines.TimelineSetAnimatorParameter data=new SoldaLix.Data.Timelines.TimelineSetAnimatorParameter();
    }
}
