namespace CyroRo.Service
{
    public class MarsService
    {
        /// <summary>
        /// The message types of MarsPlatform.MsgProcessShowMessage (the log levels of
        /// ZalroTro.MarsDefines.LogLevel); a top alarm is shown as a warning.
        /// </summary>
        public enum MarsMessageType
        {
            MARS_TOP_ALARM = ZalroTro.MarsDefines.LogLevel.WARNING,
        }
    }
}
