/*
 * Pairs a buff id with its expiry time and sorts by expiry time first, then by buff id, so two
 * entries compare equal only when both match.
 */
using System;

namespace BRASANO.Game.Map
{
	public class BuffTimeData : IComparable<BuffTimeData>
    {
		public uint BuffId;
		public float ExpiredTime;

		public BuffTimeData(uint buffId, float expiredTime)
        {
			BuffId = buffId;
			ExpiredTime = expiredTime;
        }

		public int CompareTo(BuffTimeData other)
        {
			var result = ExpiredTime.CompareTo(other.ExpiredTime);
			if (result == 0)
				return BuffId.CompareTo(other.BuffId);
            return result;

		}
	}
}
