/*
 * TimelineComponent that owns a new Timelines.TimelinePrefab and exposes it as a Timeline; setting
 * Data casts back to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class TimelinePrefab : TimelineComponent
    {
        public override SoldaLix.Data.Timelines.Timeline Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.Data.Timelines.TimelinePrefab)value;}
        }

        public SoldaLix.Data.Timelines.TimelinePrefab data=new SoldaLix.Data.Timelines.TimelinePrefab();
    }
}
