namespace CommonUtility
{
    /// <summary>
    /// Colour a log tag is printed in (IDebugLog.SetTagColor). No colour is named in the client, so
    /// only the default one is listed.
    /// </summary>
    public enum LogColor
    {
        Default,
    }
}
