using System.Security.Cryptography.X509Certificates;
using UnityEngine.Networking;

public class WebRequestCert : CertificateHandler
{
    private string _url = "";

    public WebRequestCert(string url)
    {
        _url = url;
    }

    /// <summary>
    /// Rejects empty data, any certificate whose chain cannot be built against the device's
    /// trust store, and any certificate not issued for the host of the request's URL; parsing
    /// errors count as rejection.
    /// </summary>
    protected override bool ValidateCertificate(byte[] certificateData)
    {
        if (certificateData == null || certificateData.Length == 0)
        {
            return false;
        }
        try
        {
            var certificate = new X509Certificate2(certificateData);
            var chain = new X509Chain();
            return chain.Build(certificate) && certificate.MatchesHostname(new System.Uri(_url).Host);
        }
        catch (System.Exception)
        {
            return false;
        }
    }
}
