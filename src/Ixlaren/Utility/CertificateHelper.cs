/*
 * Looks up a certificate in the default X509Store (current user's personal store) by its hash
 * string, closing the store on both paths and returning the first match or null.
 */
using System.Security.Cryptography.X509Certificates;

namespace Ixlaren.Utility
{
    public class CertificateHelper
    {
        public static X509Certificate SelectX509Certificate(string hash)
        {
            X509Store store = new X509Store();
            store.Open(OpenFlags.ReadOnly);
            X509CertificateCollection certs = store.Certificates;
            int len = certs.Count;
            for (int c = 0; c < len; c++)
            {
                // Ordinal, case-sensitive equality, so the hash must be written in exactly the
                // form GetCertHashString produces.
                if (certs[c].GetCertHashString() == hash)
                {
                    X509Certificate cert = certs[c];
                    store.Close();
                    return cert;
                }
            }
            store.Close();
            return null;
        }
    }
}
