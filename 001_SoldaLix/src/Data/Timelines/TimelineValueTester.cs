/*
 * Groups one collection of each timeline track kind for a single timeline and lets callers treat
 * most of them as one optional track. Each kind is stored as a serialized array. The bool,
 * position, rotation, float, XY, XYZ and XYZW tracks are also exposed as a property that reads and
 * writes element 0 of its array. The material color, animator parameter and event arrays are
 * public and have no single-track property. Clone produces a timeline whose arrays are all new and
 * hold per-track clones.
 */
using SoldaLix.Data.TimelineDatas;
using System;
using UnityEngine;

namespace SoldaLix.Data.Timelines
{
    [Serializable]
    public sealed class TimelineValueTester : Timeline
    {
        /// <summary>
        /// Each array is expected to be either empty or to hold non-null tracks. The properties
        /// below keep this by replacing the array with an empty one when null is assigned.
        /// </summary>
        [SerializeField] BoolTimelineData[] boolData = new BoolTimelineData[0];
        [SerializeField] ReferenceTimelineData[] positionReference = new ReferenceTimelineData[0];
        [SerializeField] RotationReferenceTimelineData[] rotationReference = new RotationReferenceTimelineData[0];
        [SerializeField] FloatTimelineData[] floatData = new FloatTimelineData[0];
        [SerializeField] XYTimelineData[] xyData = new XYTimelineData[0];
        [SerializeField] XYZTimelineData[] xyzData = new XYZTimelineData[0];
        [SerializeField] XYZWTimelineData[] xyzwData = new XYZWTimelineData[0];
        [SerializeField] public MaterialColorTimelineData[] materialColors = new MaterialColorTimelineData[0];
        [SerializeField] public AnimatorParameterTimelineData[] parameters = new AnimatorParameterTimelineData[0];
        [SerializeField] public EventTimelineData[] events = new EventTimelineData[0];

        /// <summary>
        /// Getting returns null when the array is empty, and element 0 otherwise. Setting a track
        /// on an empty array first creates a one-element array. On an array with more elements,
        /// setting replaces only element 0 and leaves the rest. Setting null drops the whole array,
        /// including any later elements, so the getter then returns null.
        /// </summary>
        public BoolTimelineData BoolData
        {
            get
            {
                if (boolData.Length == 0) return null;

                return boolData[0];
            }

            set
            {
                if (boolData.Length == 0) boolData = new BoolTimelineData[1];

                boolData[0] = value;

                // 避免 NullReferenceException
                if (value == null)
                    boolData = new BoolTimelineData[0];
            }
        }
        /// <summary>
        /// Follows the same get and set rules as BoolData, applied to positionReference.
        /// </summary>
        public ReferenceTimelineData PositionReference
        {
            get
            {
                if (positionReference.Length == 0) return null;

                return positionReference[0];
            }

            set
            {
                if (positionReference.Length == 0) positionReference = new ReferenceTimelineData[1];

                positionReference[0] = value;

                // 避免 NullReferenceException
                if (value == null)
                    positionReference = new ReferenceTimelineData[0];
            }
        }

        /// <summary>
        /// Follows the same rules as BoolData, applied to rotationReference.
        /// </summary>
        public RotationReferenceTimelineData RotationReference
        {
            get
            {
                if (rotationReference.Length == 0) return null;

                return rotationReference[0];
            }

            set
            {
                if (rotationReference.Length == 0) rotationReference = new RotationReferenceTimelineData[1];

                rotationReference[0] = value;

                // 避免 NullReferenceException
                if (value == null)
                    rotationReference = new RotationReferenceTimelineData[0];
            }
        }

        /// <summary>
        /// Follows the same rules as BoolData; the track returned here carries its own evaluation
        /// cache.
        /// </summary>
        public FloatTimelineData FloatData
        {
            get
            {
                if (floatData.Length == 0) return null;

                return floatData[0];
            }

            set
            {
                if (floatData.Length == 0) floatData = new FloatTimelineData[1];

                floatData[0] = value;

                // 避免 NullReferenceException
                if (value == null)
                    floatData = new FloatTimelineData[0];
            }
        }

        /// <summary>
        /// The XY, XYZ and XYZW properties below follow the same rules as BoolData for their own
        /// arrays.
        /// </summary>
        public XYTimelineData XYData
        {
            get
            {
                if (xyData.Length == 0) return null;

                return xyData[0];
            }

            set
            {
                if (xyData.Length == 0) xyData = new XYTimelineData[1];

                xyData[0] = value;

                // 避免 NullReferenceException
                if (value == null)
                    xyData = new XYTimelineData[0];
            }
        }

        public XYZTimelineData XYZData
        {
            get
            {
                if (xyzData.Length == 0) return null;

                return xyzData[0];
            }

            set
            {
                if (xyzData.Length == 0) xyzData = new XYZTimelineData[1];

                xyzData[0] = value;

                // 避免 NullReferenceException
                if (value == null)
                    xyzData = new XYZTimelineData[0];
            }
        }

        public XYZWTimelineData XYZWData
        {
            get
            {
                if (xyzwData.Length == 0) return null;

                return xyzwData[0];
            }

            set
            {
                if (xyzwData.Length == 0) xyzwData = new XYZWTimelineData[1];

                xyzwData[0] = value;

                // 避免 NullReferenceException
                if (value == null)
                    xyzwData = new XYZWTimelineData[0];
            }
        }

        /// <summary>
        /// Every track array is replaced, even for a shallow clone, so the clone and the original
        /// never share an array. deepClone only decides how much of each track is copied. Fields
        /// inherited from Timeline keep the memberwise copy.
        /// </summary>
        public override Timeline Clone(bool deepClone)
        {
            TimelineValueTester cloned = (TimelineValueTester)this.MemberwiseClone();

            // Each CloneArray call expects a non-null array with non-null items, which the field
            // initializers and the property setters here provide.
            cloned.boolData = BoolTimelineData.CloneArray(this.boolData, deepClone);
            cloned.positionReference = ReferenceTimelineData.CloneArray(this.positionReference, deepClone);
            cloned.rotationReference = RotationReferenceTimelineData.CloneArray(this.rotationReference, deepClone);
            cloned.floatData = FloatTimelineData.CloneArray(this.floatData, deepClone);
            cloned.xyData = XYTimelineData.CloneArray(this.xyData, deepClone);
            cloned.xyzData = XYZTimelineData.CloneArray(this.xyzData, deepClone);
            cloned.xyzwData = XYZWTimelineData.CloneArray(this.xyzwData, deepClone);
            cloned.materialColors = MaterialColorTimelineData.CloneArray(this.materialColors, deepClone);
            cloned.parameters = AnimatorParameterTimelineData.CloneArray(this.parameters, deepClone);
            cloned.events = EventTimelineData.CloneArray(this.events, deepClone);

            return cloned;
        }
    }
}
