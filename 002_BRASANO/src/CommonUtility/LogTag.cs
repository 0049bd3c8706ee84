namespace CommonUtility
{
    /// <summary>
    /// A log category. Each subclass (LogTagType.*, Utility.Log.LogTagEx) passes its class name as the tag text.
    /// </summary>
    public abstract class LogTag
    {
        public static readonly LogTag Default = new LogTagType.Default();
        public static readonly LogTag System = new LogTagType.System();
        public static readonly LogTag Network = new LogTagType.Network();
        public static readonly LogTag EventSystem = new LogTagType.EventSystem();

        public string Tag { get; }

        protected LogTag(string tag)
        {
            Tag = tag;
        }

        public override string ToString()
        {
            return Tag;
        }
    }
}
