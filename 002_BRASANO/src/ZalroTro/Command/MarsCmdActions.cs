namespace ZalroTro.Command
{
    // The "action" field of the Mars service's action commands; the reply handlers switch on the
    // same numbers (1 asks, 2 verifies, ...).

    public enum eMailBindAction
    {
        RequestVerifyCode = 1,
        DoVerify = 2,
    }

    public enum eObdenixMailBindAction
    {
        RequestVerifyCode = 1,
        DoVerify = 2,
    }

    public enum eTelephoneBindAction
    {
        RequestVerifyCode = 1,
        DoVerify = 2,
    }

    public enum eTelephoneLoginAction
    {
        CheckIsRobot = 1,
        SendMessage = 2,
        VerifyMessage = 3,
    }

    public enum eGiftCodeAction
    {
        RedeemGiftCode = 1,
        CheckGift = 2,
    }

    /// <summary>Numbered as SteamPlatform's Action_* constants.</summary>
    public enum eSteamAction
    {
        InitBilling = 1,
        RequestPurchase = 2,
        VerifyOrder = 3,
        QuerySteamOrder = 4,
    }

    public enum eWebServiceAction
    {
        CreateToken = 1,
        ConsumeToken = 2,
    }

    /// <summary>The billing action whose reply BillingActionV2Reply reads as GET_ORDER_LIST.</summary>
    public enum eBillingAction
    {
        QueryOrder = (int)ZalroTro.Net.Capnp_BillingAction_v2.GET_ORDER_LIST,
    }
}
