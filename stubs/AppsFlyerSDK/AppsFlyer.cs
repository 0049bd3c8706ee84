// Stand-in for the AppsFlyer attribution SDK. No attribution service is reached: sent events are
// kept in memory (the last ones) and dropped.
using System.Collections.Generic;

namespace AppsFlyerSDK
{
    public static class AppsFlyer
    {
        private const int Kept = 100;
        private static readonly Queue<KeyValuePair<string, Dictionary<string, string>>> _events = new Queue<KeyValuePair<string, Dictionary<string, string>>>();

        public static void sendEvent(string eventName, Dictionary<string, string> eventValues)
        {
            lock (_events)
            {
                _events.Enqueue(new KeyValuePair<string, Dictionary<string, string>>(eventName, eventValues));
                while (_events.Count > Kept)
                    _events.Dequeue();
            }
        }
    }
}
