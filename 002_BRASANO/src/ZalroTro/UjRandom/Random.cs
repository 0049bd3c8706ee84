namespace ZalroTro.UjRandom
{
    /// <summary>
    /// Shared random source of the SDK layer.
    /// </summary>
    public static class Random
    {
        private static readonly System.Random _random = new System.Random();

        /// <summary>
        /// An int in [start, stop): stop itself is never returned.
        /// </summary>
        public static int Randrange(int start, int stop)
        {
            lock (_random)
                return _random.Next(start, stop);
        }

        public static int GetRandom()
        {
            lock (_random)
                return _random.Next();
        }
    }
}
