// Stand-in for UnityEngine.WWWForm (Unity engine): form fields sent as
// application/x-www-form-urlencoded, or as multipart/form-data once binary data is added.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWWForm
    {
        private readonly List<(string name, byte[] data, string fileName, string mimeType)> _fields = new List<(string, byte[], string, string)>();
        /// <summary>
        /// The boundary is a fixed prefix plus the 32 hex digits of a new GUID, where Unity builds
        /// 40 random letters and digits; either way, each form gets its own boundary.
        /// </summary>
        private readonly string _boundary = "----StandInFormBoundary" + Guid.NewGuid().ToString("N");
        private bool _containsFiles;

        public void AddField(string fieldName, string value)
        {
            _fields.Add((fieldName, Encoding.UTF8.GetBytes(value ?? string.Empty), null, null));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName = null, string mimeType = null)
        {
            _containsFiles = true;
            _fields.Add((fieldName, contents ?? new byte[0], fileName ?? "file.dat", mimeType ?? "application/octet-stream"));
        }

        public string contentType => _containsFiles ? "multipart/form-data; boundary=\"" + _boundary + "\"" : "application/x-www-form-urlencoded";

        public Dictionary<string, string> headers => new Dictionary<string, string> { { "Content-Type", contentType } };

        public byte[] data
        {
            get
            {
                using var body = new MemoryStream();
                if (!_containsFiles)
                {
                    for (int i = 0; i < _fields.Count; i++)
                    {
                        string pair = (i > 0 ? "&" : "") + Uri.EscapeDataString(_fields[i].name) + "=" + Uri.EscapeDataString(Encoding.UTF8.GetString(_fields[i].data));
                        Write(body, pair);
                    }
                    return body.ToArray();
                }

                foreach (var part in _fields)
                {
                    Write(body, "--" + _boundary + "\r\n");
                    if (part.fileName == null)
                    {
                        Write(body, "Content-Disposition: form-data; name=\"" + part.name + "\"\r\nContent-Type: text/plain; charset=\"utf-8\"\r\n\r\n");
                    }
                    else
                    {
                        Write(body, "Content-Disposition: form-data; name=\"" + part.name + "\"; filename=\"" + part.fileName + "\"\r\nContent-Type: " + part.mimeType + "\r\n\r\n");
                    }
                    body.Write(part.data, 0, part.data.Length);
                    Write(body, "\r\n");
                }
                Write(body, "--" + _boundary + "--\r\n");
                return body.ToArray();
            }
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
