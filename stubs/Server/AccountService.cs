// Stand-in for the account SDK's service (the "Mars service" that CyroRo.Net.NetMgr posts to, and
// its sign-in page). It is no sign-in service: it knows the one account of the world file's key
// "account" (its account id; its player id is the login server's playerId). It serves on the login
// server's host and port under /MarsService/ (where the client's SDK settings point) and answers the
// commands of the client's account path, framed as NetMgr frames them (form field "p": the
// command's JSON under the request key; the answer {"SVRCB":[rows]} under the reply key; both keys
// are the client's own):
//   11 settings          -> 12 with the world's "settings" object
//   69 one-click sign-in -> 42 with the account's ids (new the first time for a device)
//   44 saved-account     -> 47 with a new sign-in token, session and passkey for the account's ids;
//                           other ids are refused (42, player id does not exist)
// and the sign-in page (MSDK/loginMainPage.php, opened in the system browser) signs the device in
// at once: it sends the browser back to the SDK's local listener with the 42 row, as "info".
// Other commands are logged and answered with no rows (a billing order is never paid). The login
// server can ask PlayerOf(token) which player a sign-in token belongs to. Each request logs one line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using CyroRo.Net;
using LitJson;
using Newtonsoft.Json.Linq;
using ZalroTro.Utils;

namespace Server
{
    public class AccountService
    {
        const int RequestSettings = 11, OneClickSignIn = 69, SavedAccountSignIn = 44;
        const int PlayerIdNotExists = 71004;

        readonly JObject _account;
        readonly string _playerId;
        readonly HashSet<string> _devices = new HashSet<string>();
        readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
        readonly Random _random = new Random();
        HttpListener _listener;

        /// <summary>The service's address, as the client's SDK settings name it.</summary>
        public string Url { get; }

        string AccountId => (string)_account["accountId"];

        /// <summary>The world file's "account": accountId, settings (the SDK's settings object).</summary>
        public AccountService(World world)
        {
            _account = (JObject)world.Root["account"];
            _playerId = world.Login.PlayerId.ToString();
            Url = $"http://{world.Login.Host}:{world.Login.Port}/MarsService/service.php";
        }

        public static AccountService Start(World world)
        {
            var service = new AccountService(world);
            service.Start();
            return service;
        }

        /// <summary>The player whose sign-in token this is, or null for a token the service did not give.</summary>
        public string PlayerOf(string token)
        {
            lock (_tokens)
                return _tokens.TryGetValue(token ?? "", out string player) ? player : null;
        }

        /// <summary>Serves under Url's folder until Stop.</summary>
        public void Start()
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add(Url.Replace("service.php", ""));
            _listener.Start();
            Task.Run(Serve);
        }

        public void Stop()
        {
            _listener?.Close();
        }

        async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception e)
                {
                    Log.Line("account", $"{context.Request.Url.AbsolutePath} failed: {e.Message}");
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }

        void Answer(HttpListenerContext context)
        {
            if (context.Request.Url.AbsolutePath.EndsWith("/MSDK/loginMainPage.php"))
            {
                SignInPage(context);
                return;
            }
            string form = new StreamReader(context.Request.InputStream).ReadToEnd();
            var fields = form.Split('&').Select(pair => pair.Split('=')).ToDictionary(pair => pair[0], pair => Uri.UnescapeDataString(pair[1]));
            var request = JsonMapper.ToObject(QuHash.decrypt(fields["p"], Key("_en_js_q_key")));
            Log.Line("account", $"cmd {request["cmd"]} from {Field(request, "session")?.ToString()}");
            Write(context, Encoding.UTF8.GetBytes(Reply(Rows(request))));
        }

        // The sign-in page: its data (base64url JSON) names the device and the SDK's local listener port.
        void SignInPage(HttpListenerContext context)
        {
            string data = context.Request.QueryString["msdkdata"].Replace('-', '+').Replace('_', '/');
            var page = JsonMapper.ToObject(Encoding.UTF8.GetString(Convert.FromBase64String(data)));
            Log.Line("account", $"sign-in page for {page["did"]}");
            context.Response.Redirect($"http://localhost:{page["port"]}/?info={Uri.EscapeDataString(Reply(Account((string)page["did"])))}");
        }

        string Rows(JsonData request)
        {
            switch ((int)request["cmd"])
            {
                case RequestSettings:
                    return Row(new JsonData { ["reply"] = 12, ["setting"] = JsonMapper.ToObject(_account["settings"]?.ToString() ?? "{}") });
                case OneClickSignIn:
                    return Account((string)request["session"]);
                case SavedAccountSignIn:
                    if ((string)request["0"] != AccountId || (string)request["1"] != _playerId)
                        return Row(new JsonData
                        {
                            ["reply"] = 42, ["status"] = PlayerIdNotExists, ["platformId"] = 0,
                            ["platformErrorCode"] = 0, ["platformErrorMessage"] = "player id does not exist", ["platformMgrCode"] = 0,
                        });
                    string token = Guid.NewGuid().ToString("N");
                    lock (_tokens)
                        _tokens[token] = _playerId;
                    return Row(new JsonData { ["reply"] = 47, ["0"] = token, ["1"] = Guid.NewGuid().ToString("N"), ["2"] = _random.Next(1, int.MaxValue) });
                default:
                    return "";
            }
        }

        // The account's ids for a device: new the first time the device asks.
        string Account(string device)
        {
            bool isNew;
            lock (_devices)
                isNew = _devices.Add(device);
            return Row(new JsonData
            {
                ["reply"] = 42, ["status"] = 0, ["0"] = AccountId, ["1"] = _playerId, ["2"] = isNew ? 1 : 0,
            });
        }

        static string Row(JsonData row) => row.ToJson();

        static string Reply(string rows) => QuHash.encrypt("{\"SVRCB\":[" + rows + "]}", Key("_en_reply_q_key"));

        static JsonData Field(JsonData data, string key) => ((System.Collections.IDictionary)data).Contains(key) ? data[key] : null;

        static void Write(HttpListenerContext context, byte[] body)
        {
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        // The client's protocol keys (NetMgr keeps them to itself): both ends frame with the same ones.
        static string Key(string name)
        {
            return (string)typeof(NetMgr).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }
    }
}
