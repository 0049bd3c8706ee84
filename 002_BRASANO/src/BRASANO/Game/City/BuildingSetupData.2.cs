/*
 * Serializable per-building record of id, name, position, collider vector, gizmo colour and two UI
 * offsets.
 */
using System;
using UnityEngine;

namespace BRASANO.Game.City
{
	[Serializable]
	public class BuildingSetupData
	{
		public uint Id;

		public string Name;

		public Vector3 Position;

		public Vector3 ColliderSetting;

		public Color GizmosColor;

		public Vector2 UITitleOffset;

		public Vector2 UIFuncOffset;
	}
}
