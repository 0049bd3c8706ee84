/*
 * Holds a list of timeline visual data on a GameObject, with no behaviour of its own.
 */
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.NodeVisual;

namespace SoldaLix.DataComponent
{
    public class CopiedTimelines : MonoBehaviour
    {
        public List<TimelineVisualData> timelineVisuals;
    }
}
