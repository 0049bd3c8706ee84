// Stand-in for UnityEngine.Networking.UnityWebRequest (Unity engine): a real HTTP request through
// System.Net.Http, run off the main thread; its state is read (and its download handler filled)
// once the transfer has ended. A file:// URL is read from disk, as Unity does for local files.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Unity fills the download handler as data arrives, but here the whole body and the response
    /// headers reach it at once. That happens on the first read of isDone, result, error,
    /// responseCode or a response header after the transfer has ended.
    /// </summary>
    public class UnityWebRequest : IDisposable
    {
        public enum Result
        {
            InProgress,
            Success,
            ConnectionError,
            ProtocolError,
            DataProcessingError,
        }

        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbHEAD = "HEAD";
        public const string kHttpVerbPOST = "POST";
        public const string kHttpVerbPUT = "PUT";
        public const string kHttpVerbDELETE = "DELETE";

        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>();
        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        private Task<Outcome> _transfer;
        private bool _finished;

        private sealed class Outcome
        {
            public Result Result;
            public string Error;
            public long ResponseCode;
            public byte[] Data;
            public Dictionary<string, string> Headers;
        }

        public UnityWebRequest() : this(null, kHttpVerbGET) { }

        public UnityWebRequest(string url) : this(url, kHttpVerbGET) { }

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler) : this(url, method)
        {
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        /// <summary>
        /// Unity throws when url, method or handlers are changed after sending, but these setters
        /// do not check. Transfer reads url, method, headers and handlers on a worker thread while
        /// it runs.
        /// </summary>
        public string url { get; set; }
        public string method { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public CertificateHandler certificateHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; } = true;
        public bool disposeUploadHandlerOnDispose { get; set; } = true;
        public bool disposeCertificateHandlerOnDispose { get; set; } = true;

        /// <summary>Seconds; 0 waits without limit.</summary>
        public int timeout { get; set; }

        public Uri uri
        {
            get => new Uri(url);
            set => url = value.AbsoluteUri;
        }

        public bool isDone
        {
            get
            {
                Finish();
                return _finished;
            }
        }

        public Result result
        {
            get
            {
                Finish();
                return _outcome?.Result ?? Result.InProgress;
            }
        }

        public string error
        {
            get
            {
                Finish();
                return _outcome?.Error;
            }
        }

        public long responseCode
        {
            get
            {
                Finish();
                return _outcome?.ResponseCode ?? 0;
            }
        }

        public bool isNetworkError => result == Result.ConnectionError;
        public bool isHttpError => result == Result.ProtocolError;

        /// <summary>
        /// Unity reports fractions between 0 and 1 during a transfer, but here a sent request stays
        /// at 0 until it ends and then jumps to 1.
        /// </summary>
        public float downloadProgress => isDone ? 1f : (_transfer == null ? -1f : 0f);
        public float uploadProgress => isDone ? 1f : (_transfer == null ? -1f : 0f);
        /// <summary>
        /// Unity counts bytes as they arrive, but here the count stays 0 until the request is done,
        /// and then it is the full body length.
        /// </summary>
        public ulong downloadedBytes => (ulong)(isDone && _outcome?.Data != null ? _outcome.Data.Length : 0);

        private Outcome _outcome;

        public void SetRequestHeader(string name, string value)
        {
            _headers[name] = value;
        }

        public string GetResponseHeader(string name)
        {
            Finish();
            if (_outcome?.Headers == null)
                return null;
            return _outcome.Headers.TryGetValue(name, out string value) ? value : null;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (_transfer != null)
                throw new InvalidOperationException("UnityWebRequest has already been sent");

            _transfer = Task.Run(Transfer);
            var operation = new UnityWebRequestAsyncOperation(this);
            operation.Begin();
            return operation;
        }

        public void Abort()
        {
            _cancel.Cancel();
        }

        public void Dispose()
        {
            _cancel.Cancel();
            if (disposeDownloadHandlerOnDispose)
                downloadHandler?.Dispose();
            if (disposeUploadHandlerOnDispose)
                uploadHandler?.Dispose();
            if (disposeCertificateHandlerOnDispose)
                certificateHandler?.Dispose();
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);
        }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            var request = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), null);
            if (formData != null)
            {
                request.uploadHandler = new UploadHandlerRaw(formData.data) { contentType = formData.contentType };
                foreach (KeyValuePair<string, string> header in formData.headers)
                    if (header.Key != "Content-Type")
                        request.SetRequestHeader(header.Key, header.Value);
            }
            return request;
        }

        // The outcome is handed to the download handler on the thread that first sees the end.
        private void Finish()
        {
            if (_finished || _transfer == null || !_transfer.IsCompleted)
                return;

            lock (_cancel)
            {
                if (_finished)
                    return;
                _outcome = _transfer.Result;
                if (_outcome.Data != null && downloadHandler != null)
                {
                    try
                    {
                        downloadHandler.ReceiveWholeData(_outcome.Data, _outcome.Headers);
                    }
                    catch (Exception e)
                    {
                        _outcome.Result = Result.DataProcessingError;
                        _outcome.Error = e.Message;
                    }
                }
                _finished = true;
            }
        }

        private async Task<Outcome> Transfer()
        {
            var outcome = new Outcome();
            try
            {
                if (Uri.TryCreate(url, UriKind.Absolute, out Uri fileUri) && fileUri.IsFile)
                {
                    outcome.Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    if (!System.IO.File.Exists(fileUri.LocalPath))
                    {
                        outcome.Result = Result.ConnectionError;
                        outcome.Error = "Cannot connect to destination host";
                        return outcome;
                    }
                    outcome.Data = await System.IO.File.ReadAllBytesAsync(fileUri.LocalPath, _cancel.Token).ConfigureAwait(false);
                    outcome.Result = Result.Success;
                    return outcome;
                }

                using var handler = new HttpClientHandler();
                CertificateHandler certificates = certificateHandler;
                if (certificates != null)
                    handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) => certificate != null && certificates.Validate(certificate.GetRawCertData());

                using var client = new HttpClient(handler);
                client.Timeout = timeout > 0 ? TimeSpan.FromSeconds(timeout) : System.Threading.Timeout.InfiniteTimeSpan;

                using var message = new HttpRequestMessage(new HttpMethod(method ?? kHttpVerbGET), url);
                byte[] body = uploadHandler?.data;
                if (body != null)
                {
                    message.Content = new ByteArrayContent(body);
                    if (!string.IsNullOrEmpty(uploadHandler.contentType))
                        message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(uploadHandler.contentType);
                }
                foreach (KeyValuePair<string, string> header in _headers)
                {
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null)
                        message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }

                using HttpResponseMessage response = await client.SendAsync(message, _cancel.Token).ConfigureAwait(false);
                outcome.ResponseCode = (long)response.StatusCode;
                outcome.Data = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                outcome.Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var header in response.Headers)
                    outcome.Headers[header.Key] = string.Join(", ", header.Value);
                foreach (var header in response.Content.Headers)
                    outcome.Headers[header.Key] = string.Join(", ", header.Value);

                if (outcome.ResponseCode >= 400)
                {
                    outcome.Result = Result.ProtocolError;
                    outcome.Error = "HTTP/1.1 " + outcome.ResponseCode + " " + response.ReasonPhrase;
                }
                else
                {
                    outcome.Result = Result.Success;
                }
            }
            catch (OperationCanceledException) when (_cancel.IsCancellationRequested)
            {
                outcome.Result = Result.ConnectionError;
                outcome.Error = "Request aborted";
            }
            catch (TaskCanceledException)
            {
                outcome.Result = Result.ConnectionError;
                outcome.Error = "Request timeout";
            }
            catch (Exception e)
            {
                outcome.Result = Result.ConnectionError;
                outcome.Error = "Cannot connect to destination host (" + e.GetBaseException().Message + ")";
            }
            return outcome;
        }
    }
}
