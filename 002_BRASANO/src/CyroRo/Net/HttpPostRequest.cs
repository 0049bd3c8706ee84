/*
 * Sends an HTTP POST built from a Unity form as soon as a request object is constructed, then lets
 * callers poll it for completion and read the response text or error. For URLs containing
 * 192.168.199 the request gets a certificate handler that accepts a certificate whose public key
 * string equals the stored constant, and defers to Unity's base check otherwise. Dispose releases
 * the UnityWebRequest, after which the accessors report no reply, empty contents and a null error.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;


namespace CyroRo.Net
{
    public sealed class MSDKWehRequestCert : CertificateHandler
    {
        private const string PUB_KEY = "3082020A0282020100C586203ACFC965F283AB842E01CA26E13D6432091E2CFBB9A7756FC8838F4FBF67CFB33EEE8C7B3731EAD6CBE9D030EBCC21A0046851B52B8579D9847846D352C173AD30BE5E4CB4727573DEC7F03C4A1613D95B665062A2E0ECB36BB33B95B96A8FBC52792EBBB2844D564B3E0AA3C396037CB0BBF8A58C41329C2DC4B7D48A047F0B9D052CAFF12FF1734C9365C1383E65A9BA75BEFB7B68C4162B00EB5E41AAA3E5B92E3E72928C5D9FE7DF9279FF8598B84A3A1FDB40317238411BFC29659C59023CB4B181851614056F014734A340FA2F841EFDF646EC4EDDE7818A170EC580A3F44779DD8A6BBF74CD8715C731DD88B51046892D7E26DF05D7828475BC47AFA01F0F6385E21639D6DDF0FF31EDC8608826CAE010AC74BDE79E0B80645F1F359611434465F95AFF6B891D1CBE722B5734FAD9CDDC39ECE41EFE93914433A1AA946C0B761C2FBA6A202112E44DD60D092BCBC4A966DAF84FAE641874EE09AC21370EE3ABA554BD427781952548D6AA3D5024E6F978921C66ECBFD56738BC8F3F5830AE13A1D1F0B21792A9EDB8615EE08B2E731B42ECD84141A0D09D3D08F878B05545386B543C583118F114307E258F4A77D54F1B33DB66CDE18A9EC98E0A87AB1896A50611DE38510FA0573D48B29F9F75AB16D9DDB039D6549D918DE4BF9342BFBF008E60A1D24557AB4BE3F5CEEB306A5AAC0718E18E895524450A490203010001";
        
        private string _url = "";

        public MSDKWehRequestCert(string url)
        {
            _url = url;
        }

        protected override bool ValidateCertificate(byte[] certificateData)
        {
            // Only URLs with this fragment get the key comparison; any other URL, or a key that
            // differs, falls through to the base validation.
            if (_url.Contains("192.168.199"))
            {
                var certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificateData);
                if (certificate.GetPublicKeyString().Equals(PUB_KEY))//检查本地(二者都存储Base64格式公钥)
                {
                    return true;
                }
            }            

            return base.ValidateCertificate(certificateData);
        }
    }

	public sealed class HttpPostRequest : IDisposable
	{
		UnityWebRequest _req;
        string _url;
        WWWForm _form;

        public string url
        {
            get
            {
                return _url;
            }
        }
        
        public bool isGetReply
        {
            get
            {
				// After Dispose the request is null, so a disposed object never reports a reply.
				if (_req == null) 
				{
					return false;
				}

                return _req.isDone;
            }
        }

        public string contents
        {
            get
            {
				if(_req != null)
                {
                    // Network and HTTP errors both give an empty string after a warning, so read
                    // error to tell a failure from an empty body.
                    if (_req.isNetworkError || _req.isHttpError)
                    {
                        Debug.LogWarning(string.Format("[HttpPostRequest] {0}, isNetworkError={1}, isHttpError={2}, error:{3}", _url, _req.isNetworkError, _req.isHttpError, error));
                        return "";
                    }
                    return _req.downloadHandler.text;
                }
                return "";
            }
        }

        public string error
        {
            get
            {
                if(_req == null)
                {
                    return null;
                }
                return _req.error;
            }
        }


        public HttpPostRequest(string url, WWWForm form)
		{
            _url = url;
            _form = form;

            // The request is sent right here in the constructor; callers only poll isGetReply and
            // read contents afterwards.
            _req = UnityEngine.Networking.UnityWebRequest.Post(_url, _form);
            if (_url.Contains("192.168.199"))
            {
                _req.certificateHandler = new MSDKWehRequestCert(_url);
            }

            _req.SendWebRequest();
		}

        public void Dispose()
        {
            if (_req != null)
            {
                // Nulling the field makes a second Dispose do nothing and makes the accessors
                // return their empty values.
                _req.Dispose();
                _req = null;
            }
        }
    }
}
