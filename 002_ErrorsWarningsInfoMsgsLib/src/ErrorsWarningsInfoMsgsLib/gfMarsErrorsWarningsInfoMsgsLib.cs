/*
 * Builds user-facing error and info text from a fixed table of numbered message templates. A
 * caller picks a template by index and can add a contact paragraph after it. Placeholder tokens
 * such as <EMAIL> or <USERID> are then filled in by plain string replacement. The two
 * gfEnhancedMessage overloads share the same table, suffix and newline fields, and differ only in
 * whether a subscription status value is substituted. Nothing is cached between calls, so each
 * call rebuilds its result from the current field values.
 */
using System;

namespace gfMarsErrorsWarningsInfoMsgsLib
{
    /// <summary>
    /// Holds no state beyond the template strings, so one instance can serve any number of calls.
    /// </summary>
    public class gfMarsErrorsWarningsInfoMsgsLib
    {

        /// <summary>
        /// Separator placed before the contact suffix when the text is shown in a Windows form; on
        /// Windows, where Environment.NewLine is "\r\n", this gives "\r\n\r\n".
        /// </summary>
        private string windowsFormNewLines = Environment.NewLine + Environment.NewLine;
        /// <summary>
        /// Separator used when the text is not for a Windows form; it matches the bare "\n\n"
        /// breaks already inside the message templates.
        /// </summary>
        private string messageBoxNewLines = "\n\n";


        /// <summary>
        /// Leaves any &lt;SUBSCRIPTIONSTATUS&gt; token untouched, so templates 6 and 9 keep that
        /// token literally unless the other overload is used.
        /// </summary>
        public string gfEnhancedMessage(int msgIx, string email, string phone, string accessKey, bool addContactSuffix, bool isForWindowsForm, string userId)
        {
            string returnVal = "";

            // Only the gap between the template and the contact suffix follows isForWindowsForm;
            // breaks written inside the templates stay "\n\n" either way.
            string newLines = windowsFormNewLines;
            if (!isForWindowsForm)
                newLines = messageBoxNewLines;

            // msgIx is a direct array index, so any value outside 0 to messages.Length - 1 (0 to
            // 24 with the table below) throws IndexOutOfRangeException before any text is built.
            returnVal = messages[msgIx];
            // The suffix is appended before the replacements run, so its <EMAIL>, <PHONE> and
            // <ACCESSKEY> tokens are filled in along with those in the template.
            if (addContactSuffix)
                returnVal = returnVal + newLines + messageContactSuffix;

            // Replacements run in sequence on the growing result, so a substituted value that
            // itself contains a later token, such as an email holding "<PHONE>", gets that token
            // replaced too. Passing null as a replacement value removes the token, as
            // String.Replace treats a null new value as empty.
            returnVal = returnVal.Replace("<EMAIL>", email);
            returnVal = returnVal.Replace("<PHONE>", phone);
            returnVal = returnVal.Replace("<ACCESSKEY>", accessKey);

            // Only template 13 carries <USERID>. For example, msgIx 13 with userId "u1" yields
            // "E013 - Access rights for user id u1 on this device prohibit this capability...".
            returnVal = returnVal.Replace("<USERID>", userId);

            return returnVal;
        }

        /// <summary>
        /// Same steps as the overload above, plus substitution of subscriptionStatus. This is the
        /// overload that fills the status into templates 6 and 9.
        /// </summary>
        public string gfEnhancedMessage(int msgIx, string email, string phone, string accessKey, string subscriptionStatus, bool addContactSuffix, bool isForWindowsForm, string userId)
        {
            string returnVal = "";

            string newLines = windowsFormNewLines;
            if (!isForWindowsForm)
                newLines = messageBoxNewLines;

            returnVal = messages[msgIx];
            if (addContactSuffix)
                returnVal = returnVal + newLines + messageContactSuffix;

            returnVal = returnVal.Replace("<EMAIL>", email);
            returnVal = returnVal.Replace("<PHONE>", phone);
            returnVal = returnVal.Replace("<ACCESSKEY>", accessKey);
            // Example: msgIx 6, subscriptionStatus "EXPIRED", addContactSuffix false gives "E006 -
            // Your subscription access is 'EXPIRED.' Please select 'Setup >> Registration' ...",
            // with the period ending up inside the quotes because the template places it there.
            returnVal = returnVal.Replace("<SUBSCRIPTIONSTATUS>", subscriptionStatus);
            returnVal = returnVal.Replace("<USERID>", userId);

            return returnVal;
        }


