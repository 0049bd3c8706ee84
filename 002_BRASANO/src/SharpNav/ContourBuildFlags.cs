using System;

namespace SharpNav
{
	/// <summary>
	/// Build flags for Contours
	/// </summary>
	[Flags]
	public enum ContourBuildFlags
	{
		/// <summary>
		/// The values are bit flags and can be combined, for example 3 means both kinds of edge.
		/// </summary>
		None = 0,

		/// <summary>
		/// Add extra vertices when tesselating wall edges.
		/// </summary>
		TessellateWallEdges = 1,

		/// <summary>
		/// Add extra vertices when tesselating edges between areas.
		/// </summary>
		TessellateAreaEdges = 2
	}
}
