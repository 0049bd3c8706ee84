// Stand-in for the embedded browser's JSON value (ZenFulcrum.EmbeddedBrowser.JSONNode): a string,
// a list or an object of nodes.
using System.Collections.Generic;

namespace ZenFulcrum.EmbeddedBrowser
{
    /// <summary>
    /// Indexers and the string cast give null for a missing entry or wrong node kind.
    /// </summary>
    public class JSONNode
    {
        private readonly string _value;
        private readonly List<JSONNode> _list;
        private readonly Dictionary<string, JSONNode> _object;

        public JSONNode(string value) { _value = value; }
        public JSONNode(List<JSONNode> list) { _list = list; }
        public JSONNode(Dictionary<string, JSONNode> values) { _object = values; }

        public JSONNode this[int index] => _list != null && index >= 0 && index < _list.Count ? _list[index] : null;

        public JSONNode this[string key] => _object != null && _object.TryGetValue(key, out JSONNode node) ? node : null;

        public static explicit operator string(JSONNode node)
        {
            return node?._value;
        }
    }
}