        /// <summary>
        /// Each template's position in the array is its index for gfEnhancedMessage, and its code
        /// number (E000 to E024, with I008 for the one info message) matches that position.
        /// Inserting or removing an entry would shift every later index the callers rely on. The
        /// field is public and mutable, so callers can replace entries at run time. Entry 20 is a
        /// fragment that ends after "Please ", and entries 22 to 24 hold the text "XXX".
        /// </summary>
        public string[] messages = {
            //0 - None yet.
            "E000 - No messages",

            //1 - Invoice data not returned from QuickBooks.
            "E001 - An error occurred retrieving sales invoice data. Please verify that you have allowed MARS to have access to read sales invoices. Also, verify that you have created open invoices in QuickBooks within the last 24 months.\n\nTry running MARS with the checkbox for invoices unchecked, and selecting the checkboxes for sales orders or estimates.\n\nOh, and make sure you have the QuickBooks company file open before running Mars.",

            //2 - Sales order data not returned from QuickBooks.
            "E002 - An error occurred retrieving sales order data. Please verify that you have allowed MARS to have access to read sales orders. Also, verify that you have created open orders in QuickBooks within the last 24 months.\n\nTry running MARS with the checkbox for orders unchecked, and selecting the checkboxes for sales invoices or estimates.\n\nOh, and make sure you have the QuickBooks company file open before running Mars.",

            //3 - Sales estimate data not returned from QuickBooks.
            "E003 - An error occurred retrieving sales estimate data. Please verify that you have allowed MARS to have access to read sales estimates. Also, verify that you have created estimates in QuickBooks within the last 24 months.\n\nTry running MARS with the checkbox for estimates unchecked, and selecting the checkboxes for sales invoices or orders.\n\nOh, and make sure you have the QuickBooks company file open before running Mars.",

            //4 - Product code is not in Windows registry. This is required by logic in the app.
            "E004 - No product code is found for this application.  Please register your software.\n\nFrom the MARSNET main window on your desktop, select 'Setup >> Registration' and the 'Process Registration' button to re-activiate your subscription.",

            //5 - Exception found while reading computer's registry.
            "E005 - An unexpected error occurred in attempt to read MARS subscription number from your computer's registry. You may need Admin rights to run the application.",

            //6 - Bad product status. Status should be ACTIVE, TRIAL, or BONUS.
            "E006 - Your subscription access is '<SUBSCRIPTIONSTATUS>.' Please select 'Setup >> Registration' then select the button [Process Registration] to activate or reactivate your subscription.",

            //7 - Could not get the user profile for the XML or execute other methods in the  user controller.
            "E007 - An unexpected error occurred processing your company profile.",

            //8 - Access status determination.
            "I008 - You have full and unlimited access rights.",

            //9 - Access status determined to be anything other than ACTIVE, TRIAL, or BONUS.
            "E009 - Your access status is '<SUBSCRIPTIONSTATUS>.' You may need to purchase, re-purchase, or request a trial extension. From the MARSNET main window on your desktop, select 'Setup >> Registration' and the 'Process Registration' button to re-activiate your subscription.",
 
            //10 - Access suspended.
            "E010 - Your access has been suspended. From the MARSNET main window on your desktop, select 'Setup >> Registration' and the 'Process Registration' button to re-activiate your subscription.",

            //11 - Product info not found in registry.
            "E011 - An error occurred attempting to access the MARS subscription key from your local registry. Have you registered the MARS app? If so, you might not have access rights to the your computer's registry.",

            //12 - Product info not found in local config file.
            "E012 - An error occurred attempting to confirm access to the MARS app from this local computer. You might not have access rights to the your computer's registry.",

            //13 - Access to Admin tab denied for non-Admin group members
            "E013 - Access rights for user id " + "<USERID>" + " on this device prohibit this capability.  Only users with Admin rights can perform this task.\n\nPlease contact your system administrator for assistance.",

            //14 - Error accessing cloud control records; xml could not be parsed.
            "E014 - An error occurred attempting to access cloud control records.  Please confirm that you have access to the Internet.",

            //15 - Error getting access to local Excel
            "E015 - Hmmm... Microsoft Excel is not accessible. Please verify that Microsoft Excel is installed.",

            //16 - Open Excel file with purchase orders.
            "E016 - Hmmm... Not finding an active Excel spreadsheet containing the MARS MRP data.  A spreadsheet populated with the MARS data and your QuickBooks company file must be open in order to generate purchase orders.  Please to do the following:\n\n  1) First, select the <Create MRP Reports> button;\n\n  2) Then select the <Create Purchase Orders> button after the MRP data is exported to the Excel document; or,\n\n  3) Open an existing spreadsheet populated with MARS MRP data from this run, then select <Create Purchase Orders>.\n\nOTHER NOTES\n\nThe Excel document must be open and populated with the data from the MARS MRP Report.\n\nBe sure that only one instance of Excel is running on the workstation or laptop.\n\nConsider re-booting your computer to clear the memory.",

            //17 - Validating file with purchase orders.
            "E017 - Hmmm... The data in the open Excel spreadsheet doesn't comply with the MARS MRP formatting requirements. Please be sure to close any other spreadsheets before running this routine.  A spreadsheet populated with the MARS data and your QuickBooks company file must be open in order to generate purchase orders.  Please to do the following:\n\n  1) First, select the <Create MRP Reports> button;\n\n  2) Then select the <Create Purchase Orders> button after the MRP data is exported to the Excel document; or,\n\n  3) Open an existing spreadsheet populated with MARS MRP data from this run, then select <Create Prucase Orders>.\n\nOTHER NOTES\n\nThe Excel document must be open and populated with the data from the MARS MRP Report.\n\nBe sure that the first worksheet with the tab named 'Summary' in the workbook is open.\n\nBe sure that only one instance of Excel is running on the workstation or laptop.\n\nConsider re-booting your computer to clear the memory.",

            //18 - Unexpected error with QuickBooks.
            "E018 - Hmmm... An unexpected error occurred. Please be sure you have the QuickBooks company file open. Also, verify that you don't have multiple instances of QuickBooks or MARS running on your desktop.",

            //19 - Error validating MRP data is on the active Excel spreadsheet.
            "E019 - Hmmm... An unexpected error occurred. Please be sure you have a current MARS MRP spreadsheet open.",

            //20 - prefix for product status message
            "E020 - Hmmm... Please ",

            //21 - QuickBooks permission request for access to the company file.
            "E021 - QuickBooks is requesting your permission to to enable MARS access data from your company file.\n\nWhen prompted, select the option 'Yes, whenever this QuickBooks company file is open,' then folow the prompts to complete this step.",

            //22 - E022
            "E022 - XXX",

            //23 - E023
            "E023 - XXX",

            //24 - E024
            "E024 - XXX"
        };
       
        /// <summary>
        /// Appended by both overloads when addContactSuffix is true. Its three tokens are replaced
        /// with the email, phone and accessKey arguments; like the table, it is a public field that
        /// callers can overwrite before building a message.
        /// </summary>
        public string messageContactSuffix = "If this problem persist, please email <EMAIL> or call <PHONE> for assistance.\n\nPlease include your MARS subscription number <ACCESSKEY> in your email or have it ready if requested in your call.";



    }
}
