/*
 * Holds one data box login and talks to the ISDS search service through it. The constructor only
 * stores the settings. Connect builds the DataBoxSearch client from them and keeps it in a field.
 * FindDataBox and CheckDataBox both use that field, so Connect must run first; until then the
 * field is null. FindDataBox copies the ISDSOwnerInfo filter field by field into the service's
 * request and copies each returned record back into a new ISDSOwnerInfo. CheckDataBox asks for one
 * box's state and turns the service status into a plain number.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace ISDS
{
    /// <summary>
    /// Cert points Connect at the ws1c host under /certds and adds the client certificate; Password
    /// uses the ws1 host.
    /// </summary>
    public enum LoginType
    {
        Password,
        Cert
    }

    /// <summary>
    /// Prod selects mojedatovaschranka.cz and CZebox selects czebox.cz; the enum name also forms
    /// part of the application setting key read in Connect.
    /// </summary>
    public enum PortalType
    {
        CZebox,
        Prod
    }

    /// <summary>
    /// FindDataBox casts whatever number the service returns into this enum without checking it, so
    /// values other than 1 can appear; a state that was never set reads as 0.
    /// </summary>
    public enum ISDSDataBoxStateCode
    {
        dbsAccessible = 1
    }

    /// <summary>
    /// A struct, so FindDataBox fills the elements of its result array in place. The nullable
    /// dbType and biDate let a filter leave those criteria out.
    /// </summary>
    public struct ISDSOwnerInfo
    {
        public string dbID;
        public tDbType? dbType;
        public string ic;
        public string pnFirstName;
        public string pnMiddleName;
        public string pnLastName;
        public string pnLastNameAtBirth;
        public string firmName;
        public DateTime? biDate;
        public string biCity;
        public string biCounty;
        public string biState;
        public string adCity;
        public string adStreet;
        public string adNumberInStreet;
        public string adNumberInMunicipality;
        public string adZipCode;
        public string adState;
        public string nationality;
        public string email;
        public string telNumber;
        public string Identifier;
        public string RegistryCode;
        public ISDSDataBoxStateCode dbState;
        public bool dbEffectiveOVM;
        public bool dbOpenAddressing;
    }

    /// <summary>
    /// One data box login. Connect() prepares the search service; its address is the application
    /// setting ISDS_{portal}_{login type} when set, else the ISDS address.
    /// </summary>
    public class ISDSBox
    {
        // Read once, before any call: under Mono the SOAP client's first call puts the web
        // configuration in place of the application's, whose appSettings are then not found.
        private static NameValueCollection settings = ConfigurationManager.AppSettings;

        private LoginType loginType;
        private PortalType portalType;
        private string userName;
        private string password;
        private X509Certificate certificate;
        /// <summary>
        /// Set by Connect and null before it; FindDataBox and CheckDataBox call through it with no
        /// null check.
        /// </summary>
        private DataBoxSearch search;

        /// <summary>
        /// Does no network work; certificate is used only when loginType is Cert and may be null
        /// otherwise.
        /// </summary>
        public ISDSBox(LoginType loginType, PortalType portalType, string userName, string password, string loginParam, X509Certificate certificate)
        {
            this.loginType = loginType;
            this.portalType = portalType;
            this.userName = userName;
            this.password = password;
            this.certificate = certificate;
        }

        public void Connect()
        {
            string instance = portalType == PortalType.Prod ? "mojedatovaschranka.cz" : "czebox.cz";
            string url = loginType == LoginType.Cert ? "https://ws1c." + instance + "/certds/DS/df" : "https://ws1." + instance + "/DS/df";
            // The key is built from the enum names, for example "ISDS_CZebox_Password" or
            // "ISDS_Prod_Cert".
            string setting = settings["ISDS_" + portalType + "_" + loginType];

            search = new DataBoxSearch();
            // A setting that is missing or empty falls back to the built address.
            search.Url = string.IsNullOrEmpty(setting) ? url : setting;
            // Credentials are set for both login types, so a certificate login still sends the
            // user name and password.
            search.Credentials = new NetworkCredential(userName, password);
            if (loginType == LoginType.Cert)
                search.ClientCertificates.Add(certificate);
        }

        /// <summary>
        /// resultCode is the service status code as a number (0 done); dbIDOpenAddressing is the
        /// first box found that takes open addressing, else "".
        /// </summary>
        public ISDSOwnerInfo[] FindDataBox(ISDSOwnerInfo filter, out int resultCode, out string resultText, out string dbIDOpenAddressing)
        {
            tFindDBInput input = new tFindDBInput();
            input.dbOwnerInfo = new tDbOwnerInfo();
            input.dbOwnerInfo.dbID = filter.dbID;
            input.dbOwnerInfo.dbType = filter.dbType;
            input.dbOwnerInfo.ic = filter.ic;
            input.dbOwnerInfo.pnFirstName = filter.pnFirstName;
            input.dbOwnerInfo.pnMiddleName = filter.pnMiddleName;
            input.dbOwnerInfo.pnLastName = filter.pnLastName;
            input.dbOwnerInfo.pnLastNameAtBirth = filter.pnLastNameAtBirth;
            input.dbOwnerInfo.firmName = filter.firmName;
            input.dbOwnerInfo.biDate = filter.biDate;
            input.dbOwnerInfo.biCity = filter.biCity;
            input.dbOwnerInfo.biCounty = filter.biCounty;
            input.dbOwnerInfo.biState = filter.biState;
            input.dbOwnerInfo.adCity = filter.adCity;
            input.dbOwnerInfo.adStreet = filter.adStreet;
            input.dbOwnerInfo.adNumberInStreet = filter.adNumberInStreet;
            input.dbOwnerInfo.adNumberInMunicipality = filter.adNumberInMunicipality;
            input.dbOwnerInfo.adZipCode = filter.adZipCode;
            input.dbOwnerInfo.adState = filter.adState;
            input.dbOwnerInfo.nationality = filter.nationality;
            input.dbOwnerInfo.email = filter.email;
            input.dbOwnerInfo.telNumber = filter.telNumber;
            input.dbOwnerInfo.identifier = filter.Identifier;
            input.dbOwnerInfo.registryCode = filter.RegistryCode;
            // Always sent as a number string; a filter whose dbState was never set sends "0".
            input.dbOwnerInfo.dbState = ((int)filter.dbState).ToString();
            input.dbOwnerInfo.dbEffectiveOVM = filter.dbEffectiveOVM;
            input.dbOwnerInfo.dbOpenAddressing = filter.dbOpenAddressing;

            // Not caught here, so any exception from the call, such as a failed HTTP request,
            // reaches the caller.
            tFindDBOuput output = search.FindDataBox(input);
            // "0000" parses to 0, "0002" to 2 and "5001" to 5001; a code that is not numeric
            // throws FormatException.
            resultCode = int.Parse(output.dbStatus.dbStatusCode);
            resultText = output.dbStatus.dbStatusMessage;
            dbIDOpenAddressing = "";

            // When the service returns no result list, the method returns an empty array rather
            // than null.
            tDbOwnerInfo[] found = new tDbOwnerInfo[0];
            if (output.dbResults != null && output.dbResults.dbOwnerInfo != null)
                found = output.dbResults.dbOwnerInfo;

            ISDSOwnerInfo[] results = new ISDSOwnerInfo[found.Length];
            for (int i = 0; i < found.Length; i++)
            {
                results[i].dbID = found[i].dbID;
                results[i].dbType = found[i].dbType;
                results[i].ic = found[i].ic;
                results[i].pnFirstName = found[i].pnFirstName;
                results[i].pnMiddleName = found[i].pnMiddleName;
                results[i].pnLastName = found[i].pnLastName;
                results[i].pnLastNameAtBirth = found[i].pnLastNameAtBirth;
                results[i].firmName = found[i].firmName;
                results[i].biDate = found[i].biDate;
                results[i].biCity = found[i].biCity;
                results[i].biCounty = found[i].biCounty;
                results[i].biState = found[i].biState;
                results[i].adCity = found[i].adCity;
                results[i].adStreet = found[i].adStreet;
                results[i].adNumberInStreet = found[i].adNumberInStreet;
                results[i].adNumberInMunicipality = found[i].adNumberInMunicipality;
                results[i].adZipCode = found[i].adZipCode;
                results[i].adState = found[i].adState;
                results[i].nationality = found[i].nationality;
                results[i].email = found[i].email;
                results[i].telNumber = found[i].telNumber;
                results[i].Identifier = found[i].identifier;
                results[i].RegistryCode = found[i].registryCode;
                // An empty dbState means that the state could not be read.
                if (!string.IsNullOrEmpty(found[i].dbState))
                    results[i].dbState = (ISDSDataBoxStateCode)int.Parse(found[i].dbState);
                // Comparing with true turns a null value into false.
                results[i].dbEffectiveOVM = found[i].dbEffectiveOVM == true;
                results[i].dbOpenAddressing = found[i].dbOpenAddressing == true;

                // Only the first match is kept. For results A (no), B (yes) and C (yes), the value
                // is B's dbID.
                if (dbIDOpenAddressing == "" && results[i].dbOpenAddressing)
                    dbIDOpenAddressing = results[i].dbID;
            }
            return results;
        }

        /// <summary>
        /// Returns the box's state (ISDSDataBoxStateCode's numbers) when the service has done the
        /// check, else 0; state gets the service's status message.
        /// </summary>
        public int CheckDataBox(string dbID, out string state)
        {
            tIdDbInput input = new tIdDbInput();
            input.dbID = dbID;

            // As in FindDataBox, a failing call throws to the caller.
            tCheckDBOutput output = search.CheckDataBox(input);
            // The message is passed back even when the status is not success.
            state = output.dbStatus.dbStatusMessage;
            // Only the exact code "0000" counts as success. With "5001", for example, the method
            // returns 0 while state still holds the service's message.
            if (output.dbStatus.dbStatusCode == "0000")
                return output.dbState;
            return 0;
        }
    }
}
