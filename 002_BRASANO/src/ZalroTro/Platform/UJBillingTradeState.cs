/*
 * Integer stage codes for a billing trade, from order creation through verification to adding
 * billings to the player.
 */
namespace ZalroTro.Platform
{
    public class UJBillingTradeState
    {
        public const int UJ_PLATFORM_ORDER_CREATED = 0;
        public const int SUCCESS_TP_PAYMENT = 1;
        public const int SUCCESS_VERIFY_FROM_UJ_PLATFORM = 2;
        public const int SUCCESS_ADD_BILLING_LIST_TO_PLAYER = 60;
    }
}
