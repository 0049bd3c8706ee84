// Stand-in for a Firebase Cloud Messaging message: the sender and the data pairs.
using System.Collections.Generic;

namespace Firebase.Messaging
{
    public sealed class FirebaseMessage
    {
        public string From { get; set; }
        public IDictionary<string, string> Data { get; } = new Dictionary<string, string>();
    }
}
