/*
 * Copies the serial and distance from a server distance-estimate message into a notification
 * value.
 */
using Game.Protobuf.Types;

public struct EstimateDistanceData : IModuleNotifyData
{
	public ulong Serial;
	public int Distance;

	public EstimateDistanceData(M2CEstimateDistance severData)
	{
		Serial = severData.Serial;
		Distance = severData.Distance;
	}
}
