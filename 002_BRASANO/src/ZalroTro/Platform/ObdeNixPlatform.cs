namespace ZalroTro.Platform
{
    /// <summary>
    /// Where ObdeNixMailVerify sends its messages for the game; processors are registered by name.
    /// </summary>
    public class ObdeNixPlatform : MarsBrigeSingleton<ObdeNixPlatform>
    {
    }
}
