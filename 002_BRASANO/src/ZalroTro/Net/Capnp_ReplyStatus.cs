namespace ZalroTro.Net
{
    /// <summary>
    /// The status field of a Mars service reply; 0 is success, as for the other reply statuses.
    /// </summary>
    public enum Capnp_ReplyStatus
    {
        SUCCEEDED = 0,
    }
}
