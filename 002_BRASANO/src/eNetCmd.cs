public enum eNetCmd
{
    NC_LOAD_INFO = 101,
    /// <summary>
    /// The reply number is the request number with 1 appended: 101 becomes 1011.
    /// </summary>
    NC_LOAD_INFO_REPLY = 1011,
}
