// Stand-in for UnityEngine.Networking.CertificateHandler (Unity engine): decides whether an https
// server certificate is accepted. The base rejects every certificate, as Unity's does.
using System;

namespace UnityEngine.Networking
{
    public class CertificateHandler : IDisposable
    {
        protected virtual bool ValidateCertificate(byte[] certificateData)
        {
            return false;
        }

        internal bool Validate(byte[] certificateData)
        {
            return ValidateCertificate(certificateData);
        }

        public void Dispose()
        {
        }
    }
}
