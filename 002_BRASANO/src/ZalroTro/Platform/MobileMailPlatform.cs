namespace ZalroTro.Platform
{
    /// <summary>
    /// Tells the game the results of the mobile-mail account calls through the delegates it
    /// registered.
    /// </summary>
    public static class MobileMailPlatform
    {
        public delegate void dMsgProcess(string[] args);

        public static dMsgProcess doMsgProcessSuccess;
        public static dMsgProcess doMsgProcessError;

        public static void MsgProcessSuccess(string[] args) => doMsgProcessSuccess?.Invoke(args);
        public static void MsgProcessError(string[] args) => doMsgProcessError?.Invoke(args);
    }
}
