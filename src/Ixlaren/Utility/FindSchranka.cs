/*
 * Searches for ISDS data boxes and checks one box's status, either through a fresh login or
 * through the shared ObsluhaSchranky.m_ActiveBox. With prihlasit set, each call builds its own
 * ISDSBox for the test or production portal, using a password or a certificate found by hash
 * through CertificateHelper, and connects it. The search fills an owner-info filter from the
 * caller's fields, calls FindDataBox and turns the hits into CSV text via FillVysledek. Both
 * operations report through a bool plus out code and message strings rather than by throwing.
 */
using ISDS;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Ixlaren.Utility
{
    internal class FindSchranka
    {
        /// <summary>
        /// Maps the two-digit type codes to tDbType, e.g. "31" gives PFO_ADVOK; any unrecognised
        /// code such as "99" falls back to FO, the same as "40".
        /// </summary>
        private static tDbType GetTypByID(string ID)
        {
            switch (ID)
            {
                case "10": return tDbType.OVM;
                case "11": return tDbType.OVM_NOTAR;
                case "12": return tDbType.OVM_EXEKUT;
                case "20": return tDbType.PO;
                case "21": return tDbType.PO_ZAK;
                case "22": return tDbType.PO_REQ;
                case "30": return tDbType.PFO;
                case "31": return tDbType.PFO_ADVOK;
                case "32": return tDbType.PFO_DANPOR;
                case "33": return tDbType.PFO_INSSPR;
                case "40": return tDbType.FO;
                default: return tDbType.FO;
            }
        }

        /// <summary>
        /// Returns true once FindDataBox has answered, whatever its result code; errCode and errMsg
        /// then carry the service's code and text, so callers must read errCode to judge the query.
        /// On false, vysledek is empty.
        /// </summary>
        public static bool NajdiPozadovanouSchranku(bool test, string jmeno, string heslo, string certifikat, bool prihlasit, string typ,
                                                            string fSchrankaID, string fIC, string fLastName, string fFirmaName, string fLastNameBirth, DateTime fBirthDate, string fTyp,
                                                            out string vysledek, out string errCode, out string errMsg)
        {
            tDbType typSchranky = tDbType.PO;
            // With fTyp "" the type stays PO, but it is then not written into the filter either.
            if (fTyp != "") typSchranky = GetTypByID(fTyp);
            vysledek = string.Empty;
            ISDSBox box = null;
            PortalType type =  test ? PortalType.CZebox : PortalType.Prod;

            try
            {
                if (prihlasit)
                {
                    // A null certifikat means LoginType.Password with jmeno and heslo; otherwise
                    // it is treated as a certificate hash, and when no certificate matches, the
                    // call returns "-1" before any connection is attempted.
                    if (certifikat == null)
                        box = new ISDSBox(LoginType.Password, type, jmeno, heslo, "", null);
                    else
                    {
                        X509Certificate x509Certificate = CertificateHelper.SelectX509Certificate(certifikat);
                        if (x509Certificate != null)
                            box = new ISDSBox(LoginType.Cert, type, jmeno, heslo, "", x509Certificate);
                        else
                        {
                            errCode = "-1";
                            errMsg = "Chyba při přihlášení certifikátem";
                            return false;
                        }
                    }
                }
                else
                {
                    // The shared box is reused without Connect, so it must already be connected;
                    // if it is null, the first call on it throws and ends in the outer catch.
                    box = ObsluhaSchranky.m_ActiveBox;
                }

                try
                {
                    if (prihlasit)
                    {
                        // Only a box created here is connected; login or network failures surface
                        // as exceptions caught below.
                        box.Connect();
                    }
                    
                    // Every filter field is assigned explicitly: the caller's values go into dbID,
                    // ic, firmName, pnLastName, pnLastNameAtBirth, biDate and optionally dbType,
                    // and all other text fields are empty strings.
                    ISDSOwnerInfo iSDSOwnerInfo = default(ISDSOwnerInfo);
                    iSDSOwnerInfo.adCity = "";
                    iSDSOwnerInfo.adNumberInMunicipality = "";
                    iSDSOwnerInfo.adNumberInStreet = "";
                    iSDSOwnerInfo.adState = "";
                    iSDSOwnerInfo.adStreet = "";
                    iSDSOwnerInfo.adZipCode = "";
                    iSDSOwnerInfo.biCity = "";
                    iSDSOwnerInfo.biCounty = "";
                    // Years before 1901 mean no birth date: DateTime.MinValue (year 1) is sent as
                    // null, while a date in 1980 is sent unchanged.
                    if (fBirthDate.Year >= 1901)
                        iSDSOwnerInfo.biDate = fBirthDate;
                    else
                        iSDSOwnerInfo.biDate = null;
                    iSDSOwnerInfo.biState = "";
                    iSDSOwnerInfo.dbID = fSchrankaID;
                    if (fTyp.Length > 0)
                        iSDSOwnerInfo.dbType = typSchranky;
                    iSDSOwnerInfo.email = "";
                    iSDSOwnerInfo.firmName = fFirmaName;
                    iSDSOwnerInfo.ic = fIC;
                    iSDSOwnerInfo.nationality = "";
                    iSDSOwnerInfo.pnFirstName = "";
                    iSDSOwnerInfo.pnLastName = fLastName;
                    iSDSOwnerInfo.pnLastNameAtBirth = fLastNameBirth;
                    iSDSOwnerInfo.pnMiddleName = "";
                    iSDSOwnerInfo.telNumber = "";
                    iSDSOwnerInfo.dbEffectiveOVM = false;
                    iSDSOwnerInfo.Identifier = "";
                    iSDSOwnerInfo.RegistryCode = "";
                    iSDSOwnerInfo.dbState = ISDSDataBoxStateCode.dbsAccessible;
                    iSDSOwnerInfo.dbOpenAddressing = false;

                    int resultCode;
                    string resultText;
                    string dbIDOpenAddressing;
                    ISDSOwnerInfo[] Results = box.FindDataBox(iSDSOwnerInfo, out resultCode, out resultText, out dbIDOpenAddressing);

                    vysledek = FillVysledek(Results, typ);
                    errCode = resultCode.ToString();
                    errMsg = resultText;
                    return true;
                }
                finally
                {
                    // Clears only the reference to a box built for this call; the shared box is
                    // untouched, and no explicit disconnect happens here.
                    if (prihlasit) box = null;
                }
            }
            catch (Exception err)
            {
                errCode = "-1";
                errMsg = string.Format("Chyba při připojení:\n{0}", err.Message);
                return false;
            }
        }
        /// <summary>
        /// Builds CSV text: a fixed header line, then one line per owner with 12 fields, each
        /// passed through ObsluhaSchranky.DoubleQuota and wrapped in double quotes; an empty array
        /// gives only the header.
        /// </summary>
        private static string FillVysledek(ISDS.ISDSOwnerInfo[] Results, string typ)
        {
            StringBuilder vysledkyBuilder = new StringBuilder();
            vysledkyBuilder.AppendLine("sbID,dbType,ic,pnFirstName,pnLastName,firmName,adCity,adStreet,adNumberInStreet,adNumberInMunicipality,adZipCode,adState");

            foreach (ISDS.ISDSOwnerInfo result in Results)
            {
                // The argument order must stay aligned with the header columns; e.g. the fourth
                // value, pnFirstName, fills the fourth column.
                vysledkyBuilder.AppendLine(string.Format("\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\",\"{5}\",\"{6}\",\"{7}\",\"{8}\",\"{9}\",\"{10}\",\"{11}\"",
                                                                ObsluhaSchranky.DoubleQuota(result.dbID),
                                                                ObsluhaSchranky.DoubleQuota(result.dbType.ToString()),
                                                                ObsluhaSchranky.DoubleQuota(result.ic),
                                                                ObsluhaSchranky.DoubleQuota(result.pnFirstName),
                                                                ObsluhaSchranky.DoubleQuota(result.pnLastName),
                                                                ObsluhaSchranky.DoubleQuota(result.firmName),
                                                                ObsluhaSchranky.DoubleQuota(result.adCity),
                                                                ObsluhaSchranky.DoubleQuota(result.adStreet),
                                                                ObsluhaSchranky.DoubleQuota(result.adNumberInStreet),
                                                                ObsluhaSchranky.DoubleQuota(result.adNumberInMunicipality),
                                                                ObsluhaSchranky.DoubleQuota(result.adZipCode),
                                                                ObsluhaSchranky.DoubleQuota(result.adState)));
            }

            return vysledkyBuilder.ToString();
        }

        /// <summary>
        /// Uses the same login-or-reuse flow as NajdiPozadovanouSchranku but asks CheckDataBox
        /// about one box ID; the numeric status is returned as a string in retCode, with a fixed
        /// message in retMsg.
        /// </summary>
        internal static bool OverDostupnostSchranky(bool test, string jmeno, string heslo, string certifikat, bool prihlasit, string fSchrankaID, 
                                                        out string retCode, out string retMsg)
        {
            ISDSBox box = null;
            PortalType type = test ? PortalType.CZebox : PortalType.Prod;
            try
            {
                if (prihlasit)
                {
                    if (certifikat == null)
                        box = new ISDSBox(LoginType.Password, type, jmeno, heslo, "", null);
                    else
                    {
                        X509Certificate x509Certificate = CertificateHelper.SelectX509Certificate(certifikat);
                        if (x509Certificate != null)
                            box = new ISDSBox(LoginType.Cert, type, jmeno, heslo, "", x509Certificate);
                        else
                        {
                            retCode = "-1";
                            retMsg = "Chyba při přihlášení certifikátem";
                            return false;
                        }
                    }
                }
                else
                {
                    box = ObsluhaSchranky.m_ActiveBox;
                }
                try
                {
                    if (prihlasit)
                    {
                        box.Connect();
                    }
                    string state;
                    int cdrErrorCode = box.CheckDataBox(fSchrankaID, out state);
                    retCode = cdrErrorCode.ToString();

                    // Status codes map to messages: 0 or below is an error, 1 to 5 have fixed
                    // texts, and anything above 5 gets the unknown-state text.
                    if (cdrErrorCode <= 0) retMsg = "Došlo k chybě";
                    else if (cdrErrorCode == 1) retMsg = "DS je dostupná";
                    else if (cdrErrorCode == 2) retMsg = "DS je dočasně znepřístupněna, může být v později opět zpřístupněna";
                    else if (cdrErrorCode == 3) retMsg = "DS je dosud neaktivní, existuje méně než 15 dní a dosud se do ní nikdo nepřihlásil";
                    else if (cdrErrorCode == 4) retMsg = "DS je trvale znepřístupněna, čeká 3 roky na smazání";
                    else if (cdrErrorCode == 5) retMsg = "DS je smazána (přesto existuje v ISDS)";
                    else retMsg = "Neznámý stav schránky";
                    // True means only a positive status code: code 4 also returns true, so callers
                    // needing a specific state must check retCode, e.g. for "1".
                    return cdrErrorCode > 0;
                }
                finally
                {
                    if (prihlasit) box = null;
                }
            }
            catch (Exception err)
            {
                retCode = "-1";
                retMsg = string.Format("Chyba při připojení:\n{0}", err.Message);
                return false;
            }
        }
    }
}
