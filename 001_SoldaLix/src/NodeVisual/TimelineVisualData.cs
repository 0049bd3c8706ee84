/*
 * Holds serializable per-timeline display settings (comment, color, lock flag, track visibility),
 * with copying that can assign a new id and value equality.
 */
using System;
using Str = System.String;
using UnityEngine;

namespace SoldaLix.NodeVisual
{
	[Serializable]
	public sealed class TimelineVisualData
	{
		/// <summary>
		/// Values after None are distinct powers of two, so they can be combined as bit flags.
		/// </summary>
		public enum TrackVisibility
		{
			None = 0,
			All = 1,
			Default = 2,
			PositionReference = 4,
			Position = 8,
			RotationReference = 16,
			Rotation = 32,
			Scale = 64,
			Material = 128,
			EmitParticle = 256,
			Vibration = 512
		}

		public int timelineId;

		public Str comment;

		public Color color = Color.clear;

		public bool locked;

		public TrackVisibility m_trackVisibility;

		public TrackVisibility trackVisibility
		{
			get
			{
				return m_trackVisibility;
			}

			set
			{
				m_trackVisibility = value;
			}
		}

		/// <summary>
		/// True only when every setting matches a freshly constructed instance, with a
		/// whitespace-only comment also counting as blank; the id is not checked.
		/// </summary>
		public bool IsDefaultSetting => String.IsNullOrWhiteSpace(comment) && color == Color.clear && !locked && trackVisibility == TrackVisibility.None;

		public TimelineVisualData Clone()
		{
			// A shallow copy is enough because the string is immutable and the Color is a struct.
			return (TimelineVisualData)MemberwiseClone();
		}

		public TimelineVisualData Clone(int newId)
		{
			TimelineVisualData timelineVisualData = Clone();
			timelineVisualData.timelineId = newId;
			return timelineVisualData;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as TimelineVisualData);
		}

		public bool Equals(TimelineVisualData obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Track visibility is not compared, and the hash below also leaves it out, so equal
			// objects still hash alike.
			return comment == obj.comment && timelineId == obj.timelineId && color == obj.color && obj.locked == locked;
		}

		public override int GetHashCode()
		{
			return (comment != null ? comment.GetHashCode() : 0) ^ timelineId.GetHashCode() ^ color.GetHashCode() ^ locked.GetHashCode();
		}

		public static bool operator ==(TimelineVisualData a, TimelineVisualData b)
		{
			// The cast to object keeps this null check from calling the overloaded operator again.
			if ((object)a == null)
			{
				return (object)b == null;
			}

			return a.Equals(b);
		}

		public static bool operator !=(TimelineVisualData a, TimelineVisualData b)
		{
			if ((object)a == null)
			{
				return (object)b != null;
			}

			return !a.Equals(b);
		}
	}
}
