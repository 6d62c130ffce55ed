/*
 * Entry point for the front end. Prihlasit builds an ISDSBox, using either a password or a
 * certificate found by CertificateHelper, calls Connect on it and stores it in a static field that
 * every instance shares. NajdiSchranku and OverDostupnostSchranky pass all their arguments on to
 * FindSchranka and write the error message to the log only when that call fails. Errors come back
 * as string codes: "0" means success and "-1" means failure.
 */
using ISDS;
using Ixlaren.Log;
using Ixlaren.Utility;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Ixlaren
{
    /// <summary>
    /// The class that the front end creates: logs in to a data box, which then serves as the shared
    /// active box, and hands finding and checking boxes on to FindSchranka. A call that fails
    /// writes its message to the log file.
    /// </summary>
    public class ObsluhaSchranky
    {
        /// <summary>
        /// Static, so every ObsluhaSchranky instance shares it. Only a successful Prihlasit
        /// replaces it, so a failed login leaves the previous box in place.
        /// </summary>
        internal static ISDSBox m_ActiveBox;

        /// <summary>
        /// Escapes text for a quoted CSV field and turns null into "". For example, Alfa "Stavby"
        /// becomes Alfa ""Stavby"".
        /// </summary>
        internal static string DoubleQuota(string text)
        {
            if (text == null) return "";
            return text.Replace("\"", "\"\"");
        }

        public bool Prihlasit(bool test, string jmeno, string heslo, string certifikat, out string errCode, out string errMsg)
        {
            ISDSBox box = null;
            // The test flag selects the czebox.cz portal; otherwise Prod is used.
            PortalType type = test ? PortalType.CZebox : PortalType.Prod;
            try
            {
                // Only null selects a password login. Any other string, even an empty one, goes to
                // the certificate lookup.
                if (certifikat == null)
                    box = new ISDSBox(LoginType.Password, type, jmeno, heslo, "", null);
                else
                {
                    X509Certificate x509Certificate = CertificateHelper.SelectX509Certificate(certifikat);
                    // When no certificate matches, the method returns this fixed message without
                    // connecting.
                    if (x509Certificate != null)
                        box = new ISDSBox(LoginType.Cert, type, jmeno, heslo, "", x509Certificate);
                    else
                    {
                        errCode = "-1";
                        errMsg = "Chyba při přihlášení certifikátem";
                        WriteLogFile.WriteLog(errMsg);
                        return false;
                    }
                }
                // Connect builds the client but sends no request, so a wrong password is not
                // detected here.
                box.Connect();
                // Assigned only after Connect returns, so an exception leaves the shared box
                // unchanged.
                m_ActiveBox = box;
                errCode = "0";
                errMsg = "";
                return true;
            }
            catch (Exception err)
            {
                errCode = "-1";
                errMsg = string.Format("Chyba při připojení:\n{0}", err.Message);
                WriteLogFile.WriteLog(errMsg);
                return false;
            }
        }

        public bool NajdiSchranku(bool test, string jmeno, string heslo, string certifikat, bool prihlasit, string typ,
                                    string fSchrankaID, string fIC, string fLastName, string fFirmaName, string fLastNameBirth, DateTime fBirthDate, string fTyp,
                                    out string vysledek, out string errCode, out string errMsg)
        {
            // Every argument is passed through unchanged; on failure, errMsg is written to the
            // log.
            bool ok = FindSchranka.NajdiPozadovanouSchranku(test, jmeno, heslo, certifikat, prihlasit, typ, fSchrankaID, fIC, fLastName, fFirmaName, fLastNameBirth, fBirthDate, fTyp,
                                                            out vysledek, out errCode, out errMsg);
            if (!ok) WriteLogFile.WriteLog(errMsg);
            return ok;
        }

        public bool OverDostupnostSchranky(bool test, string jmeno, string heslo, string certifikat, bool prihlasit, string fSchrankaID,
                                            out string retCode, out string retMsg)
        {
            // Same pattern as NajdiSchranku: arguments are passed through, and on failure retMsg
            // is logged.
            bool ok = FindSchranka.OverDostupnostSchranky(test, jmeno, heslo, certifikat, prihlasit, fSchrankaID, out retCode, out retMsg);
            if (!ok) WriteLogFile.WriteLog(retMsg);
            return ok;
        }
    }
}
