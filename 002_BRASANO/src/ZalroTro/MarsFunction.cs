namespace ZalroTro
{
    /// <summary>
    /// Account questions the SDK's services ask: whether a Mars session is held, and whose.
    /// </summary>
    public static class MarsFunction
    {
        public static bool IsAlreadyLogin()
        {
            return !string.IsNullOrEmpty(CyroRo.Login.LoginManager.GetConnSession());
        }

        public static string GetPlayerId()
        {
            return CyroRo.Login.LoginManager.GetPlayerId();
        }
    }
}
