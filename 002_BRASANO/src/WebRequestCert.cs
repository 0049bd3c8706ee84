using System.Security.Cryptography.X509Certificates;
using UnityEngine.Networking;

public class WebRequestCert : CertificateHandler
{
    /// <summary>
    /// Rejects empty data and any certificate whose chain cannot be built against the device's
    /// trust store; parsing errors count as rejection.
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
            return chain.Build(certificate);
        }
        catch (System.Exception)
        {
            return false;
        }
    }
}
