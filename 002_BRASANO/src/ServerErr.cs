using UnityEngine;

/// <summary>
/// Server error code handler.
/// </summary>
public class ServerErr : CyroRo.Net.ServerErrCode
{
}
