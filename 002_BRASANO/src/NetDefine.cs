/*
 * Holds fixed network timing values as properties and derives a second unit from each:
 * milliseconds for retry and ticks for idle.
 */
using System;

public class NetDefine
{
	public static double RetryConnectSeconds { get { return 3.0; } }
	/// <summary>
	/// 3.0 seconds times 1000 gives 3000.
	/// </summary>
	public static int RetryConnectMilliSeconds { get { return (int)(RetryConnectSeconds * 1000); } }

	public static double AllowIdleSeconds { get { return 10.0; } }
	/// <summary>
	/// 10 seconds at 100 ns per tick is 100,000,000 ticks.
	/// </summary>
	public static long AllowIdleTicks { get { return TimeSpan.FromSeconds(AllowIdleSeconds).Ticks; } }

	/// <summary>
	/// Each read allocates a new one-byte array, so no two reads return the same buffer.
	/// </summary>
	public static ArraySegment<byte> EmptyBuffer { get { return new ArraySegment<byte>(new byte[1]); } }
}
