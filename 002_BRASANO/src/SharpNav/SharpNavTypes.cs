/*
 * Declares the enums, flag sets and small types shared across the navigation library's namespaces:
 * edge direction bits, search node states, region marker bits, crowd agent and status codes, and
 * pathfinding options. Most are [Flags] enums whose members are single bits, combined with bitwise
 * OR and tested with AND. Status is not marked [Flags], yet its members are bit values too.
 */
using System;

namespace SharpNav
{
    /// <summary>
    /// One bit per side of a cell, so All (15) is West|North|East|South, that is 1+2+4+8.
    /// </summary>
    [Flags]
    public enum EdgeFlags : byte
    {
        None = 0,
        West = 1,
        North = 2,
        East = 4,
        South = 8,
        All = 15,
    }

    [Flags]
    public enum NodeFlags : int
    {
        Open = 1,
        Closed = 2,
        ParentDetached = 4,
    }

    [Flags]
    public enum RegionFlags : int
    {
        /// <summary>
        /// The three values are bits 29, 30 and 31; AreaBorder is the sign bit, which is why it
        /// reads as -2147483648 in an int.
        /// </summary>
        Border = 536870912,
        VertexBorder = 1073741824,
        AreaBorder = -2147483648,
    }
}

namespace SharpNav.Collections.Generic
{
    public interface IValueWithCost
    {
        float Cost { get; }
    }
}

namespace SharpNav.Crowds
{
    /// <summary>
    /// Invalid is zero, so HasFlag(AgentState.Invalid) is true for every value; test it with
    /// equality instead.
    /// </summary>
    [Flags]
    public enum AgentState : int
    {
        Invalid = 0,
        Walking = 1,
        Offmesh = 2,
    }

    public struct CrowdNeighbor
    {
        public int Index;
        public float Distance;
    }

    public enum Status : int
    {
        InvalidData = 1,
        InvalidParam = 2,
        BufferTooSmall = 4,
        OutOfNodes = 8,
        PartialResult = 16,
        /// <summary>
        /// DetailMask is the low 28 bits, so ANDing a status with it keeps the detail codes 1 to 16
        /// and drops InProgress, Success and Failure in the top three bits.
        /// </summary>
        DetailMask = 268435455,
        InProgress = 536870912,
        Success = 1073741824,
        Failure = -2147483648,
    }

    public enum TargetState : int
    {
        None = 0,
        Failed = 1,
        Valid = 2,
        Requesting = 3,
        WaitingForQueue = 4,
        WaitingForPath = 5,
        Velocity = 6,
    }

    [Flags]
    public enum UpdateFlags : int
    {
        AnticipateTurns = 1,
        ObstacleAvoidance = 2,
        Separation = 4,
        OptimizeVis = 8,
        OptimizeTopo = 16,
    }
}

namespace SharpNav.Pathfinding
{
    [Flags]
    public enum FindPathOptions : int
    {
        None = 0,
        AnyAngle = 1,
    }

    [Flags]
    public enum NavPolyType : byte
    {
        Ground = 0,
        OffMeshConnection = 1,
    }

    [Flags]
    public enum OffMeshConnectionFlags : byte
    {
        None = 0,
        Bidirectional = 1,
    }

    [Flags]
    public enum PathBuildFlags : int
    {
        None = 0,
        AreaCrossingVertices = 1,
        AllCrossingVertices = 2,
    }

    [Flags]
    public enum RaycastOptions : int
    {
        None = 0,
        UseCosts = 1,
    }

    [Flags]
    public enum StraightPathFlags : int
    {
        None = 0,
        Start = 1,
        End = 2,
        OffMeshConnection = 4,
    }
}
