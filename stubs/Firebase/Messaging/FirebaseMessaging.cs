// Stand-in for Firebase Cloud Messaging. No push service is reached and no message arrives: the
// install's registration token is made here (a new one after DeleteTokenAsync) and handed to each
// token listener as it attaches, as the SDK hands a new listener the current token.
using System;
using System.Threading.Tasks;

namespace Firebase.Messaging
{
    public static class FirebaseMessaging
    {
        private static string s_Token;
        private static EventHandler<TokenReceivedEventArgs> s_TokenReceived;

        public static event EventHandler<TokenReceivedEventArgs> TokenReceived
        {
            add
            {
                s_TokenReceived += value;
                s_Token = s_Token ?? Guid.NewGuid().ToString("N");
                value?.Invoke(null, new TokenReceivedEventArgs(s_Token));
            }
            remove { s_TokenReceived -= value; }
        }

        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        public static Task DeleteTokenAsync()
        {
            s_Token = null;
            return Task.CompletedTask;
        }
    }
}
