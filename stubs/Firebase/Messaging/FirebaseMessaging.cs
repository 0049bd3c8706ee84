// Stand-in for Firebase Cloud Messaging. No push service is reached: no token is issued and no
// message arrives, so the events are only held; DeleteTokenAsync completes at once.
using System;
using System.Threading.Tasks;

namespace Firebase.Messaging
{
    public static class FirebaseMessaging
    {
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived;
        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        public static Task DeleteTokenAsync()
        {
            return Task.CompletedTask;
        }
    }
}
