using Firebase.Messaging;

/// <summary>
/// Push messages through Firebase Cloud Messaging. The listeners are attached once a login has
/// reached the map server (LoginSystem), and the device token is dropped when the SDK clears the
/// user (MarsSystem), so no push for the old account arrives.
/// </summary>
public class FirebaseSystem : ISubClientSystem
{
    private static FirebaseSystem _instance;

    private bool _isListening;

    protected override void DoSystemInit(object initData)
    {
        _instance = this;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    void OnDestroy()
    {
        if (_isListening)
        {
            FirebaseMessaging.TokenReceived -= OnTokenReceived;
            FirebaseMessaging.MessageReceived -= OnMessageReceived;
            _isListening = false;
        }

        if (_instance == this)
            _instance = null;
    }

    /// <summary>
    /// Called on every login; the listeners are attached only the first time. Before this
    /// system is initialised nothing is attached.
    /// </summary>
    public static void SetNotificationListner()
    {
        if (_instance == null || _instance._isListening)
            return;

        _instance._isListening = true;
        FirebaseMessaging.TokenReceived += OnTokenReceived;
        FirebaseMessaging.MessageReceived += OnMessageReceived;
    }

    public static void DeleteToken()
    {
        FirebaseMessaging.DeleteTokenAsync();
    }

    private static void OnTokenReceived(object sender, TokenReceivedEventArgs args)
    {
        CommonUtility.Debug.Log("Firebase token received: " + args.Token, CommonUtility.LogTag.System);
    }

    private static void OnMessageReceived(object sender, MessageReceivedEventArgs args)
    {
        CommonUtility.Debug.Log("Firebase message received from: " + args.Message.From, CommonUtility.LogTag.System);
    }
}
