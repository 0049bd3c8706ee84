/*
 * Sends log messages on to CommonUtility.Debug. Info and Debug carry Conditional("UNITY_EDITOR"),
 * so outside the editor their calls and argument evaluation are left out of the build. Warn and
 * Error are always logged.
 */
using UnityEngine;
using CommonUtility;
using Debug = CommonUtility.Debug;

public class UJLog
{
    [System.Diagnostics.Conditional("UNITY_EDITOR")]
	public static void Info(string message)
	{
		// Written with the full name because inside UJLog the name Debug also means the methods
		// below.
		CommonUtility.Debug.Log (message);
	}

	[System.Diagnostics.Conditional("UNITY_EDITOR")]
	public static void Info(string format, params object[] args)
	{
		CommonUtility.Debug.LogFormat(format, args);
	}

	[System.Diagnostics.Conditional("UNITY_EDITOR")]
	public static void Debug(string message)
	{
		CommonUtility.Debug.Log (message);
	}

	[System.Diagnostics.Conditional("UNITY_EDITOR")]
	public static void Debug(string format, params object[] args)
	{
		CommonUtility.Debug.LogFormat(format, args);
	}

	/// <summary>
	/// Has no Conditional attribute, so warnings are also logged in player builds.
	/// </summary>
	public static void Warn(string message)
	{
		CommonUtility.Debug.LogWarning(message);
	}

	public static void Warn(string format, params object[] args)
	{
		CommonUtility.Debug.LogWarningFormat(format, args);
	}

	public static void Error(string message)
	{
        CommonUtility.Debug.LogError (message);
	}

	public static void Error(string format, params object[] args)
	{
		CommonUtility.Debug.LogErrorFormat(format, args);
	}
}
