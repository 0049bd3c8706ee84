// Stand-in for the embedded web browser component (ZenFulcrum.EmbeddedBrowser.Browser). Nothing is
// rendered and no script runs: setting Url (or LoadURL) reads the page (a file:// page from disk, an
// http(s) page by GET) and, once read, raises onLoad with the page's url and status, as the browser
// does when a page has loaded; the component keeps the functions that pages may call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

namespace ZenFulcrum.EmbeddedBrowser
{
    public class Browser : MonoBehaviour
    {
        private static readonly HttpClient s_Http = new HttpClient();
        private readonly Dictionary<string, Action<JSONNode>> _functions = new Dictionary<string, Action<JSONNode>>();
        private string _url;
        private Task<int> _loading;

        public event Action<JSONNode> onLoad;

        public string Url
        {
            get => _url;
            set => LoadURL(value, true);
        }

        public void LoadURL(string url, bool force)
        {
            _url = url;
            _loading = Read(url);
        }

        public void RegisterFunction(string name, Action<JSONNode> callback)
        {
            _functions[name] = callback;
        }

        private static async Task<int> Read(string url)
        {
            try
            {
                if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
                {
                    string path = Uri.UnescapeDataString(url.Substring(5).Split('?')[0]).TrimStart('/');
                    await File.ReadAllTextAsync(Path.IsPathRooted(path) ? path : "/" + path);
                    return 200;
                }
                using (var reply = await s_Http.GetAsync(url))
                {
                    await reply.Content.ReadAsStringAsync();
                    return (int)reply.StatusCode;
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning("Browser: " + url + ": " + e.Message);
                return 404;
            }
        }

        private void Update()
        {
            if (_loading == null || !_loading.IsCompleted)
                return;
            int status = _loading.Result;
            _loading = null;
            onLoad?.Invoke(new JSONNode(new Dictionary<string, JSONNode>
            {
                ["status"] = new JSONNode(status.ToString()),
                ["url"] = new JSONNode(_url),
            }));
        }
    }
}
