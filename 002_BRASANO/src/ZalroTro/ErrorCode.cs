namespace ZalroTro
{
    /// <summary>
    /// Results of the SDK's own calls (gift code, mail verification): 0 is OK; the mail calls
    /// also return 2 (bad address) and 3 (code expired) as plain numbers.
    /// </summary>
    public enum ErrorCode
    {
        OK = 0,
        PLAYER_INFO_HASNT_SET = 10,
        PLATFORM_NOT_SUPPORT = 11,
    }
}
