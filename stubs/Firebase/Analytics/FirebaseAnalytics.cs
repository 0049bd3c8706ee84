// Stand-in for Firebase Analytics. No analytics service is reached: logged events are kept in
// memory (the last ones) and dropped.
using System.Collections.Generic;

namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public const string ParameterCurrency = "currency";
        public const string ParameterQuantity = "quantity";

        private const int Kept = 100;
        private static readonly Queue<KeyValuePair<string, Parameter[]>> _events = new Queue<KeyValuePair<string, Parameter[]>>();

        public static void LogEvent(string name, params Parameter[] parameters)
        {
            lock (_events)
            {
                _events.Enqueue(new KeyValuePair<string, Parameter[]>(name, parameters));
                while (_events.Count > Kept)
                    _events.Dequeue();
            }
        }
    }
}
