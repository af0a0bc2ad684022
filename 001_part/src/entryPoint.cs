/*
 * Registers a product installation on this machine and reports its access status to a COM caller
 * as MarsAccessRsp XML text. processRegistration parses the request, then finds or creates the
 * product's subkey under HKEY_LOCAL_MACHINE\SOFTWARE, giving it a generated access key and an
 * encrypted rights value. It then gathers a machine fingerprint, sends a tilde-joined record
 * through cl1, and reconciles the service's verdict with the locally stored rights, rewriting them
 * when the status changes. checkRegistration asks cl2 for a verdict and, unless that verdict is
 * Closed, answers from the local encrypted rights alone. Status, expiry date and day difference
 * live in static mbsParms fields shared between calls. The accessKey field, set while parsing, is
 * reused by getWsFingerPrint and by the message and event-log calls.
 */
using System;
using System.Xml;
using System.IO;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Runtime.InteropServices;
using gfMarsErrorsWarningsInfoMsgsLib;

namespace gfMarsAccessVerification
{
    /// <summary>
    /// The fixed Guid and the AutoDual class interface expose this class to COM with a stable class
    /// id and a dual interface generated from its public members, so renaming, reordering or
    /// changing the signatures of public members changes what COM clients bind to.
    /// </summary>
    [Guid("8AB5EC36-0DCF-437C-819D-F7FA8555CC9C")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class entryPoint
    {
        /// <summary>
        /// Service client whose only use here is sending the registration record in
        /// processRegistration and returning its status reply.
        /// </summary>
        velmeNia.gfMarsProdConfigXm.Service1Client cl1 = new velmeNia.gfMarsProdConfigXm.Service1Client();
        /// <summary>
        /// Service client used for remote access-rights lookups, subscription queries, rights
        /// updates and every event-log record written by this class.
        /// </summary>
        velmeNia.gfMarsQb003.Service1Client cl2 = new velmeNia.gfMarsQb003.Service1Client();
        /// <summary>
        /// Builds the user-facing message text by message number; support contact details and the
        /// access key are passed in on each call.
        /// </summary>
        gfMarsErrorsWarningsInfoMsgsLib.gfMarsErrorsWarningsInfoMsgsLib messages = new gfMarsErrorsWarningsInfoMsgsLib.gfMarsErrorsWarningsInfoMsgsLib();
        /// <summary>
        /// Access key taken from the request XML. processRegistration and checkRegistration reset
        /// it on entry, and getWsFingerPrint and the error paths read it afterwards, so those paths
        /// must run after it has been set.
        /// </summary>
        private string accessKey;

        /// <summary>
        /// Parses the registration request, ensures the product's registry subkey holds an access
        /// key and contact details, and registers the machine with the service. It then turns the
        /// service reply plus the decrypted local rights into a response and, for some statuses, a
        /// new encrypted rights value. Most failures produce a Closed response and an event-log
        /// record. An empty service reply makes the method return an empty string.
        /// </summary>
        public string processRegistration(string xmlData)
        {
            // Status word returned by the service; it selects the branch in the write section
            // further down.
            string mnpAccess = "";
            string productCode = "";
            string companyName = "";
            string contactName = "";
            string phoneNumber = "";
            string emailAddress = "";
            string zipCode = "";
            string userId = "";
            // Cleared on every call so a key left by an earlier request is never reported for this
            // one.
            accessKey = "";

            string xmlResponseData = "";
            object Missing = System.Reflection.Missing.Value;
            XmlTextReader reader = null;

            //-------------------------------------------------
            // SERVER SECTION: ADD PRODUCT CODE TO THE REGISTRY
            //-------------------------------------------------

            try
            {
                //-------------------------------------------------------
                // Parse the parameters passed by the ValneLorTracker EXE
                //-------------------------------------------------------

                int Depth = 0;
                // Element names are matched exactly and case-sensitively; unknown elements are
                // skipped, and a field that is missing keeps its empty default.
                System.IO.StringReader xmlSR = new System.IO.StringReader(xmlData);
                reader = new XmlTextReader(xmlSR);
                // A null resolver stops the reader from fetching external DTDs or entities that
                // the input may reference.
                reader.XmlResolver = null;
                // Whitespace-only nodes are dropped, so the Read after a start tag moves to real
                // text or to the end tag rather than to indentation.
                reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
                while (reader.Read())
                {
                    Depth++;

                    if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "ProductCode")
                    {
                        // After the start tag, Read moves to the child node: for
                        // <ProductCode>abc</ProductCode> that is the text abc. For an empty
                        // element the next node has no value, so the default is kept. Only
                        // ProductCode is trimmed in this method, because it becomes part of a
                        // registry path.
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { productCode = reader.Value.ToString().Trim(); }
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "CompanyName")
                    {
                        // An ampersand in the company name, already unescaped by the reader, is
                        // stored as the word "and", so "A & B" becomes "A and B".
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { companyName = reader.Value.ToString(); companyName = companyName.Replace("&", "and"); }
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "ContactName")
                    {
                        // Whitespace-only values are ignored, but surrounding spaces on a real
                        // value are kept as sent.
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { contactName = reader.Value.ToString(); }
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "PhoneNumber")
                    {
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { phoneNumber = reader.Value.ToString(); }
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "emailAddress")
                    {
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { emailAddress = reader.Value.ToString(); }
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "ZipCode")
                    {
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { zipCode = reader.Value.ToString(); }
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "AccessKey")   //-change versioning
                    {
                        // Stored in the instance field rather than a local, because later
                        // messages, logging and getWsFingerPrint read it.
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { accessKey = reader.Value.ToString(); }
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "UserId")    //-change versioning
                    {
                        // Used only in event-log text.
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { userId = reader.Value.ToString(); }
                    }
                }
            }
            catch (Exception ex)
            {
                // Ensures messages and log records always carry a non-empty key, even when parsing
                // failed before AccessKey was read.
                if (accessKey.Length < 1) accessKey = "NOACCESSKEY";
                mnpAccess = "Error";
                // Message number 07 is shown to the user with Error as the status; the exception
                // details go only to the event log below.
                xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus><AccessMsg>" + messages.gfEnhancedMessage(07, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, true, false, "") + "</AccessMsg></MarsAccessRsp>";

                // The full exception text is sent to the remote event log through cl2.
                cl2.gfMnpBuildEventLogRecord(accessKey,"gfMarsAccessVerification", "processRegistration", "Error", "Error encountered receiving application access parameters:\n" + ex.ToString());

                reader.Close();
                return xmlResponseData;
            }

            reader.Close();

            //------------------------------
            // Update the system registry
            //------------------------------

            string wsSerialNbr = "";
            string wsSysBiosDt = "";
            string wsCPUId = "";
            string mnpAccessKey = "";
            // Date-only value used both for the rights stamps written to the registry and for
            // expiry comparisons.
            DateTime dtToday = System.DateTime.Now.Date;
            string today = "";
            string rights = "";

            try
            {
                //---------------
                // Setup Registry
                //---------------

                string strAccountName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                RegistrySecurity rSecurity = new RegistrySecurity();

                Microsoft.Win32.RegistryKey baseKey;
                Microsoft.Win32.RegistryKey baseKey2;
                Microsoft.Win32.RegistryKey baseKey3;

                // Writing under HKEY_LOCAL_MACHINE generally needs administrative rights; a
                // failure in this block ends in the outer catch with a Closed response.
                baseKey = Microsoft.Win32.Registry.LocalMachine;

                // CreateSubKey opens the subkey if it already exists and creates it otherwise, so
                // this also works on later registrations.
                baseKey2 = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\ValneLorCloud");
                baseKey3 = baseKey2.CreateSubKey(productCode);
                // Cleared before each helper call because the helpers report failure only by
                // filling this string; a real error response is always longer than five
                // characters.
                xmlResponseData = "";
                // Returns "NF" when the subkey or its AccessKey value is missing, which marks a
                // first registration on this machine.
                mnpAccessKey = gfGetMnpAccessKey(productCode, ref xmlResponseData);
                if (xmlResponseData.Length > 5)
                {
                    return xmlResponseData;
                }

                //------------------------
                // This is a NEW REGISTRY
                //------------------------

                if (mnpAccessKey == "NF")
                {
                    // First registration: the code creates a random access key and stamps trial
                    // rights dated today.
                    byte[] randomBytes = new byte[4];
                    using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                    {
                        rng.GetBytes(randomBytes);
                    }
                    // Four random bytes give an unsigned value; modulo 8999999 gives 0 to 8999998,
                    // and adding 1000000 gives 1000000 to 9999998. A raw value of 9000000, for
                    // example, yields 1, then 1000001, then the key MN1000001.
                    int rNbr = 1000000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 8999999);
                    mnpAccessKey = "MN" + rNbr.ToString();
                    baseKey3.SetValue("AccessKey", mnpAccessKey);

                    // Rights are stored as a status letter, two fixed characters and a yyyy-MM-dd
                    // date. Readers take the letter at index 0 and parse the date from
                    // Substring(3, 10), so this layout must stay the same.
                    today = "TQB" + dtToday.Date.ToString("yyyy-MM-dd");
                    // Encrypted with RijndaelSimple using the key parameters held in mbsParms;
                    // every later read of AccessRights must decrypt with the same parameters.
                    string encryptedToday = RijndaelSimple.Encrypt(today, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);
                    baseKey3.SetValue("AccessRights", encryptedToday);
                    mbsParms.accessStatus = "Trial";
                    // Trial expiry is the trial period in days counted from today; with a 30-day
                    // period it falls 30 days from now.
                    mbsParms.accessExpDate = dtToday.AddDays(mbsParms.accessTrialPeriod);
                }

                // Contact details are overwritten on every registration, not only the first.
                baseKey3.SetValue("CompanyName", companyName);
                baseKey3.SetValue("ContactName", contactName);
                baseKey3.SetValue("PhoneNumber", phoneNumber);
                baseKey3.SetValue("emailAddress", emailAddress);
                baseKey3.SetValue("ZipCode", zipCode);

                xmlResponseData = "";
                // On failure the helper fills xmlResponseData with a Closed response, and the
                // method returns it before contacting the registration service.
                getWsFingerPrint(out wsSerialNbr, out wsSysBiosDt, out wsCPUId, productCode, ref xmlResponseData);
                if (xmlResponseData.Length > 5)
                {
                    return xmlResponseData;
                }

                //--------------------------------------------
                // REGISTER with ValneLorCloud lookup DATABASE
                //--------------------------------------------

                DateTime expDate = dtToday.AddDays(mbsParms.accessTrialPeriod);
                // Positional record: key, company, contact, phone, email, zip, fingerprint serial,
                // BIOS date, CPU id, product code and trial expiry in the current culture's short
                // date format, followed by four empty fields (14 tildes, 15 fields).
                string accessKey_AccessRights_companyName_contactName_phoneNumber_emailAddress_zipCode_wsSerialNbr_wsSysBiosDt_wsCPUId_productCode_xmlData = mnpAccessKey + "~" + companyName + "~" + contactName + "~" + phoneNumber + "~" + emailAddress + "~" + zipCode + "~" + wsSerialNbr + "~" + wsSysBiosDt + "~" + wsCPUId + "~" + productCode + "~" + expDate.ToShortDateString() + "~~~~";

                // The reply is read as status|value, where value is a day count for Extend and a
                // date for Trial.
                string mnpRegistration = cl1.gfProcessMnpRegistration(accessKey_AccessRights_companyName_contactName_phoneNumber_emailAddress_zipCode_wsSerialNbr_wsSysBiosDt_wsCPUId_productCode_xmlData);

                if (mnpRegistration.Length > 0)
                {
                    // Zero means no day count was supplied, so the Extend branch below falls back
                    // to the standard trial period.
                    int addDays = 0;
                    // Defaults to today, so only a later date supplied by the service can replace
                    // the stored trial expiry in the Trial branch.
                    DateTime extendDate = System.DateTime.Now.Date;

                    // "Extend|14" gives status Extend and addDays 14. A reply of Extend or Trial
                    // with no second part throws here and ends in the outer catch.
                    string[] Rights_extendDays_extendDate = mnpRegistration.Split('|');
                    mnpAccess = Rights_extendDays_extendDate[0].Trim();
                    if (mnpAccess == "Extend")
                        addDays = Convert.ToInt32(Rights_extendDays_extendDate[1]);
                    else if (mnpAccess == "Trial")
                        extendDate = Convert.ToDateTime(Rights_extendDays_extendDate[1]);

                    // Reopened with full control because the write section below calls SetValue on
                    // this key.
                    baseKey3 = baseKey.OpenSubKey("SOFTWARE\\ValneLorCloud\\" + productCode, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

                    // gfReadMnpAccessRights 
                    try
                    {
                        object rValue = null;
                        // A missing subkey is treated the same as a missing rights value, which
                        // leads to a Closed status.
                        if (baseKey3 == null)
                            rValue = "NF";
                        else
                            rValue = baseKey3.GetValue("AccessRights", "NF");

                        rights = rValue.ToString();

                        if (rights != "NF")
                        {
                            // This read section only sets mbsParms.accessStatus, accessExpDate and
                            // daysDiff; the write section below then chooses the response from
                            // these values and the service status. Decryption or parsing errors
                            // land in the catch, which marks AccessProblem.
                            string decrypted_rights = RijndaelSimple.Decrypt(rights, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);

                            // This is an EXISTING REGISTRY
                            if ((decrypted_rights.Substring(0, 1) == "T" || decrypted_rights.Substring(0, 1) == "C") && mnpAccess == "Extend")
                            {
                                // Extend applies to trial (T) or closed (C) rights. With addDays
                                // 14 the new expiry is today plus 14 and daysDiff is 14 days; with
                                // addDays 0 the trial period is used instead.
                                mbsParms.accessStatus = "Extend";
                                mbsParms.accessExpDate = dtToday.Date;
                                if (addDays == 0)
                                    mbsParms.accessExpDate = mbsParms.accessExpDate.AddDays(mbsParms.accessTrialPeriod);
                                else
                                    mbsParms.accessExpDate = mbsParms.accessExpDate.AddDays(addDays);
                                mbsParms.daysDiff = mbsParms.accessExpDate.Date - System.DateTime.Now.Date;
                            }
                            else if (decrypted_rights.Substring(0, 1) == "T")
                            {
                                // A future date from the service wins. Otherwise the expiry is the
                                // stored stamp date plus the trial period: a stamp from 10 days
                                // ago with a 30-day period gives daysDiff 20.
                                mbsParms.accessStatus = "Trial";
                                if (extendDate.Date > System.DateTime.Now.Date)
                                    mbsParms.accessExpDate = extendDate.Date;
                                else
                                {
                                    mbsParms.accessExpDate = Convert.ToDateTime(decrypted_rights.Substring(3, 10));
                                    mbsParms.accessExpDate = mbsParms.accessExpDate.AddDays(mbsParms.accessTrialPeriod);
                                }
                                mbsParms.daysDiff = mbsParms.accessExpDate.Date - System.DateTime.Now.Date;
                            }
                            else if (decrypted_rights.Substring(0, 1) == "F")
                            {
                                // For F and P rights, accessExpDate is not set here, so it keeps
                                // whatever value the shared mbsParms field already held.
                                mbsParms.accessStatus = "Full";
                                xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mbsParms.accessStatus + "</AccessStatus>" +
                                                  "<AccessMsg>" + messages.gfEnhancedMessage(008, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, false, false, "") + "</AccessMsg></MarsAccessRsp>";
                            }
                            else if (decrypted_rights.Substring(0, 1) == "P")
                            {
                                mbsParms.accessStatus = "Purchased";
                                xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mbsParms.accessStatus + "</AccessStatus>" +
                                                  "<AccessMsg>" + messages.gfEnhancedMessage(008, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, false, false, "") + "</AccessMsg></MarsAccessRsp>";
                            }
                            else
                            {
                                // Any other letter, including C when the service did not send
                                // Extend, is treated as Closed.
                                mbsParms.accessStatus = "Closed";
                                xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mbsParms.accessStatus, true, false, "") + "</AccessMsg></MarsAccessRsp>";
                            }
                        }
                        else   // NO Registry Key Value
                        {
                            // No rights value is stored for this product.
                            mbsParms.accessStatus = "Closed";
                            xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mbsParms.accessStatus, true, false, "") + "</AccessMsg></MarsAccessRsp>";

                        }
                    }
                    catch (Exception ex)
                    {
                        // The AccessProblem marker makes the write section below skip all registry
                        // writes.
                        mbsParms.accessStatus = "AccessProblem";
                        string errMsg = messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mbsParms.accessStatus, true, false, "");
                        xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + errMsg + "</AccessMsg></MarsAccessRsp>";

                        cl2.gfMnpBuildEventLogRecord(accessKey, "gfMarsAccessVerification", "processRegistration", "Error", errMsg + "\n\nError encountered while adding product code to local machine's registry for user id " + userId + ":\n" + ex.ToString());
                    }

                    // gfWriteMnpAccessRights 
                    if (mbsParms.accessStatus != "AccessProblem")
                    {
                        // Trial from the service writes nothing. It reports the expiry if that is
                        // today or later, and otherwise answers Closed: an expiry one day before
                        // today gives the expired message.
                        if (mnpAccess == "Trial")
                        {
                            if (mbsParms.accessExpDate.Date >= dtToday.Date)
                            {
                                xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus>" +
                                                  "<AccessMsg>Your trial period expires on " + mbsParms.accessExpDate.ToString("dddd, MMMM dd, yyyy") + ".</AccessMsg>" +
                                                  "<ValneLorAccessKey>" + mnpAccessKey + "</ValneLorAccessKey></MarsAccessRsp>";
                            }
                            else
                            {
                                mnpAccess = "Closed";
                                xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus>" +
                                                  "<AccessMsg>Your trial period expired on " + mbsParms.accessExpDate.ToString("dddd, MMMM dd, yyyy") + ". Please email support@helpdesk.example to re-activate your subscription.</AccessMsg>" +
                                                  "<ValneLorAccessKey>" + mnpAccessKey + "</ValneLorAccessKey></MarsAccessRsp>";
                            }
                        }
                        else if (mnpAccess == "Extend")
                        {
                            // The new expiry date, not today, is stored in the stamp, and the
                            // reply calls the status Trial with the extended date.
                            today = "TQB" + mbsParms.accessExpDate.Date.ToString("yyyy-MM-dd");
                            string encryptedToday = RijndaelSimple.Encrypt(today, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);
                            baseKey3.SetValue("AccessRights", encryptedToday);
                            mnpAccess = "Trial";
                            xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus>" +
                                              "<AccessMsg>Your trial access is extended to " + mbsParms.accessExpDate.ToString("dddd, MMMM dd, yyyy") + ".</AccessMsg>" +
                                              "<ValneLorAccessKey>" + mnpAccessKey + "</ValneLorAccessKey></MarsAccessRsp>";
                        }
                        else if (mnpAccess == "Full" && (mbsParms.accessStatus == "Trial" || mbsParms.accessStatus == "Closed"))
                        {
                            // The F stamp is written with the expiry date from before this update;
                            // the one-year expiry is set only afterwards, in memory.
                            today = "FQB" + mbsParms.accessExpDate.Date.ToString("yyyy-MM-dd");
                            string encryptedToday = RijndaelSimple.Encrypt(today, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);
                            baseKey3.SetValue("AccessRights", encryptedToday);
                            mbsParms.accessStatus = "Full";
                            mbsParms.accessExpDate = System.DateTime.Now.AddDays(365);

                            xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus>" +
                                              "<AccessMsg>Your updated registration was successful! You have full and unlimited access!</AccessMsg>" +
                                              "<ValneLorAccessKey>" + mnpAccessKey + "</ValneLorAccessKey></MarsAccessRsp>";
                        }
                        else if (mnpAccess == "Purchased" && (mbsParms.accessStatus == "Trial" || mbsParms.accessStatus == "Closed"))
                        {
                            // Same as the Full upgrade, but the stamp uses the P letter and the
                            // status Purchased.
                            today = "PQB" + mbsParms.accessExpDate.Date.ToString("yyyy-MM-dd");
                            string encryptedToday = RijndaelSimple.Encrypt(today, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);
                            baseKey3.SetValue("AccessRights", encryptedToday);
                            mbsParms.accessStatus = "Purchased";
                            mbsParms.accessExpDate = System.DateTime.Now.AddDays(365);

                            xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus>" +
                                              "<AccessMsg>Your updated registration was successful! You have full and unlimited access!</AccessMsg>" +
                                              "<ValneLorAccessKey>" + mnpAccessKey + "</ValneLorAccessKey></MarsAccessRsp>";
                        }
                        else if (mnpAccess == "Full")
                        {
                            // The rights are already Full or Purchased, so nothing is rewritten
                            // and the reply reports the local status.
                            xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mbsParms.accessStatus + "</AccessStatus>" +
                                              "<AccessMsg>You have full and unlimited access rights.</AccessMsg>" +
                                              "</MarsAccessRsp>";
                        }
                        else if (mnpAccess == "Purchased")
                        {
                            // The service says Purchased and the local rights are neither Trial
                            // nor Closed, so the P stamp is written again with the current
                            // accessExpDate.
                            today = "PQB" + mbsParms.accessExpDate.Date.ToString("yyyy-MM-dd");
                            string encryptedToday = RijndaelSimple.Encrypt(today, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);
                            baseKey3.SetValue("AccessRights", encryptedToday);

                            xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus>" +
                                              "<AccessMsg>You have full and unlimited access rights.</AccessMsg>" +
                                              "<ValneLorAccessKey>" + mnpAccessKey + "</ValneLorAccessKey></MarsAccessRsp>";
                        }
                        else
                        {
                            // Every other service status, such as Closed or an unrecognised word,
                            // stamps C rights, so a later Extend can reopen access.
                            today = "CQB" + mbsParms.accessExpDate.Date.ToString("yyyy-MM-dd");
                            string encryptedToday = RijndaelSimple.Encrypt(today, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);
                            baseKey3.SetValue("AccessRights", encryptedToday);
                            mbsParms.accessStatus = "Closed";
                            xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mbsParms.accessStatus, true, false, "") + "</AccessMsg></MarsAccessRsp>";
                        }
                    }
                    else if (xmlResponseData.Length == 0)
                        xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, "Closed", true, false, "") + "</AccessMsg></MarsAccessRsp>";
                }

                baseKey3.Close();
                baseKey2.Close();
                baseKey.Close();
            }
            catch (Exception ex)
            {
                // Any failure during the registry or service steps ends here with a Closed
                // response; the user id and the exception go to the event log.
                if (accessKey.Length < 1) accessKey = "NOACCESSKEY";
                string errMsg = messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, "Closed", true, false, "");
                xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + errMsg + "</AccessMsg></MarsAccessRsp>";

                cl2.gfMnpBuildEventLogRecord(accessKey, "gfMarsAccessVerification", "processRegistration", "Error", errMsg + "\n\nError encountered while adding product code to local machine's registry for user id " + userId + ":\n" + ex.ToString());
            }

            //------------------------------------------------

            return xmlResponseData;
        }

        /// <summary>
        /// Returns the remote access-rights string for the key from cl2 unchanged.
        /// </summary>
        public string getRegistrationAccessRights(string accessKey)   //-change versioning
        {
            string rights = cl2.gfGetRegistrationAccessRights(accessKey);

            return rights;
        }

        /// <summary>
        /// Returns the remote subscription status for the key from cl2 unchanged.
        /// </summary>
        public string checkSubscriptionStatus(string accessKey)   //-change subscriptions
        {
            string rights = cl2.gfCheckSubscription(accessKey);

            return rights;
        }

        /// <summary>
        /// Returns the value cl2 holds as the registration's user id, which callers treat as the
        /// subscription id.
        /// </summary>
        public string getSubscriptionId(string accessKey)
        {
            string subscriptionId = cl2.gfGetRegistrationUserId(accessKey);

            return subscriptionId;
        }

        /// <summary>
        /// Forwards the row key, rights and subscription id to cl2 and returns its reply.
        /// </summary>
        public string updateRegistrationAccessRights(string rowKey, string accessRights, string subscriptionId)  //-change versioning
        {
            string mnpUpdate = "OK";

            mnpUpdate = cl2.gfUpdateRegistrationAccessRights(rowKey, accessRights, subscriptionId);

            return mnpUpdate;
        }

        /// <summary>
        /// Verifies an existing registration. A remote Closed verdict ends the check at once. Any
        /// other verdict leads to a decision from the encrypted rights in the local registry, in
        /// which case trial expiry is recomputed from the stored stamp date.
        /// </summary>
        public string checkRegistration(string xmlRequestData)
        {
            string mnpAccess = "";
            string productCode = "";
            accessKey = "";

            // Preset to Error so a parsing failure reports Error as its status.
            mnpAccess = "Error";

            string xmlResponseData = "";
            object Missing = System.Reflection.Missing.Value;
            XmlTextReader reader = null;

            //--------------------------
            // PARSE PARAMETERS
            //--------------------------

            try
            {
                int Depth = 0;
                System.IO.StringReader xmlSR = new System.IO.StringReader(xmlRequestData);
                reader = new XmlTextReader(xmlSR);
                reader.XmlResolver = null;
                reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
                while (reader.Read())
                {
                    Depth++;

                    if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "ProductCode")
                    {
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { productCode = reader.Value.ToString().Trim(); }
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name.ToString() == "AccessKey")
                    {
                        // Unlike in processRegistration, the access key is trimmed here.
                        reader.Read(); if (reader.Value.ToString().Trim().Length > 0) { accessKey = reader.Value.ToString().Trim(); }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reader errors are logged together with the raw request XML for diagnosis.
                if (accessKey.Length < 1) accessKey = "NOACCESSKEY";
                string errMsg = messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, "Closed", true, false, "");

                xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus><AccessMsg>" + errMsg + "</AccessMsg></MarsAccessRsp>";

                cl2.gfMnpBuildEventLogRecord(accessKey,"gfMarsAccessVerification", "checkRegistration", "Error", errMsg + "\n\n" + "Error encountered while verifying registration:\n" + xmlRequestData + "\n\n" + ex.ToString());

                reader.Close();
                return xmlResponseData;
            }

            reader.Close();

            //------------------------------
            // CHECK the system registry
            //------------------------------

            mnpAccess = cl2.gfGetRegistrationAccessRights(accessKey);

            // Only the exact word Closed from the service stops the check; any other reply defers
            // to the local rights.
            if (mnpAccess == "Closed")
            {
                mbsParms.accessStatus = "Closed";

                string errMsg = messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mnpAccess, true, false, "");
                xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus>" +
                                  "<AccessMsg>" + errMsg + "</AccessMsg></MarsAccessRsp>";

                // Logged with the Process category rather than Error, because a remote closure is
                // an expected outcome.
                cl2.gfMnpBuildEventLogRecord(accessKey, "gfMarsAccessVerification", "checkRegistration", "Process", errMsg + "\n\n" + xmlRequestData);
                return xmlResponseData;
            }
            else
            {
                try
                {
                    string strAccountName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                    RegistrySecurity rSecurity = new RegistrySecurity();

                    Microsoft.Win32.RegistryKey baseKey;
                    Microsoft.Win32.RegistryKey baseKey3;

                    baseKey = Microsoft.Win32.Registry.LocalMachine;
                    // Opened read-only, because this path never writes. A missing subkey leaves
                    // baseKey3 null, so GetValue throws and the inner catch answers Closed.
                    baseKey3 = baseKey.OpenSubKey("SOFTWARE\\ValneLorCloud\\" + productCode, false);

                    // gfReadMnpAccessRights 
                    try
                    {
                        object rValue = baseKey3.GetValue("AccessRights", "NF");
                        string rights = rValue.ToString();

                        if (rights != "NF")
                        {
                            // Bad data or a stamp shorter than 13 characters throws inside Decrypt
                            // or Substring and is answered with Closed by the catch below.
                            string decrypted_rights = RijndaelSimple.Decrypt(rights, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);

                            if (decrypted_rights.Substring(0, 1) == "T")
                            {
                                mbsParms.accessStatus = "Trial";
                                // Expiry is the stamp date plus the trial period. With 30 days and
                                // a stamp 10 days old, daysDiff.Days is 20 and the trial message
                                // is returned.
                                mbsParms.accessExpDate = Convert.ToDateTime(decrypted_rights.Substring(3, 10));
                                mbsParms.accessExpDate = mbsParms.accessExpDate.AddDays(mbsParms.accessTrialPeriod);
                                mbsParms.daysDiff = mbsParms.accessExpDate.Date - System.DateTime.Now.Date;
                                // The expiry day itself, where daysDiff is 0, already counts as
                                // Closed.
                                if (mbsParms.daysDiff.Days > 0)
                                {
                                    xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mbsParms.accessStatus + "</AccessStatus>" +
                                                      "<AccessMsg>Your trial period expires in " + mbsParms.daysDiff.Days.ToString() + " days. Please email support@helpdesk.example to re-activate your subscription.</AccessMsg></MarsAccessRsp>";
                                }
                                else
                                {
                                    mbsParms.accessStatus = "Closed";
                                    xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mbsParms.accessStatus + "</AccessStatus>" +
                                                      "<AccessMsg>Your trial period expired on " + mbsParms.accessExpDate.ToString("dddd, MMMM dd, yyyy") + ". Please email support@helpdesk.example to re-activate your subscription.</AccessMsg></MarsAccessRsp>";
                                }
                            }
                            else if (decrypted_rights.Substring(0, 1) == "F")
                            {
                                // Full and Purchased rights ignore any date in the stamp.
                                mbsParms.accessStatus = "Full";
                                xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mbsParms.accessStatus + "</AccessStatus>" +
                                                  "<AccessMsg>You have full and unlimited access rights.</AccessMsg></MarsAccessRsp>";
                            }
                            else if (decrypted_rights.Substring(0, 1) == "P")
                            {
                                mbsParms.accessStatus = "Purchased";
                                xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mbsParms.accessStatus + "</AccessStatus>" +
                                                  "<AccessMsg>You have full and unlimited access rights.</AccessMsg></MarsAccessRsp>";
                            }
                            else
                            {
                                // C or any unknown letter means Closed.
                                mbsParms.accessStatus = "Closed";
                                xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mbsParms.accessStatus, true, false, "") + "</AccessMsg></MarsAccessRsp>";
                            }
                        }
                        else
                        {
                            mbsParms.accessStatus = "Closed";
                            xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mbsParms.accessStatus, true, false, "") + "</AccessMsg></MarsAccessRsp>";
                        }
                    }
                    catch
                    {
                        // Any error reading or decrypting the local rights is reported as Closed
                        // without logging.
                        mbsParms.accessStatus = "Closed";
                        xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mbsParms.accessStatus, true, false, "") + "</AccessMsg></MarsAccessRsp>";
                    }
                }
                catch (Exception ex)
                {
                    // Reports the service's reply as the status with an empty message; the full
                    // message and exception go only to the log.
                    if (accessKey.Length < 1) accessKey = "NOACCESSKEY";
                    string errMsg = messages.gfEnhancedMessage(009, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, mnpAccess, true, false, "");

                    xmlResponseData = "<MarsAccessRsp><AccessStatus>" + mnpAccess + "</AccessStatus><AccessMsg></AccessMsg></MarsAccessRsp>";

                    cl2.gfMnpBuildEventLogRecord(accessKey, "gfMarsAccessVerification", "checkRegistration", "Error", errMsg + "\n\n" + "Error encountered while verifying registration:\n" + xmlRequestData + "\n\n" + ex.ToString());
                }

                //------------------------------

                return xmlResponseData;
            }
        }

        /// <summary>
        /// Reads the stored access key for the product. It returns "NF" when the subkey or value is
        /// missing. On an exception it returns NOACCESSKEY and fills xmlResponseData with a Closed
        /// response, which the caller detects by its length.
        /// </summary>
        public string gfGetMnpAccessKey(string productCode, ref string xmlResponseData)
        {
            string mnpAccessKey = "";

            string strAccountName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
            RegistrySecurity rSecurity = new RegistrySecurity();

            try
            {
                Microsoft.Win32.RegistryKey baseKey;
                Microsoft.Win32.RegistryKey baseKey3;

                baseKey = Microsoft.Win32.Registry.LocalMachine;
                // ExecuteKey rights are enough for reading; the key is not written through this
                // handle.
                baseKey3 = baseKey.OpenSubKey("SOFTWARE\\ValneLorCloud\\" + productCode, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.ExecuteKey);
                if (baseKey3 != null)
                {
                    object rValue = baseKey3.GetValue("AccessKey", "NF");
                    mnpAccessKey = rValue.ToString();
                }
                else
                    mnpAccessKey = "NF";
            }
            catch (Exception ex)
            {
                // mnpAccessKey is normally still empty here, so the placeholder is what gets
                // logged and returned.
                if (mnpAccessKey.Length < 1) mnpAccessKey = "NOACCESSKEY";
                string errMsg = messages.gfEnhancedMessage(011, mbsParms.supportEmail, mbsParms.supportPhone, mnpAccessKey, "Closed", true, false, "");

                xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + errMsg + "</AccessMsg></MarsAccessRsp>";

                cl2.gfMnpBuildEventLogRecord(mnpAccessKey, "gfMarsAccessVerification", "gfGetMnpAccessKey", "Error", errMsg + "\n\n" + "Error encountered attempting to verify accessKey:\n\n" + ex.ToString());
            }

            return mnpAccessKey;
        }

        /// <summary>
        /// Returns the contact details stored for the product, using "NF" for each value missing
        /// from an existing subkey and empty strings when the subkey itself is missing.
        /// </summary>
        public void gfGetCompanyData(string productCode, out string companyName, out string contactName, out string phoneNumber, out string emailAddress, out string zipCode)
        {
            string strAccountName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
            RegistrySecurity rSecurity = new RegistrySecurity();
            rSecurity.AddAccessRule(new RegistryAccessRule(strAccountName, RegistryRights.FullControl, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow));

            Microsoft.Win32.RegistryKey baseKey;
            Microsoft.Win32.RegistryKey baseKey3;

            baseKey = Microsoft.Win32.Registry.LocalMachine;
            // Opened with read rights only; a missing subkey gives null, which leads to the
            // empty-string outputs.
            baseKey3 = baseKey.OpenSubKey("SOFTWARE\\ValneLorCloud\\" + productCode, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.ExecuteKey);
            if (baseKey3 != null)
            {
                object rValue = baseKey3.GetValue("CompanyName", "NF");
                companyName = rValue.ToString();
                rValue = baseKey3.GetValue("ContactName", "NF");
                contactName = rValue.ToString();
                rValue = baseKey3.GetValue("PhoneNumber", "NF");
                phoneNumber = rValue.ToString();
                rValue = baseKey3.GetValue("emailAddress", "NF");
                emailAddress = rValue.ToString();
                rValue = baseKey3.GetValue("ZipCode", "NF");
                zipCode = rValue.ToString();
            }
            else
            {
                companyName = "";
                contactName = "";
                phoneNumber = "";
                emailAddress = "";
                zipCode = "";
            }
        }

        /// <summary>
        /// Encrypts with the same mbsParms key parameters used for the AccessRights values.
        /// </summary>
        public string encryptPassword(string password)     // 08 May 18
        {
            string encryptedPassword = RijndaelSimple.Encrypt(password, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);

            return encryptedPassword;
        }

        /// <summary>
        /// Decrypts with the same mbsParms parameters as encryptPassword and the rights values.
        /// </summary>
        public string decryptPassword(string encryptedPassword)     // 08 May 18
        {
            string password = RijndaelSimple.Decrypt(encryptedPassword, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);

            return password;
        }

        /// <summary>
        /// Builds the machine fingerprint sent in the registration record. On a registry read
        /// failure it fills xmlResponseData with a Closed response. It reads the accessKey field,
        /// so processRegistration must set that field before calling it.
        /// </summary>
        void getWsFingerPrint(out string wsSerialNbr, out string wsSysBiosDt, out string wsCPUId, string productCode, ref string xmlResponseData)
        {
            wsSerialNbr = "";
            wsSysBiosDt = "";
            wsCPUId = "";
            object Value = null;
            DateTime dT = System.DateTime.Now;

            // Computed from environment values before the try, so it is set even when the hardware
            // reads fail. Eight processors and three logical drives give 8-machine-domain-user-3
            // with the real names filled in.
            wsSerialNbr = System.Environment.ProcessorCount.ToString() + "-" + System.Environment.MachineName + "-" + System.Environment.UserDomainName + "-" + System.Environment.UserName + "-" + System.Environment.GetLogicalDrives().Length.ToString();

            try
            {
                Microsoft.Win32.RegistryKey baseKey;

                baseKey = Microsoft.Win32.Registry.LocalMachine;
                baseKey = baseKey.OpenSubKey("HARDWARE\\DESCRIPTION\\System");
                // The BIOS date text is parsed with the current culture and normalised to
                // yyyy-MM-dd; a missing value or unparsable text throws into the catch.
                Value = baseKey.GetValue("SystemBiosDate");
                dT = Convert.ToDateTime(Value);
                wsSysBiosDt = dT.Date.ToString("yyyy-MM-dd");

                baseKey = Microsoft.Win32.Registry.LocalMachine;
                // Only the first processor's identifier is used. If the BIOS date has already been
                // read it keeps its value even when this read fails.
                baseKey = baseKey.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");
                Value = baseKey.GetValue("Identifier");
                wsCPUId = Value.ToString();
                baseKey.Close();
            }
            catch (Exception ex)
            {
                // Placeholder key so the message and log record always carry a value.
                if (accessKey.Length < 1) accessKey = "NOACCESSKEY";
                string errMsg = messages.gfEnhancedMessage(012, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, "Closed", true, false, "");

                xmlResponseData = "<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>" + errMsg + "</AccessMsg></MarsAccessRsp>";

                cl2.gfMnpBuildEventLogRecord(accessKey, "gfMarsAccessVerification", "gfGetMnpAccessKey", "Error", errMsg + "\n\n" + "Error encountered attempting to verify accessKey:\n\n" + ex.ToString());
            }
        }

    }
}
