// Stand-in for the game's login server: HTTP on a port of its own (world.json "login"), one
// handler per path under /mars/ (the client POSTs protobuf to <LoginServerURL><path>). Requests
// with no handler are logged and answered 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace Server
{
    /// <summary>Answers one POST: the request body in, the reply body out (null: 404).</summary>
    public delegate byte[] LoginHandler(byte[] body);

    public class LoginServer
    {
        private readonly World _world;
        private readonly Dictionary<string, LoginHandler> _handlers = new Dictionary<string, LoginHandler>();
        private HttpListener _listener;

        public World World => _world;

        /// <summary>The URL the client's LoginServerURL points at, e.g. http://127.0.0.1:8090/mars/.</summary>
        public string Prefix { get; }

        public LoginServer(World world)
        {
            _world = world;
            Prefix = $"http://{world.Login.Host}:{world.Login.Port}/mars/";
        }

        public void Register(string path, LoginHandler handler)
        {
            _handlers.Add(path, handler);
        }

        public void Start()
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add(Prefix);
            _listener.Start();
            new Thread(Loop) { IsBackground = true, Name = "login" }.Start();
        }

        public void Stop()
        {
            try { _listener?.Stop(); } catch (ObjectDisposedException) { }
        }

        private void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string path = request.Url.AbsolutePath.Substring(new Uri(Prefix).AbsolutePath.Length);
            byte[] body;
            using (var ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }

            byte[] reply = null;
            try
            {
                if (_handlers.TryGetValue(path, out var handler))
                    reply = handler(body);
                Log.Line("login", $"{request.HttpMethod} {path} {body.Length} bytes -> " + (reply == null ? "404" : reply.Length + " bytes"));
            }
            catch (Exception e)
            {
                Log.Line("login", $"{request.HttpMethod} {path} failed: {e}");
                response.StatusCode = 500;
            }

            if (reply == null)
            {
                if (response.StatusCode == 200)
                    response.StatusCode = 404;
                response.Close();
                return;
            }
            response.ContentType = "application/octet-stream";
            response.ContentLength64 = reply.Length;
            response.OutputStream.Write(reply, 0, reply.Length);
            response.Close();
        }
    }
}
