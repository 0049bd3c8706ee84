/*
 * TimelineComponent holding a Timelines.TimelineValueTester, created with the field; assigning
 * Data casts the given Timeline to that type.
 */
namespace SoldaLix.DataComponent
{
    using UnityEngine;

    public sealed class TimelineValueTester : TimelineComponent
    {
        public override SoldaLix.Data.Timelines.Timeline Data
        {
            get { return this.data; }
            set { this.data = (SoldaLix.Data.Timelines.TimelineValueTester)value;}
        }

        public SoldaLix.Data.Timelines.TimelineValueTester data=new SoldaLix.Data.Timelines.TimelineValueTester();
    }
}
