/*
 * Holds payment platform names as string constants and numeric codes for the DMM sub-payment
 * variants, so callers compare against shared values.
 */
namespace ZalroTro.definition
{
    public class UJPlatformPayment
    {
        public const string Google = "GooglePlay";
        public const string Apple = "AppleStore";
        public const string Steam = "Steam";
        public const string UbitusSwitch = "Switch";
        public const string OneStore = "OneStore";
        public const string DMM = "DMM";
        public const string Erolabs = "Erolabs";

        /// <summary>
        /// The four DMM codes run from 0 to 3, each store followed by its R18 variant.
        /// </summary>
        public const int SubPayment_DMM_PC = 0;
        public const int SubPayment_DMM_PC_R18 = 1;
        public const int SubPayment_DMM_GAME_STORE = 2;
        public const int SubPayment_DMM_GAME_STORE_R18 = 3;
    }
}
