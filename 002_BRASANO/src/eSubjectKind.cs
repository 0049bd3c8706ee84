public enum eSubjectKind
{
    /// <summary>
    /// Same number as NC_LOAD_INFO, yet a distinct enum type.
    /// </summary>
    ON_LOAD_INFO_REPLY = 101,
}
