namespace ZalroTro.GiftCode
{
    /// <summary>
    /// Where the gift-code replies send their results for the game ("1" exchange waiting, "2"
    /// gift check, "3" error); processors are registered by name.
    /// </summary>
    public class MarsGiftCode : MarsBrigeSingleton<MarsGiftCode>
    {
    }
}
