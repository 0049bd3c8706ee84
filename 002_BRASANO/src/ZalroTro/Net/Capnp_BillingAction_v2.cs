namespace ZalroTro.Net
{
    /// <summary>
    /// The action field of the billing (v2) command.
    /// </summary>
    public enum Capnp_BillingAction_v2
    {
        GET_ORDER_LIST = 1,
    }
}
