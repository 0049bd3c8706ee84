/*
 * Holds lists of node and timeline visual data on a GameObject, with no behaviour of its own.
 */
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.NodeVisual;

namespace SoldaLix.DataComponent
{
    public class CopiedNodes : MonoBehaviour
    {
        public List<NodeVisualData> visuals;
        public List<TimelineVisualData> timelineVisuals;
    }
}
