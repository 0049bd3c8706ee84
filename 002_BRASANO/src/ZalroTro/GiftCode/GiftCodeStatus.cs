namespace ZalroTro.GiftCode
{
    /// <summary>
    /// The status of a gift-code reply; 0 is success, as for the other Mars replies.
    /// </summary>
    public enum GiftCodeStatus
    {
        Success = 0,
    }
}
