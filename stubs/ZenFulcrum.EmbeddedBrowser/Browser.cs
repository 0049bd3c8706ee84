// Stand-in for the embedded web browser component (ZenFulcrum.EmbeddedBrowser.Browser). No page is
// rendered or loaded here, so onLoad is never raised; the component keeps the functions that pages
// may call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZenFulcrum.EmbeddedBrowser
{
    public class Browser : MonoBehaviour
    {
        private readonly Dictionary<string, Action<JSONNode>> _functions = new Dictionary<string, Action<JSONNode>>();

        public event Action<JSONNode> onLoad;

        public void RegisterFunction(string name, Action<JSONNode> callback)
        {
            _functions[name] = callback;
        }
    }
}
