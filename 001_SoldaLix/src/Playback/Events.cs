/*
 * Delegate types for player callbacks: a general event taking GrapeEventArgs, and a stop event
 * carrying played seconds and a completed flag.
 */
using UnityEngine;
using SoldaLix.Playback;

namespace SoldaLix.Playback
{
    public delegate void GrapeEventHandler(IGrapePlayer sender, GrapeEventArgs eventArgs);

    public struct GrapeStopEventArgs
    {
        public double playSeconds;
        public bool completed;
    }

    public delegate void GrapeStopEventHandler(IGrapePlayer sender, GrapeStopEventArgs arg);
}
