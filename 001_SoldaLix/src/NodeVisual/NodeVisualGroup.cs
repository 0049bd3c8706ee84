/*
 * Serializable data for one group: an id, a comment, a rectangle, a color and a lock flag.
 */
using System;
using Str = System.String;

using UnityEngine;

namespace SoldaLix.NodeVisual
{
	[Serializable]
	public sealed class NodeVisualGroup
	{
		public int groupId;

		public string comment;

		public Rect location;

		public Color color;

		public bool locked;
	}
}
