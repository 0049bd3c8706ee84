namespace ZalroTro.Platform
{
    /// <summary>
    /// Where MailVerify sends its messages for the game; processors are registered by name.
    /// </summary>
    public class MailVerifyPlatform : MarsBrigeSingleton<MailVerifyPlatform>
    {
    }
}
