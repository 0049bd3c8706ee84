using Firebase.Messaging;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;

/// <summary>
/// Push messages through Firebase Cloud Messaging. The listeners are attached once a login has
/// reached the map server (LoginSystem), and the device token is dropped when the SDK clears the
/// user (MarsSystem), so no push for the old account arrives. The device's token goes to the map
/// server (C2M_SendFCMToken) once the player is logged in there, and again at each new login.
/// </summary>
public class FirebaseSystem : ISubClientSystem
{
    private static FirebaseSystem _instance;

    private bool _isListening;

    private string _token;

    /// <summary>The character whose map server has the token now (0: none).</summary>
    private ulong _tokenSentFor;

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
        if (_instance != null)
            _instance._token = null;
        FirebaseMessaging.DeleteTokenAsync();
    }

    private static void OnTokenReceived(object sender, TokenReceivedEventArgs args)
    {
        CommonUtility.Debug.Log("Firebase token received: " + args.Token, CommonUtility.LogTag.System);
        if (_instance == null)
            return;
        _instance._token = args.Token;
        _instance._tokenSentFor = 0;
    }

    void Update()
    {
        if (string.IsNullOrEmpty(_token) || !NetSystem.IsConnected(ServerConnectorType.MapServer))
            return;

        ulong characterId = ModuleQueryAdapter.CharacterID();
        if (characterId == 0 || characterId == _tokenSentFor)
            return;

        _tokenSentFor = characterId;
        NetSystem.Send(MapServerOpCode.C2M_SendFCMToken, new C2MSendFCMToken { Token = _token });
    }

    private static void OnMessageReceived(object sender, MessageReceivedEventArgs args)
    {
        CommonUtility.Debug.Log("Firebase message received from: " + args.Message.From, CommonUtility.LogTag.System);
    }
}
