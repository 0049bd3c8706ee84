namespace UIFramework
{
    /// <summary>
    /// Back-button priorities of the observers registered with UISystem: a higher one is asked
    /// first: the chat panel before the windows (UISystem itself).
    /// </summary>
    public static class BackButtonObserverPriority
    {
        public const int UI = 0;
        public const int Chat = 100;
        public const int Guide = 200;
    }
}
