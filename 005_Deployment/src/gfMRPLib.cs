/*
 * Builds a material-requirements plan from transactions read through
 * belroTro.QbXmlRequestProcessor. Unpaid invoices, open sales orders and estimates become
 * salesDemandTrx demand entries, and item and bill-of-materials data fill itemMaster and
 * itemAssembly. Demand is then netted against on-hand stock and exploded level by level into a
 * summary list (explosionSUM) and a detail list (explosionDTL). Open purchase orders and pending
 * builds join the detail list as type-4 supply rows, and suggested purchases are appended as
 * type-5 rows. Callers pass the same ArrayLists by ref from step to step. The itemsCheckList
 * field, cleared by gfRetrieveCustomerRequirements, stops repeat item lookups within a run.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using quateZa;


namespace velmeNia
{
    public class gfMRPLib
    {
        /// <summary>
        /// Remote client used only to write event-log records when a request or an XML load throws;
        /// every call here passes accessKey together with this class name and the failing method's
        /// name.
        /// </summary>
        gfMarsQb003.Service1Client cloudClient = new gfMarsQb003.Service1Client();
        /// <summary>
        /// Read from mbsParms once, when the instance is created by its field initializer. A later
        /// change to mbsParms.mnpAccessKey is not seen by an existing instance.
        /// </summary>
        string accessKey = mbsParms.mnpAccessKey;
        /// <summary>
        /// Set of item ListIDs already added to the item master in the current run. Only the keys
        /// matter; every value is an empty string. gfBuildItemTables and gfAddItemAssembly test
        /// ContainsKey before Add, which keeps Dictionary.Add from throwing on a duplicate key.
        /// Without that test, an item used by several sales lines or assemblies would also be
        /// fetched several times.
        /// </summary>
        Dictionary<string, string> itemsCheckList = new Dictionary<string, string>();

        /// <summary>
        /// Turns a numeric code plus support contact data into the user-facing text placed in
        /// rtn_msg. Codes 1, 2 and 3 are passed by the invoice, sales-order and estimate branches
        /// respectively.
        /// </summary>
        gfMarsErrorsWarningsInfoMsgsLib.gfMarsErrorsWarningsInfoMsgsLib messages = new gfMarsErrorsWarningsInfoMsgsLib.gfMarsErrorsWarningsInfoMsgsLib();

        /// <summary>
        /// Does nothing; all setup happens in the field initializers above.
        /// </summary>
        public gfMRPLib()
        { }


        /*========================================= Start Process =============================================*/

        public void gfRetrieveCustomerRequirements(DateTime schedStartDate, ref string rtn_msg, ref string response, Form1 frmMain, ref Form2 frm, ref ArrayList sales, ref EventArgs e)
        {
            // Collects demand from up to three sources, each switched on by an mbsParms flag:
            // unpaid invoice lines (SOPTYPE 13), open sales-order lines net of the invoiced
            // quantity (12), and estimate lines (11). Every kept line is appended to sales as a
            // salesDemandTrx; entries already in the list stay. A failed request or XML load ends
            // the whole method, so later sources are skipped. Both windows are activated and
            // repainted first, because the requests below block the UI thread.
            frmMain.Activate();
            frmMain.Refresh();

            frm.Activate();
            frm.Refresh();

            // Cleared so that the length tests after each request see only text produced in this
            // call.
            rtn_msg = "";

            // Starts a new dedupe run. gfBuildItemTables relies on this; if it runs without this
            // method first, keys from the previous run stay and those items are skipped.
            itemsCheckList.Clear();
            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();
            // One scratch record is reused for every line of every document and source. A header
            // field such as ReqShipDate or CUSTNMBR keeps its last value until a later element
            // overwrites it. The line branches therefore read whatever the most recent header
            // elements left here.
            quateZa.tables.GFTEMP03 sopData = new tables.GFTEMP03();
            int i = 0;

            string refNmbr = "";
            string cName = "", custNo = "", cPO = "";
            string iDesc = "";

            string itmName = "";

            // Line sequence counter shared by all three sources and never reset. LNITMSEQ is
            // therefore unique within one call but not per document. For example, an invoice with
            // two lines and then an order with three give 1, 2 and then 3, 4, 5. It also advances
            // for lines that are read but not added.
            int k = 1;
            // Counts documents across all sources, for the second progress text field.
            long frmCounter = 1;
            // frmBarUpdate is the progress step per document; qtyShipped holds the invoiced
            // quantity of the current sales-order line.
            decimal frmBarUpdate, qtyShipped;

            if (mbsParms.explodeThruInvoices)
            {
                // Status text only; the request below runs on the UI thread and blocks until the
                // response is back.
                frmMain.gfUpdateStatusBar1("Please stand by ... retrieving new invoice transactions.");
                response = "";
                // The processor fills response with the XML text and rtn_msg with any error text;
                // the EventArgs is passed through unchanged.
                qbLib.gfGetInvoicesXML(ref rtn_msg, ref response, ref e);

                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // A message longer than five characters counts as failure and returns from the
                // whole method without setting a user message. Shorter text, including empty, lets
                // parsing go ahead. The return sits inside the try only so that a LoadXml failure
                // (malformed or empty text throws XmlException) reaches the catch below.
                try { if (rtn_msg.Length > 5) { return; }; xmlDoc.LoadXml(response); }
                catch (Exception ex)
                {
                    // The full exception text goes to the remote log, while the user sees only the
                    // numbered message. Returning here also skips the sales-order and estimate
                    // sources.
                    cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfRetrieveCustomerRequirements", "Error", "Error retrieving invoice data: \n" + ex.ToString());
                    rtn_msg = messages.gfEnhancedMessage(1, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, true, true, "");
                    return;
                }

                // There may be multiple response records in the returned recordset, so find the one we are interested in 
                XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("InvoiceQueryRs");

                // GetElementsByTagName searches the whole tree, but only the first InvoiceQueryRs
                // element is read; any later ones are ignored.
                if (xmlRSList.Count > 0)
                {
                    XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                    // If statusCode, statusSeverity or statusMessage is missing, GetNamedItem
                    // returns null and reading Value throws. No handler surrounds this block, so
                    // that exception leaves the method.
                    string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                    string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                    string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;

                    // now that we found the correct Response record ...
                    // ... get the response data for this page of results 
                    XmlNodeList invoiceRetNodes = xmlRSList.Item(0).ChildNodes;

                    // Parsing starts only when the first child is an InvoiceRet element, so an
                    // empty result set adds no demand and skips the progress updates.
                    if ((invoiceRetNodes.Count > 0) && (invoiceRetNodes.Item(0).Name.Equals("InvoiceRet")))
                    {
                        // Holds the raw IsPaid text of the current invoice. Only the exact
                        // lowercase string "false" lets lines through. It is declared outside the
                        // loop, so an invoice without an IsPaid element inherits the previous
                        // invoice's value.
                        string isPaid = "";

                        for (i = 0; i < invoiceRetNodes.Count; i++)
                        {
                            // Children are handled in document order. Header elements such as
                            // TxnID, CustomerRef, RefNumber, the dates and IsPaid must come before
                            // the line elements, because the line branches emit records using
                            // whatever values are current at that moment.
                            foreach (XmlNode xmlNode in invoiceRetNodes.Item(i).ChildNodes)
                            {
                                if (xmlNode.Name.Equals("IsPaid"))
                                {
                                    isPaid = xmlNode.InnerText.Trim(); 
                                }
                                else if (xmlNode.Name.Equals("TxnID"))
                                {
                                    sopData.DOCID = xmlNode.InnerText.Trim();
                                    // Clearing cPO at each new TxnID stops a previous document's
                                    // PO number from attaching to a document that has none.
                                    cPO = "";
                                }
                                else if (xmlNode.Name.Equals("CustomerRef"))
                                {
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("ListID"))
                                        {
                                            sopData.CUSTNMBR = childNode.InnerText.Trim();
                                        }
                                        if (childNode.Name.Equals("FullName"))
                                        {
                                            cName = childNode.InnerText;
                                            // cName and custNo both take the customer's FullName:
                                            // cName goes into the demand record and custNo is only
                                            // shown as progress text. The ListID becomes CUSTNMBR,
                                            // which later steps use as the key.
                                            custNo = childNode.InnerText;
                                        }
                                    }
                                }
                                else if (xmlNode.Name.Equals("RefNumber"))
                                {
                                    sopData.SOPNUMBE = xmlNode.InnerText.Trim();
                                    refNmbr = xmlNode.InnerText.Trim();
                                }
                                else if (xmlNode.Name.Equals("PONumber"))
                                {
                                    cPO = xmlNode.InnerText.Trim();
                                }
                                else if (xmlNode.Name.Equals("TxnDate"))
                                {
                                    // DateTime.Parse uses the current culture; text it cannot read
                                    // throws FormatException, which is not caught here.
                                    sopData.DATE1 = DateTime.Parse(xmlNode.InnerText);
                                }
                                else if (xmlNode.Name.Equals("ShipDate"))
                                {
                                    sopData.ReqShipDate = DateTime.Parse(xmlNode.InnerText);
                                }
                                else if (xmlNode.Name.Equals("InvoiceLineRet"))
                                {
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("ItemRef"))
                                        {
                                            foreach (XmlNode childChildNode in childNode.ChildNodes)
                                            {
                                                if (childChildNode.Name.Equals("ListID"))
                                                {
                                                    sopData.ITEMNMBR = childChildNode.InnerText.Trim();
                                                }
                                                // ListID is the item key used by all later lookups;
                                                // FullName is kept only as the display name passed
                                                // to salesDemandTrx.
                                                if (childChildNode.Name.Equals("FullName")) itmName = childChildNode.InnerText.Trim();
                                            }
                                        }
                                        if (childNode.Name.Equals("Desc"))
                                        {
                                            iDesc = childNode.InnerText.Trim();
                                        }
                                        // Quantity completes a line. Its arrival stamps the
                                        // remaining fields and emits the record, so ItemRef and
                                        // Desc must appear before Quantity inside InvoiceLineRet
                                        // or they carry the previous line's values.
                                        if (childNode.Name.Equals("Quantity"))
                                        {
                                            sopData.QUANTITY = decimal.Parse(childNode.InnerText);

                                            sopData.USERID = mbsParms.userID;
                                            // Only the time of day is kept, placed on the fixed
                                            // date 1900-01-01; DATE1 keeps the invoice's TxnDate
                                            // on this path.
                                            sopData.TIME1 = new DateTime(1900, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                            // Both lead times start at a fixed 7.
                                            // gfAddExplosionDTL later replaces the ship lead time
                                            // with the vendor's value on the detail rows it
                                            // builds.
                                            sopData.GF_Production_Lead_Time = 7;
                                            sopData.GF_Ship_Lead_Time = 7;
                                            sopData.LNITMSEQ = k;
                                            sopData.SOPTYPE = 13; // invoice
                                            k++;
                                            // Standalone invoice lines are added for any quantity,
                                            // zero or negative included. Grouped lines below also
                                            // require a quantity above zero.
                                            if (isPaid == "false")
                                            {
                                                // For standalone lines the required ship date is
                                                // passed again in the next-to-last position, where
                                                // the grouped path passes DATE1 (the current time)
                                                // instead.
                                                sales.Add(new salesDemandTrx(sopData.ReqShipDate, sopData.SOPNUMBE,
                                                    sopData.SOPTYPE, sopData.CUSTNMBR, cName, cPO, sopData.LNITMSEQ, sopData.DOCID,
                                                    sopData.ITEMNMBR, itmName,
                                                    sopData.GF_Production_Lead_Time, sopData.GF_Ship_Lead_Time,
                                                    sopData.QUANTITY, sopData.DATE1, sopData.TIME1, "", "", 0, sopData.ReqShipDate, ""));
                                            }
                                        }
                                    }
                                }
                                else if (xmlNode.Name.Equals("InvoiceLineGroupRet"))
                                {
                                    // Group lines sit one level deeper, inside
                                    // InvoiceLineGroupRet. They use the same fields but an else-if
                                    // chain, and they stamp DATE1 with the current time rather
                                    // than the invoice date.
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("InvoiceLineRet"))
                                        {
                                            foreach (XmlNode childChildNode in childNode.ChildNodes)
                                            {
                                                if (childChildNode.Name.Equals("ItemRef"))
                                                {
                                                    foreach (XmlNode childChildChildNode in childChildNode.ChildNodes)
                                                    {
                                                        if (childChildChildNode.Name.Equals("ListID"))
                                                        {
                                                            sopData.ITEMNMBR = childChildChildNode.InnerText.Trim();
                                                        }
                                                        if (childChildChildNode.Name.Equals("FullName")) itmName = childChildChildNode.InnerText.Trim();
                                                    }
                                                }
                                                else if (childChildNode.Name.Equals("Desc"))
                                                {
                                                    iDesc = childChildNode.InnerText.Trim();
                                                }
                                                else if (childChildNode.Name.Equals("Quantity"))
                                                {
                                                    sopData.QUANTITY = decimal.Parse(childChildNode.InnerText);

                                                    sopData.USERID = mbsParms.userID;
                                                    // Overwrites any TxnDate read for this invoice with
                                                    // the current moment, so grouped lines carry the run
                                                    // time in DATE1.
                                                    sopData.DATE1 = DateTime.Now;
                                                    sopData.TIME1 = new DateTime(1900, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                                    sopData.GF_Production_Lead_Time = 7;
                                                    sopData.GF_Ship_Lead_Time = 7;
                                                    sopData.LNITMSEQ = k;
                                                    sopData.SOPTYPE = 13; // invoice
                                                    k++;
                                                    // Both conditions are needed: the invoice must be
                                                    // unpaid (exact text "false") and the line quantity
                                                    // must be positive.
                                                    if ((isPaid == "false") && (sopData.QUANTITY > 0))
                                                    {
                                                        sales.Add(new salesDemandTrx(sopData.ReqShipDate, sopData.SOPNUMBE,
                                                            sopData.SOPTYPE, sopData.CUSTNMBR, cName, cPO, sopData.LNITMSEQ, sopData.DOCID,
                                                            sopData.ITEMNMBR, itmName,
                                                            sopData.GF_Production_Lead_Time, sopData.GF_Ship_Lead_Time,
                                                            sopData.QUANTITY, sopData.DATE1, sopData.TIME1, "", "", 0, sopData.DATE1, ""));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // 100 / (Count + 1) is integer division evaluated before the
                            // conversion, so the rounding changes nothing. With 3 invoices the
                            // step is 100 / 4 = 25 and the bar shows 0, 25 and 50. With 100 or
                            // more invoices the quotient is 0, which the next line replaces with
                            // 0.001 so the bar still moves slightly.
                            frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (invoiceRetNodes.Count + 1)), 4);
                            if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                            // Caps the bar at 100 whenever the step times the index would exceed
                            // it.
                            if (frmBarUpdate * i < 101)
                            {
                                frm.gfUpdateTank1(frmBarUpdate * i);
                            }
                            else
                            {
                                frm.gfUpdateTank1(100);
                            }
                            // Re-activated on every document so the progress window stays in front
                            // during the long loop.
                            frm.Activate();
                            frm.gfUpdateText1(iDesc);
                            frm.gfUpdateText2(frmCounter.ToString());
                            frmCounter++;
                            frm.gfUpdateText3(custNo);
                            frm.gfUpdateText4(sopData.ReqShipDate.ToShortDateString());
                            frm.Refresh();
                            frmMain.Refresh();
                        }
                    }
                }
            }
            /* ---------------------------------------------------- Sales Orders ------------------------------------------------------------ */

            if (mbsParms.explodeThruOrders)
            {
                frmMain.gfUpdateStatusBar1("Please stand by ... retrieving new sales order transactions.");
                response = "";
                // Only the sales-order request receives the schedule start date. Estimates are
                // filtered later against mbsParms.scheduleStartDate, and invoices are not filtered
                // by date in this method.
                qbLib.gfGetSalesOrdersXML(schedStartDate, ref rtn_msg, ref response, ref e);

                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Same failure rule as the invoice branch: message text over five characters or an
                // XML load failure ends the method, and the estimate source is then skipped.
                try { if (rtn_msg.Length > 5) { return; }; xmlDoc.LoadXml(response); }
                catch (Exception ex)
                {
                    cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfRetrieveCustomerRequirements", "Error", "Error retrieving order data: \n" + ex.ToString());
                    // Message code 2 identifies a sales-order retrieval failure.
                    rtn_msg = messages.gfEnhancedMessage(2, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, true, true, "");
                    return;
                }

                // There may be multiple response records in the returned recordset, so find the one we are interested in 
                XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("SalesOrderQueryRs");

                if (xmlRSList.Count > 0)
                {
                    XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                    string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                    string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                    string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;

                    XmlNodeList salesOrderRetNodes = xmlRSList.Item(0).ChildNodes;

                    // Parsing starts only if the first child is a SalesOrderRet element; otherwise
                    // no order demand is added.
                    if ((salesOrderRetNodes.Count > 0) && (salesOrderRetNodes.Item(0).Name.Equals("SalesOrderRet")))
                    {
                        // These two flags gate line processing for the current order. They are
                        // cleared whenever a RefNumber is read.
                        bool isFullyInvoiced = false;
                        bool isManuallyClosed = false;

                        for (i = 0; i < salesOrderRetNodes.Count; i++)
                        {
                            foreach (XmlNode xmlNode in salesOrderRetNodes.Item(i).ChildNodes)
                            {
                                if (xmlNode.Name.Equals("TxnID"))
                                {
                                    sopData.DOCID = xmlNode.InnerText.Trim();
                                    cPO = "";
                                }
                                else if (xmlNode.Name.Equals("CustomerRef"))
                                {
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("ListID"))
                                        {
                                            sopData.CUSTNMBR = childNode.InnerText.Trim();
                                        }
                                        if (childNode.Name.Equals("FullName"))
                                        {
                                            cName = childNode.InnerText;
                                            custNo = childNode.InnerText;
                                        }
                                    }
                                }
                                else if (xmlNode.Name.Equals("RefNumber"))
                                {
                                    sopData.SOPNUMBE = xmlNode.InnerText.Trim();

                                    refNmbr = xmlNode.InnerText.Trim();
                                    // Because the flags reset on RefNumber, IsFullyInvoiced and
                                    // IsManuallyClosed must appear after RefNumber and before the
                                    // line elements. Lines read earlier than those flags are
                                    // processed as if the order were open.
                                    isFullyInvoiced = false;
                                    isManuallyClosed = false;
                                }
                                else if (xmlNode.Name.Equals("PONumber"))
                                {
                                    cPO = xmlNode.InnerText.Trim();
                                }
                                else if (xmlNode.Name.Equals("TxnDate"))
                                {
                                    sopData.DATE1 = DateTime.Parse(xmlNode.InnerText);
                                }
                                else if (xmlNode.Name.Equals("ShipDate"))
                                {
                                    sopData.ReqShipDate = DateTime.Parse(xmlNode.InnerText);
                                }
                                else if (xmlNode.Name.Equals("IsFullyInvoiced"))
                                {
                                    // bool.Parse accepts "true" or "false" in any letter case and
                                    // throws FormatException on other text, which is not caught
                                    // here.
                                    isFullyInvoiced = bool.Parse(xmlNode.InnerText);
                                }
                                else if (xmlNode.Name.Equals("IsManuallyClosed"))
                                {
                                    isManuallyClosed = bool.Parse(xmlNode.InnerText);
                                }
                                else if ((xmlNode.Name.Equals("SalesOrderLineRet")) && (!isFullyInvoiced) && (!isManuallyClosed))
                                {
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("ItemRef"))
                                        {
                                            foreach (XmlNode childChildNode in childNode.ChildNodes)
                                            {
                                                if (childChildNode.Name.Equals("ListID"))
                                                {
                                                    sopData.ITEMNMBR = childChildNode.InnerText.Trim();
                                                }
                                                if (childChildNode.Name.Equals("FullName")) itmName = childChildNode.InnerText.Trim();
                                            }
                                        }
                                        if (childNode.Name.Equals("Desc"))
                                        {
                                            iDesc = childNode.InnerText.Trim();
                                        }
                                        if (childNode.Name.Equals("Quantity"))
                                        {
                                            // On this path Quantity only stores the ordered
                                            // amount. The record is emitted when the Invoiced
                                            // element arrives.
                                            sopData.QUANTITY = decimal.Parse(childNode.InnerText);
                                        }
                                        // Invoiced completes the line: the remaining quantity is
                                        // ordered minus invoiced. For example, Quantity 10 and
                                        // Invoiced 4 add demand of 6, while Invoiced 10 leaves 0
                                        // and adds nothing. A line without an Invoiced element
                                        // emits nothing.
                                        if (childNode.Name.Equals("Invoiced"))
                                        {
                                            qtyShipped = decimal.Parse(childNode.InnerText);
                                            sopData.QUANTITY -= qtyShipped;

                                            sopData.USERID = mbsParms.userID;
                                            sopData.TIME1 = new DateTime(1900, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                            sopData.GF_Production_Lead_Time = 7;
                                            sopData.GF_Ship_Lead_Time = 7;
                                            // k advances even when the remaining quantity is zero
                                            // and no record is added.
                                            sopData.LNITMSEQ = k;
                                            sopData.SOPTYPE = 12; // sales order
                                            k++;
                                            if (sopData.QUANTITY > 0)
                                            {
                                                sales.Add(new salesDemandTrx(sopData.ReqShipDate, sopData.SOPNUMBE,
                                                    sopData.SOPTYPE, sopData.CUSTNMBR, cName, cPO, sopData.LNITMSEQ, sopData.DOCID,
                                                    sopData.ITEMNMBR, itmName,
                                                    sopData.GF_Production_Lead_Time, sopData.GF_Ship_Lead_Time,
                                                    sopData.QUANTITY, sopData.DATE1, sopData.TIME1, "", "", 0, sopData.ReqShipDate, ""));
                                            }
                                            // Reset so the next line starts from zero.
                                            qtyShipped = 0;
                                        }
                                    }
                                }
                                else if ((xmlNode.Name.Equals("SalesOrderLineGroupRet")) && (!isFullyInvoiced) && (!isManuallyClosed))
                                {
                                    // Grouped order lines follow the same ordered-minus-invoiced
                                    // rule, one level deeper, and stamp DATE1 with the current
                                    // time.
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("SalesOrderLineRet"))
                                        {
                                            foreach (XmlNode childChildNode in childNode.ChildNodes)
                                            {
                                                if (childChildNode.Name.Equals("ItemRef"))
                                                {
                                                    foreach (XmlNode childChildChildNode in childChildNode.ChildNodes)
                                                    {
                                                        if (childChildChildNode.Name.Equals("ListID"))
                                                        {
                                                            sopData.ITEMNMBR = childChildChildNode.InnerText.Trim();
                                                        }
                                                        if (childChildChildNode.Name.Equals("FullName")) itmName = childChildChildNode.InnerText.Trim();
                                                    }
                                                }
                                                else if (childChildNode.Name.Equals("Desc"))
                                                {
                                                    iDesc = childChildNode.InnerText.Trim();
                                                }
                                                else if (childChildNode.Name.Equals("Quantity"))
                                                {
                                                    sopData.QUANTITY = decimal.Parse(childChildNode.InnerText);
                                                }
                                                else if (childChildNode.Name.Equals("Invoiced"))
                                                {
                                                    qtyShipped = decimal.Parse(childChildNode.InnerText);
                                                    sopData.QUANTITY -= qtyShipped;

                                                    sopData.USERID = mbsParms.userID;
                                                    // Grouped lines replace the order's TxnDate with the
                                                    // current moment, as the grouped invoice path does.
                                                    sopData.DATE1 = DateTime.Now;
                                                    sopData.TIME1 = new DateTime(1900, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                                    sopData.GF_Production_Lead_Time = 7;
                                                    sopData.GF_Ship_Lead_Time = 7;
                                                    sopData.LNITMSEQ = k;
                                                    sopData.SOPTYPE = 12; // sales order
                                                    k++;
                                                    // Only a positive remainder becomes demand; an
                                                    // over-invoiced line (negative remainder) is
                                                    // dropped.
                                                    if (sopData.QUANTITY > 0)
                                                    {
                                                        sales.Add(new salesDemandTrx(sopData.ReqShipDate, sopData.SOPNUMBE,
                                                            sopData.SOPTYPE, sopData.CUSTNMBR, cName, cPO, sopData.LNITMSEQ, sopData.DOCID,
                                                            sopData.ITEMNMBR, itmName,
                                                            sopData.GF_Production_Lead_Time, sopData.GF_Ship_Lead_Time,
                                                            sopData.QUANTITY, sopData.DATE1, sopData.TIME1, "", "", 0, sopData.DATE1, ""));
                                                    }
                                                    qtyShipped = 0;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Same integer-division progress step as the invoice loop, based on
                            // the number of orders.
                            frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (salesOrderRetNodes.Count + 1)), 4);
                            if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                            if (frmBarUpdate * i < 101)
                            {
                                frm.gfUpdateTank1(frmBarUpdate * i);
                            }
                            else
                            {
                                frm.gfUpdateTank1(100);
                            }
                            frm.gfUpdateText1(iDesc);
                            frm.gfUpdateText2(frmCounter.ToString());
                            frmCounter++;
                            frm.gfUpdateText3(custNo);
                            frm.gfUpdateText4(sopData.ReqShipDate.ToShortDateString());
                            frm.Refresh();
                            frmMain.Refresh();
                        }
                    }
                }
            }
 
            /* ------------------------------ Estimates ------------------------------------ */

            if (mbsParms.explodeThruEstimates)
            {
                frmMain.gfUpdateStatusBar1("Please stand by ... retrieving new estimate transactions.");
                response = "";
                // Estimates are requested without a date filter; the due date is compared with the
                // schedule start date per line below.
                qbLib.gfGetEstimatesXML(ref rtn_msg, ref response, ref e);

                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                try { if (rtn_msg.Length > 5) { return; }; xmlDoc.LoadXml(response); }
                catch (Exception ex)
                {
                    cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfRetrieveCustomerRequirements", "Error", "Error retrieving estimate data: \n" + ex.ToString());
                    // Message code 3 identifies an estimate retrieval failure.
                    rtn_msg = messages.gfEnhancedMessage(3, mbsParms.supportEmail, mbsParms.supportPhone, accessKey, true, true, "");
                    return;
                }

                // There may be multiple response records in the returned recordset, so find the one we are interested in 
                XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("EstimateQueryRs");

                if (xmlRSList.Count > 0)
                {
                    XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                    string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                    string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                    string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;

                    XmlNodeList estimateRetNodes = xmlRSList.Item(0).ChildNodes;

                    // Parsing starts only if the first child is an EstimateRet element.
                    if ((estimateRetNodes.Count > 0) && (estimateRetNodes.Item(0).Name.Equals("EstimateRet")))
                    {

                        for (i = 0; i < estimateRetNodes.Count; i++)
                        {
                            foreach (XmlNode xmlNode in estimateRetNodes.Item(i).ChildNodes)
                            {
                                if (xmlNode.Name.Equals("TxnID"))
                                {
                                    sopData.DOCID = xmlNode.InnerText.Trim();
                                    cPO = "";
                                }
                                else if (xmlNode.Name.Equals("CustomerRef"))
                                {
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("ListID"))
                                        {
                                            sopData.CUSTNMBR = childNode.InnerText.Trim();
                                        }
                                        if (childNode.Name.Equals("FullName"))
                                        {
                                            cName = childNode.InnerText;
                                            custNo = childNode.InnerText;
                                        }
                                    }
                                }
                                else if (xmlNode.Name.Equals("RefNumber"))
                                {
                                    sopData.SOPNUMBE = xmlNode.InnerText.Trim();

                                    refNmbr = xmlNode.InnerText.Trim();
                                }
                                else if (xmlNode.Name.Equals("PONumber"))
                                {
                                    cPO = xmlNode.InnerText.Trim();
                                }
                                else if (xmlNode.Name.Equals("DueDate"))
                                {
                                    // Estimates take DueDate as the required ship date; no TxnDate
                                    // or ShipDate is read on this path.
                                    sopData.ReqShipDate = DateTime.Parse(xmlNode.InnerText);
                                }
                                else if (xmlNode.Name.Equals("EstimateLineRet"))
                                {
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("ItemRef"))
                                        {
                                            foreach (XmlNode childChildNode in childNode.ChildNodes)
                                            {
                                                if (childChildNode.Name.Equals("ListID"))
                                                {
                                                    sopData.ITEMNMBR = childChildNode.InnerText.Trim();
                                                }
                                                if (childChildNode.Name.Equals("FullName")) itmName = childChildNode.InnerText.Trim();
                                            }
                                        }
                                        if (childNode.Name.Equals("Desc"))
                                        {
                                            iDesc = childNode.InnerText.Trim();
                                        }
                                        // Standalone estimate lines are kept only when the due
                                        // date (date part only) is on or after the schedule start
                                        // date, with no test on quantity. Grouped estimate lines
                                        // below test quantity > 0 but not the date. A line that
                                        // fails here is not numbered, so k does not advance.
                                        if ((childNode.Name.Equals("Quantity")) && (sopData.ReqShipDate.Date >= mbsParms.scheduleStartDate.Date))
                                        {
                                            sopData.QUANTITY = decimal.Parse(childNode.InnerText);

                                            sopData.USERID = mbsParms.userID;
                                            sopData.DATE1 = DateTime.Now;
                                            sopData.TIME1 = new DateTime(1900, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                            sopData.GF_Production_Lead_Time = 7;
                                            sopData.GF_Ship_Lead_Time = 7;
                                            sopData.LNITMSEQ = k;
                                            // SOPTYPE 11 marks estimate demand;
                                            // gfDeleteMatchedEstimates looks for this value when
                                            // it removes estimates that share a PO number with
                                            // another row.
                                            sopData.SOPTYPE = 11; // estimate
                                            k++;
                                            sales.Add(new salesDemandTrx(sopData.ReqShipDate, sopData.SOPNUMBE,
                                                sopData.SOPTYPE, sopData.CUSTNMBR, cName, cPO, sopData.LNITMSEQ, sopData.DOCID,
                                                sopData.ITEMNMBR, itmName,
                                                sopData.GF_Production_Lead_Time, sopData.GF_Ship_Lead_Time,
                                                sopData.QUANTITY, sopData.DATE1, sopData.TIME1, "", "", 0, sopData.DATE1, ""));
                                        }
                                    }
                                }
                                else if (xmlNode.Name.Equals("EstimateLineGroupRet"))
                                {
                                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                                    {
                                        if (childNode.Name.Equals("EstimateLineRet"))
                                        {
                                            foreach (XmlNode childChildNode in childNode.ChildNodes)
                                            {
                                                if (childChildNode.Name.Equals("ItemRef"))
                                                {
                                                    foreach (XmlNode childChildChildNode in childChildNode.ChildNodes)
                                                    {
                                                        if (childChildChildNode.Name.Equals("ListID"))
                                                        {
                                                            sopData.ITEMNMBR = childChildChildNode.InnerText.Trim();
                                                        }
                                                        if (childChildChildNode.Name.Equals("FullName")) itmName = childChildChildNode.InnerText.Trim();
                                                    }
                                                }
                                                else if (childChildNode.Name.Equals("Desc"))
                                                {
                                                    iDesc = childChildNode.InnerText.Trim();
                                                }
                                                else if (childChildNode.Name.Equals("Quantity"))
                                                {
                                                    sopData.QUANTITY = decimal.Parse(childChildNode.InnerText);

                                                    sopData.USERID = mbsParms.userID;
                                                    sopData.DATE1 = DateTime.Now;
                                                    sopData.TIME1 = new DateTime(1900, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                                    sopData.GF_Production_Lead_Time = 7;
                                                    sopData.GF_Ship_Lead_Time = 7;
                                                    sopData.LNITMSEQ = k;
                                                    sopData.SOPTYPE = 11; // estimate
                                                    k++;
                                                    // A non-positive grouped quantity is still numbered
                                                    // by k but is not added to sales.
                                                    if (sopData.QUANTITY > 0)
                                                    {
                                                        sales.Add(new salesDemandTrx(sopData.ReqShipDate, sopData.SOPNUMBE,
                                                            sopData.SOPTYPE, sopData.CUSTNMBR, cName, cPO, sopData.LNITMSEQ, sopData.DOCID,
                                                            sopData.ITEMNMBR, itmName,
                                                            sopData.GF_Production_Lead_Time, sopData.GF_Ship_Lead_Time,
                                                            sopData.QUANTITY, sopData.DATE1, sopData.TIME1, "", "", 0, sopData.DATE1, ""));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Progress step for estimates, computed the same way as for invoices
                            // and orders.
                            frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (estimateRetNodes.Count + 1)), 4);
                            if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                            if (frmBarUpdate * i < 101)
                            {
                                frm.gfUpdateTank1(frmBarUpdate * i);
                            }
                            else
                            {
                                frm.gfUpdateTank1(100);
                            }
                            frm.gfUpdateText1(iDesc);
                            frm.gfUpdateText2(frmCounter.ToString());
                            frmCounter++;
                            frm.gfUpdateText3(custNo);
                            frm.gfUpdateText4(sopData.ReqShipDate.ToShortDateString());
                            frm.Refresh();
                            frmMain.Refresh();
                        }
                    }
                }
            }
        }

        /*========================================= Build Item Lists ========================================*/

        public void gfBuildItemTables(ref string rtn_msg, ref string response, Form1 frmMain, ref Form2 frm, ref ArrayList sales, ref ArrayList itemMaster, ref ArrayList itemAssembly, ref EventArgs e)
        {
            // Loads item data for every distinct item in sales. The first line carrying a given
            // item ListID triggers quantity, vendor, site, type and assembly lookups and one
            // gfAddItemMaster call. For an assembly, that call pulls in its components through
            // gfAddItemAssembly, and from there its sub-components. Later lines with the same item
            // only move the progress bar.
            string itemType = "";
            long counter = 1;
            decimal frmBarUpdate;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();
            // tsales is replaced from the list on every iteration; the starting instance only
            // gives the variable a value.
            salesDemandTrx tsales = new salesDemandTrx();
            quateZa.tables.GFTEMP03 sopData = new tables.GFTEMP03();
            quateZa.tables.GFBMSCH1 wkArea = new tables.GFBMSCH1();
            quateZa.tables.GFVENIFO venInfo = new tables.GFVENIFO();
            quateZa.procs procs = new procs();

            for (int i = 0; i < sales.Count; i++)
            {
                tsales = (salesDemandTrx)sales[i];
                sopData.USERID = mbsParms.userID;
                sopData.ReqShipDate = tsales.ReqShipDate;
                sopData.SOPNUMBE = tsales.SOPNUMBE;
                sopData.SOPTYPE = tsales.SOPTYPE;
                sopData.ITEMNMBR = tsales.ITEMNMBR;
                sopData.CUSTNMBR = tsales.CUSTNMBR;
                sopData.LNITMSEQ = tsales.LNITMSEQ;
                sopData.DOCID = tsales.DOCID;
                sopData.GF_Production_Lead_Time = tsales.GF_Production_Lead_Time;
                sopData.GF_Ship_Lead_Time = tsales.GF_Ship_Lead_Time;
                sopData.QUANTITY = tsales.QUANTITY;
                sopData.DATE1 = tsales.DATE1;
                sopData.TIME1 = tsales.TIME1;

                // Deduplication against itemsCheckList. The key is added before any lookup, so a
                // component that refers back to an item already seen is not fetched again.
                if (!itemsCheckList.ContainsKey(tsales.ITEMNMBR))
                {
                    itemsCheckList.Add(tsales.ITEMNMBR, "");
                    procs.gfbmsch1_clear(ref wkArea);
                    procs.gfvenifo_clear(ref venInfo);

                    // Check items outstanding activity
                    qbLib.gfGetItemQuantities("", tsales.ITEMNMBR, ref rtn_msg, ref wkArea, ref venInfo, ref e);

                    // A vendor ID longer than five characters counts as present. The ship lead
                    // time is then replaced by the vendor's value, cast from long to int.
                    if (venInfo.VENDORID.Length > 5)
                    {
                        wkArea.GF_Ship_Lead_Time = (int)gfGetVendorLeadTime(venInfo.VENDORID);
                    }

                    // When more than two characters of site selection are configured, the
                    // item-wide on-hand, reorder and minimum quantities are zeroed. They are then
                    // reloaded from the selected sites only, so company totals do not remain.
                    if (mbsParms.selectedSites.Length > 2)
                    {
                        wkArea.QTYONHND = 0;
                        wkArea.REORDLVL = 0;
                        wkArea.MINORQTY = 0;
                        qbLib.gfGetSitesItemQuantities("", mbsParms.selectedSites, tsales.ITEMNMBR, ref rtn_msg, ref wkArea, ref venInfo, ref e);
                    }

                    // The type string is stored on the item master entry;
                    // gfProcessCustomerRequirements and gfExplodeThruBOM compare the same kind of
                    // value against "ItemInventory" and "ItemAssembly".
                    qbLib.gfGetItemType("", tsales.ITEMNMBR, out itemType, ref rtn_msg);
                    // Non-assemblies go in with finished-good and explode flags 0. Assemblies go
                    // in with both flags set to 1, plus a production lead time from
                    // gfGetProductionLeadTime. gfAddItemMaster then stores the explode flag as 0
                    // and loads the components at once.
                    if (!gfItemIsAssembly(tsales.ITEMNMBR, ref e))
                    {
                        gfAddItemMaster(ref itemMaster, ref itemAssembly, tsales.ITEMNMBR, wkArea.ITEMDESC, wkArea.QTYONHND,
                            wkArea.REORDLVL, 0, 0, wkArea.VENDORID, wkArea.VENDNAME, itemType, wkArea.GF_Ship_Lead_Time, wkArea.GF_Production_Lead_Time, ref e);
                    }
                    else
                    {
                        wkArea.GF_Production_Lead_Time = gfGetProductionLeadTime(tsales.ITEMNMBR);
                        gfAddItemMaster(ref itemMaster, ref itemAssembly, tsales.ITEMNMBR, wkArea.ITEMDESC, wkArea.QTYONHND,
                            wkArea.REORDLVL, 1, 1, wkArea.VENDORID, wkArea.VENDNAME, itemType, wkArea.GF_Ship_Lead_Time, wkArea.GF_Production_Lead_Time, ref e);
                    }
                }

                // Progress step from the count of demand lines, using the same integer division as
                // the retrieval loops.
                frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (sales.Count + 1)), 4);
                if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                if (frmBarUpdate * i < 101)
                {
                    frm.gfUpdateTank2(frmBarUpdate * i);
                }
                else
                {
                    frm.gfUpdateTank2(100);
                }
                frm.Activate();
                frm.gfUpdateText1(wkArea.ITEMDESC);
                frm.gfUpdateText2(counter.ToString());
                counter++;
                frm.gfUpdateText3(tsales.CUSTNAME);
                frm.gfUpdateText4(tsales.ReqShipDate.ToShortDateString());
                frm.Refresh();
                frmMain.Refresh();
            }
        }

        /*================================== Flatten All Bom Components ===================== */
        public void gfExplodeAllBomsInItemMaster(ref string rtn_msg, ref string response, Form1 frmMain, ref Form2 frm, ref ArrayList itemMaster, ref ArrayList itemAssembly, ref EventArgs e)
        {
            // Makes repeated passes over itemMaster until a pass finds no entry with NEEDTOEXPLODE
            // equal to 1. For each flagged entry, the components are added through
            // gfAddItemAssembly and the entry is replaced by a copy with the flag cleared. Entries
            // added through gfAddItemMaster in this class are stored with the flag at 0, so only
            // entries already carrying 1 give a pass work.
            bool again = true;
            itemMaster tItemMaster = new itemMaster();
            
            long counter = 1;
            decimal frmBarUpdate;
            // Termination depends on the flag being cleared below; if a flagged entry were left at
            // 1, the while would never end.
            while (again == true)    // Loop until no assemblies found
            {
                again = false;
                
                // The displayed counter restarts on every pass.
                counter = 1;
                for (int i = 0; i < itemMaster.Count; i++)
                {
                    tItemMaster = (itemMaster)itemMaster[i];
                    // The for condition re-reads Count, so items that gfAddItemAssembly appends
                    // during this pass are also visited in it.
                    if (tItemMaster.NEEDTOEXPLODE == 1)
                    {
                        again = true;
                        gfAddItemAssembly(ref itemAssembly, ref itemMaster, tItemMaster.ITEMNMBR, tItemMaster.ITEMNAME, ref e);
                        // RemoveAt followed by Insert at the same index replaces the entry in
                        // place. List order and the loop index stay valid.
                        itemMaster.RemoveAt(i);
                        // The copy passes 0 for the explode flag and 0 for the last two arguments.
                        // gfAddItemMaster fills the first of those two positions with itemCost.
                        itemMaster.Insert(i, new itemMaster(tItemMaster.ITEMNMBR, tItemMaster.ITEMNAME, tItemMaster.QTYONHND,
                                tItemMaster.REORDLVL, tItemMaster.FSHGDFLG, 0,
                                tItemMaster.PREFVENDID, tItemMaster.PREFVENDNAME, tItemMaster.ITEMTYPE, tItemMaster.SHIPLEADTIME, tItemMaster.PRODLEADTIME,
                                tItemMaster.MINIMUMORDERQTY, tItemMaster.NORMALSHIPMODE, tItemMaster.RUSHSHIPMODE,
                                0, 0));
                    }
                    // Progress uses the current Count, which can grow during the pass.
                    frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (itemMaster.Count + 1)), 4);
                    if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                    if (frmBarUpdate * i < 101)
                    {
                        frm.gfUpdateTank3(frmBarUpdate * i);
                    }
                    else
                    {
                        frm.gfUpdateTank3(100);
                    }
                    frm.Activate();
                    frm.gfUpdateText1(tItemMaster.ITEMNAME);
                    frm.gfUpdateText2(counter.ToString());
                    counter++;
                    frm.gfUpdateText3(tItemMaster.PREFVENDNAME);
                    frm.gfUpdateText4("");
                    frm.Refresh();
                    frmMain.Refresh();
                }
            }
        }

/*============================================= Test for Item Type ==========================================*/
        public bool gfItemIsAssembly(string itemNbr, ref EventArgs e)
        {
            // Returns true only when the assembly lookup returns non-empty XML and the first
            // ItemInventoryAssemblyQueryRs element's attribute at index 1 has the text "0". The
            // attribute is taken by position, not by name. If that element has fewer than two
            // attributes, Item(1) returns null and reading InnerText throws. errStatus from the
            // lookup is not consulted.
            bool isAssembly = false;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            string errStatus = "";
            string invAssXML = "";

            // The item ID is trimmed here. The first argument is "" in this call and "1" in
            // gfAddItemAssembly and gfExplodeThruBOM.
            qbLib.gfGetItemInventoryAssemblyXML("", itemNbr.Trim(), ref errStatus, ref invAssXML, ref e);

            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // An empty response leaves the document empty, so the tag search finds nothing and the
            // result is false. Non-empty but malformed text throws XmlException out to the caller,
            // because nothing catches it here.
            if (invAssXML.Trim().Length > 0) xmlDoc.LoadXml(invAssXML);

            // There may be multiple response records in the returned recordset, so find the one we are interested in 
            XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("ItemInventoryAssemblyQueryRs");

            string statusCode = (xmlRSList.Count > 0) ? xmlRSList.Item(0).Attributes.Item(1).InnerText : "";

            // Console output only; it has no effect on the result.
            Console.WriteLine("For item " + itemNbr + ": " + statusCode);

            if ((xmlRSList.Count > 0) && (invAssXML.Trim().Length > 0) && (statusCode == "0"))
            {
                isAssembly = true;
            }

            return isAssembly;
       
        }

        public bool gfItemIsAssemblyOld(string itemNbr, ref EventArgs e)
        {
            // Decides by size alone: true when the message is under five characters and the
            // trimmed response is under 75 characters. For example, an empty message with an empty
            // response returns true, while any longer response returns false.
            bool isAssembly = false;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            // Get Item info
            string rtn_msg = "";
            string response = "";
            qbLib.gfGetItemInventoryAssemblyXML("", itemNbr, ref rtn_msg, ref response, ref e);

            if (rtn_msg.Length < 5 && response.Trim().Length < 75)
            {
                isAssembly = true;
            }
         return isAssembly;

        }

/*============================================= Process and Explode all Requirements ========================*/
        public void gfProcessCustomerRequirements(ref string rtn_msg, ref string response, Form1 frmMain, ref Form2 frm, ref ArrayList sales, 
            ref ArrayList explosionSUM, ref ArrayList explosionDTL, ref ArrayList itemMaster, ref ArrayList itemAssembly, ref EventArgs e)
        {
            // Nets each demand line against on-hand stock in explosionSUM and records a detail row
            // for it. Assembly lines are matched on the component field, netted, flagged for
            // explosion and exploded by gfExplodeThruBOM. Lines for "ItemInventory" or
            // "ItemAssembly" items that fail the assembly check are matched on the parent item
            // field and netted without explosion. Lines of other item types add nothing.
            mbsParms.indentedBOMCount = 0;
            rtn_msg = "";

            bool itemFound = false;
         
            // tblLoc stays 0, so gfExplodeThruBOM scans explosionSUM from the start after its own
            // sort.
            int tblLoc = 0;
           
            decimal componentQty;
            decimal frmBarUpdate;

            string itemType = "";

            quateZa.tables.GFTEMP03 sopData = new tables.GFTEMP03();
            quateZa.tables.GFBMSCH1 wkArea = new tables.GFBMSCH1();
            quateZa.tables.GFVENIFO venInfo = new tables.GFVENIFO();
            quateZa.procs procs = new procs();

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            procs.gftemp03_clear(ref sopData);
            salesDemandTrx tSales = new salesDemandTrx();
            explosionWorkSummary tExplosionSUM = new explosionWorkSummary();

            // The static sort mode is set before Sort so the comparison uses the date-then-item
            // mode; the setting stays in effect after this method returns.
            salesDemandTrx.sortOrder = salesDemandTrx.sortMethod.dateItemOrder;
            sales.Sort();

            // Computed once, because sales does not change length inside this loop.
            frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (sales.Count + 1)), 4);

            for (int i = 0; i < sales.Count; i++)
            {
                tSales = (salesDemandTrx)sales[i];
 
                sopData.USERID = mbsParms.userID;
                sopData.ReqShipDate = tSales.ReqShipDate;
                sopData.SOPNUMBE = tSales.SOPNUMBE;
                sopData.SOPTYPE = tSales.SOPTYPE;
                sopData.ITEMNMBR = tSales.ITEMNMBR;
                sopData.CUSTNMBR = tSales.CUSTNMBR;
                sopData.LNITMSEQ = tSales.LNITMSEQ;
                sopData.DOCID = tSales.DOCID;
                sopData.GF_Production_Lead_Time = tSales.GF_Production_Lead_Time;
                sopData.GF_Ship_Lead_Time = tSales.GF_Ship_Lead_Time;
                sopData.QUANTITY = tSales.QUANTITY;
                sopData.DATE1 = tSales.DATE1;
                sopData.TIME1 = tSales.TIME1;

                // Runs a remote assembly lookup for every demand line, repeated items included.
                if (gfItemIsAssembly(sopData.ITEMNMBR, ref e))
                {

                    itemFound = false;
                    // An assembly line matches an existing summary row by component number
                    // (CMPTITNM), so repeated orders for the same assembly accumulate in one row.
                    for (int j = 0; j < explosionSUM.Count; j++)
                    {
                        tExplosionSUM = (explosionWorkSummary)explosionSUM[j];
                        if (tExplosionSUM.CMPTITNM == tSales.ITEMNMBR)
                        {
                            componentQty = tSales.QUANTITY; 
                            // Adjust for On-Hand
                            tExplosionSUM.QUANTITY = componentQty;
                            tExplosionSUM.TOTREQS = tExplosionSUM.TOTREQS + componentQty;
                            // GF_QOHCtl is the on-hand stock not yet consumed by earlier lines. It
                            // drops to zero once demand passes the on-hand amount.
                            if (tExplosionSUM.GF_QOHCtl > 0)
                            {
                                if (tExplosionSUM.QTYONHND < tExplosionSUM.TOTREQS)
                                {
                                    componentQty = componentQty - tExplosionSUM.GF_QOHCtl;
                                    tExplosionSUM.GF_QOHCtl = 0;
                                }
                                else
                                {
                                    tExplosionSUM.GF_QOHCtl = tExplosionSUM.GF_QOHCtl - componentQty;
                                    componentQty = 0;
                                }
                            }
                            else
                            {
                                // Zero or negative remaining stock adds its shortfall to this
                                // line: subtracting a negative control raises both the need and
                                // the running total.
                                componentQty = componentQty - tExplosionSUM.GF_QOHCtl;
                                tExplosionSUM.TOTREQS = tExplosionSUM.TOTREQS - tExplosionSUM.GF_QOHCtl;
                                tExplosionSUM.GF_QOHCtl = 0;
                            }
                            tExplosionSUM.NETREQS = tExplosionSUM.NETREQS + componentQty;
                            // Flag 1 makes the row eligible for the explosion pass in
                            // gfExplodeThruBOM, which only processes leading rows with this flag.
                            tExplosionSUM.GF_Unexploded_Itm = 1; // Ready for re-explosion pass
                            // Rows are replaced, not edited in place, so the new values are stored
                            // at the same index.
                            explosionSUM.RemoveAt(j);
                            explosionSUM.Insert(j, new explosionWorkSummary(tExplosionSUM.USERID, tExplosionSUM.GF_Grand_Parent_Number,
                                tExplosionSUM.GF_Grand_Parent_Name, tExplosionSUM.ITEMNMBR, tExplosionSUM.ITEMNAME, tExplosionSUM.CMPTITNM, tExplosionSUM.CMPTNAME,
                                tExplosionSUM.QUANTITY, tExplosionSUM.GF_QOHCtl, tExplosionSUM.TOTREQS, tExplosionSUM.NETREQS,
                                tExplosionSUM.QTYONHND, tExplosionSUM.REORDLVL, tExplosionSUM.SUGGESTED, tExplosionSUM.FSHGDFLG, tExplosionSUM.GF_Unexploded_Itm));
                            // The detail row copies the summary totals as they stand now, so later
                            // changes to the summary row do not alter it.
                            gfAddExplosionDTL(sales, i, explosionSUM, j, tExplosionSUM.QUANTITY, ref explosionDTL);
                            itemFound = true;
                            break;
                        }
                    }
                    if (!itemFound)
                    {
                        procs.gfbmsch1_clear(ref wkArea); 
                        procs.gfvenifo_clear(ref venInfo);

                        // Check items outstanding activity
                        qbLib.gfGetItemQuantities("", tSales.ITEMNMBR, ref rtn_msg, ref wkArea, ref venInfo, ref e);

                        if (mbsParms.selectedSites.Length > 2)
                        {
                            wkArea.QTYONHND = 0;
                            wkArea.REORDLVL = 0;
                            wkArea.MINORQTY = 0;
                            qbLib.gfGetSitesItemQuantities("", mbsParms.selectedSites, tSales.ITEMNMBR, ref rtn_msg, ref wkArea, ref venInfo, ref e);
                        }

                        wkArea.GF_Sort_By = gfRemoveQuotesFromXMLText(wkArea.GF_Sort_By);

                        // tExplosionSUM still holds the last row visited by the search. Every
                        // field read by the Add below is reassigned first, so nothing from that
                        // row carries over.
                        tExplosionSUM.NETREQS = 0;
                        componentQty = tSales.QUANTITY;
                        tExplosionSUM.QUANTITY = componentQty;
                        // A new row starts its running total at this line's quantity and its
                        // control at the looked-up on-hand quantity.
                        tExplosionSUM.TOTREQS = componentQty;
                        tExplosionSUM.QTYONHND = wkArea.QTYONHND;
                        tExplosionSUM.REORDLVL = wkArea.REORDLVL;
                        tExplosionSUM.GF_QOHCtl = wkArea.QTYONHND;
                        if (tExplosionSUM.GF_QOHCtl > 0)
                        {
                            if (tExplosionSUM.QTYONHND < tExplosionSUM.TOTREQS)
                            {
                                componentQty = componentQty - tExplosionSUM.GF_QOHCtl;
                                tExplosionSUM.GF_QOHCtl = 0;
                            }
                            else
                            {
                                tExplosionSUM.GF_QOHCtl = tExplosionSUM.GF_QOHCtl - componentQty;
                                componentQty = 0;
                            }
                        }
                        else
                        {
                            componentQty = componentQty - tExplosionSUM.GF_QOHCtl;
                            tExplosionSUM.TOTREQS = tExplosionSUM.TOTREQS - tExplosionSUM.GF_QOHCtl;
                            tExplosionSUM.GF_QOHCtl = 0;
                        }
                        tExplosionSUM.NETREQS = componentQty;
                        tExplosionSUM.GF_Unexploded_Itm = 1; // Ready for re-explosion pass

                        // The grand parent, the parent and the component are all the sold item.
                        // SUGGESTED is 0, and the finished-good and unexploded flags are both 1.
                        explosionSUM.Add(new explosionWorkSummary(mbsParms.userID, tSales.ITEMNMBR, tSales.ITEMNAME, tSales.ITEMNMBR, tSales.ITEMNAME,
                            tSales.ITEMNMBR, tSales.ITEMNAME, tExplosionSUM.QUANTITY, tExplosionSUM.GF_QOHCtl, tExplosionSUM.TOTREQS, tExplosionSUM.NETREQS,
                            tExplosionSUM.QTYONHND, tExplosionSUM.REORDLVL, 0, 1, 1));

                        // Count − 1 is the index of the row just appended.
                        gfAddExplosionDTL(sales, i, explosionSUM, explosionSUM.Count - 1, tExplosionSUM.QUANTITY, ref explosionDTL);
                    }
                    // need to explode
                    if (tExplosionSUM.QUANTITY > 0)
                    {
                        // Runs whenever the line quantity is positive, even when on-hand stock
                        // covered it. The explosion sorts explosionSUM, so indices found earlier
                        // in this loop are not valid afterwards.
                        gfExplodeThruBOM(i, sales, tblLoc, ref explosionSUM, ref explosionDTL, tSales.ReqShipDate, tSales.CUSTNAME, ref e, ref frm);
                    }
                }
                else
                {
                    qbLib.gfGetItemType("", tSales.ITEMNMBR, out itemType, ref rtn_msg);
                    // Only these two type strings go on; service and other item types are skipped
                    // without a summary or detail row.
                    if (itemType == "ItemInventory" || itemType == "ItemAssembly")
                    {
                        itemFound = false;
                        for (int j = 0; j < explosionSUM.Count; j++)
                        {
                            tExplosionSUM = (explosionWorkSummary)explosionSUM[j];
                            // Inventory lines match on ITEMNMBR. Rows appended by gfExplodeThruBOM
                            // hold the parent assembly in that field, so a sold item is netted
                            // only against rows where it is the parent, such as top-level rows.
                            if (tExplosionSUM.ITEMNMBR == tSales.ITEMNMBR)
                            {
                                componentQty = tSales.QUANTITY;
                                tExplosionSUM.QUANTITY = componentQty;
                                tExplosionSUM.TOTREQS = tExplosionSUM.TOTREQS + componentQty;
                                if (tExplosionSUM.GF_QOHCtl > 0)
                                {
                                    if (tExplosionSUM.QTYONHND < tExplosionSUM.TOTREQS)
                                    {
                                        componentQty = componentQty - tExplosionSUM.GF_QOHCtl;
                                        tExplosionSUM.GF_QOHCtl = 0;
                                    }
                                    else
                                    {
                                        tExplosionSUM.GF_QOHCtl = tExplosionSUM.GF_QOHCtl - componentQty;
                                        componentQty = 0;
                                    }
                                }
                                else
                                {
                                    componentQty = componentQty - tExplosionSUM.GF_QOHCtl;
                                    tExplosionSUM.TOTREQS = tExplosionSUM.TOTREQS - tExplosionSUM.GF_QOHCtl;
                                    tExplosionSUM.GF_QOHCtl = 0;
                                }
                                // The unexploded flag is left as stored; plain inventory rows are
                                // not sent to explosion.
                                tExplosionSUM.NETREQS = tExplosionSUM.NETREQS + componentQty;
                                explosionSUM.RemoveAt(j);
                                explosionSUM.Insert(j, new explosionWorkSummary(tExplosionSUM.USERID, tExplosionSUM.GF_Grand_Parent_Number,
                                    tExplosionSUM.GF_Grand_Parent_Name, tExplosionSUM.ITEMNMBR, tExplosionSUM.ITEMNAME, tExplosionSUM.CMPTITNM, tExplosionSUM.CMPTNAME,
                                    tExplosionSUM.QUANTITY, tExplosionSUM.GF_QOHCtl, tExplosionSUM.TOTREQS, tExplosionSUM.NETREQS,
                                    tExplosionSUM.QTYONHND, tExplosionSUM.REORDLVL, tExplosionSUM.SUGGESTED, tExplosionSUM.FSHGDFLG, tExplosionSUM.GF_Unexploded_Itm));
                                gfAddExplosionDTL(sales, i, explosionSUM, j, tExplosionSUM.QUANTITY, ref explosionDTL);
                                itemFound = true;
                                break;
                            }
                        }
                        if (!itemFound)
                        {
                            procs.gfbmsch1_clear(ref wkArea);
                            procs.gfvenifo_clear(ref venInfo);

                            // Check items outstanding activity
                            qbLib.gfGetItemQuantities("", tSales.ITEMNMBR, ref rtn_msg, ref wkArea, ref venInfo, ref e);

                            if (mbsParms.selectedSites.Length > 2)
                            {
                                wkArea.QTYONHND = 0;
                                wkArea.REORDLVL = 0;
                                wkArea.MINORQTY = 0;
                                qbLib.gfGetSitesItemQuantities("", mbsParms.selectedSites, tSales.ITEMNMBR, ref rtn_msg, ref wkArea, ref venInfo, ref e);
                            }

                            wkArea.GF_Sort_By = gfRemoveQuotesFromXMLText(wkArea.GF_Sort_By);

                            tExplosionSUM.NETREQS = 0;
                            componentQty = tSales.QUANTITY;
                            tExplosionSUM.QUANTITY = componentQty;
                            tExplosionSUM.TOTREQS = componentQty;
                            tExplosionSUM.QTYONHND = wkArea.QTYONHND;
                            tExplosionSUM.REORDLVL = wkArea.REORDLVL;
                            tExplosionSUM.GF_QOHCtl = wkArea.QTYONHND;
                            if (tExplosionSUM.GF_QOHCtl > 0)
                            {
                                if (tExplosionSUM.QTYONHND < tExplosionSUM.TOTREQS)
                                {
                                    componentQty = componentQty - tExplosionSUM.GF_QOHCtl;
                                    tExplosionSUM.GF_QOHCtl = 0;
                                }
                                else
                                {
                                    tExplosionSUM.GF_QOHCtl = tExplosionSUM.GF_QOHCtl - componentQty;
                                    componentQty = 0;
                                }
                            }
                            else
                            {
                                // In this branch TOTREQS keeps the line quantity when on hand is
                                // zero or negative; the assembly branch also raises the total by
                                // the shortfall.
                                componentQty = componentQty - tExplosionSUM.GF_QOHCtl;
                                tExplosionSUM.GF_QOHCtl = 0;
                            }
                            tExplosionSUM.NETREQS = componentQty;

                            // Finished-good and unexploded flags are 0, so gfExplodeThruBOM stops
                            // at this row.
                            explosionSUM.Add(new explosionWorkSummary(mbsParms.userID, tSales.ITEMNMBR, tSales.ITEMNAME, tSales.ITEMNMBR, tSales.ITEMNAME,
                                 tSales.ITEMNMBR, tSales.ITEMNAME, tExplosionSUM.QUANTITY, tExplosionSUM.GF_QOHCtl, tExplosionSUM.TOTREQS, tExplosionSUM.NETREQS,
                           tExplosionSUM.QTYONHND, tExplosionSUM.REORDLVL, 0, 0, 0));

                            gfAddExplosionDTL(sales, i, explosionSUM, explosionSUM.Count - 1, tExplosionSUM.QUANTITY, ref explosionDTL);
                        }
                    }
                }
                // The progress step was computed before the loop; the displayed index i starts at
                // 0.
                if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);
                if (frmBarUpdate * i < 101)
                {
                    frm.gfUpdateTank2(frmBarUpdate * i);
                }
                else
                {
                    frm.gfUpdateTank2(100);
                }

                frm.gfUpdateText2(i.ToString());
                frm.gfUpdateText3(tSales.CUSTNAME);
                frm.gfUpdateText4(tSales.ReqShipDate.ToShortDateString());
                frm.gfUpdateText1(tSales.ITEMNAME);

                frm.Refresh();

                frmMain.Refresh();
            }
        }

/*------------------------------------------------- Add Item to Item List ---------------------------------------*/
    
        public void gfAddItemMaster(ref ArrayList itemMaster, ref ArrayList itemAssembly, string itemNmbr, string itemName,
            decimal qtyOnHand, decimal reorderLvl, int finishedGoodFlag, int needToExplode, string prefVendId, string prefVendName,
            string itemType, int shipLeadTime, int prodLeadTime, ref EventArgs e)
        {
            // Appends one itemMaster entry that combines the passed stock data with looked-up ship
            // modes, purchase units and cost. A finished good (flag 1) is stored with explode flag
            // 0, and its components are loaded at once through gfAddItemAssembly, which can call
            // back here for new components. Recursion therefore follows the depth of the bill of
            // materials, and itemsCheckList stops any item from being added twice.
            string rtn_msg = "";
            string normalShipMode = "", rushShipMode = "";

            decimal purchaseUnits, itemCost = 0, itemPrice = 0;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            // Ship modes are fetched only when a vendor ID over five characters is present;
            // otherwise both stay empty.
            if (prefVendId.Length > 5)
            {
                qbLib.gfGetVendorShipModes("", prefVendId, ref rtn_msg, out normalShipMode, out rushShipMode);
            }

            // The decimal pack size is cast to int in the constructor call below, which truncates:
            // 2.5 is stored as 2.
            purchaseUnits = gfGetPurchaseUnitsForPO(itemNmbr);
            // Cost and price start at 0 and stay 0 if the lookup does not set them.
            qbLib.gfGetItemCost("", itemNmbr, ref itemCost, ref itemPrice, ref rtn_msg);
            // When the finished-good flag is 1 the stored explode flag is 0, because the
            // components are loaded right after this Add.
            itemMaster.Add(new itemMaster(itemNmbr, itemName, qtyOnHand, reorderLvl, finishedGoodFlag, (finishedGoodFlag == 1) ? 0 : needToExplode,
                    prefVendId, prefVendName, itemType, shipLeadTime, prodLeadTime, (int)purchaseUnits, normalShipMode, rushShipMode, itemCost, 0));
            // Must run after the Add, so the assembly itself is in itemMaster before its
            // components follow it.
            if (finishedGoodFlag == 1)
            {
                gfAddItemAssembly(ref itemAssembly, ref itemMaster, itemNmbr, itemName, ref e);
            }
        }

        /*-------------------------------------- Add Item Assembly to Assembly List ---------------------------------------*/
        public void gfAddItemAssembly(ref ArrayList itemAssembly, ref ArrayList itemMaster, string itemNmbr, string itemName, ref EventArgs e)
        {
            // Reads the bill of materials of itemNmbr and appends one itemAssembly row per
            // component line. Each component not yet in itemsCheckList is looked up and added to
            // itemMaster, and a component that is itself an assembly recurses through
            // gfAddItemMaster.
            string rtn_msg = "";
            string response = "";
            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            string cmptItmListId = "", cmptItemNmbr = "";
            decimal componentQty = 0;
            int i = 1;
            string itemType = "";

            // rtn_msg from this request is not checked; only a failure to load the XML stops the
            // method.
            qbLib.gfGetItemInventoryAssemblyXML("1", itemNmbr, ref rtn_msg, ref response, ref e);

            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            
            // An empty or malformed response throws XmlException; it is logged and the method
            // returns without adding components.
            try { xmlDoc.LoadXml(response); }

            catch (Exception ex)
            {
                cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfAddItemAssembly", "Error", "Error retrieving assembly data: \n" + ex.ToString());
                return;
            }


            // There may be multiple response records in the returned recordset, so find the one we are interested in 
            XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("ItemInventoryAssemblyQueryRs");

            // Only the first ItemInventoryAssemblyQueryRs element is read.
            if (xmlRSList.Count > 0)
            {
                XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;

                // now that we found the correct Response record ...
                // ... get the response data for this page of results 
                XmlNodeList itemRetNodes = xmlRSList.Item(0).ChildNodes;

                // Requires statusCode "0" as well as an ItemInventoryAssemblyRet first child; any
                // other status adds no components.
                if ((itemRetNodes.Count > 0) && (itemRetNodes.Item(0).Name.Equals("ItemInventoryAssemblyRet")) && (statusCode.Equals("0")))
                {
                    for (i = 0; i < itemRetNodes.Count; i++)
                    {
                        foreach (XmlNode xmlNode in itemRetNodes.Item(i).ChildNodes)
                        {
                            if (xmlNode.Name.Equals("ItemInventoryAssemblyLine"))
                            {
                                foreach (XmlNode childNode in xmlNode.ChildNodes)
                                {
                                    // Only components referenced through ItemInventoryRef are
                                    // read; component lines referenced by any other element are
                                    // not handled.
                                    if (childNode.Name.Equals("ItemInventoryRef"))
                                    {
                                        foreach (XmlNode childChildNode in childNode.ChildNodes)
                                        {
                                            if (childChildNode.Name.Equals("ListID"))
                                            {
                                                cmptItmListId = childChildNode.InnerText.Trim();
                                            }
                                            else if (childChildNode.Name.Equals("FullName"))
                                            {
                                                cmptItemNmbr = childChildNode.InnerText.Trim();
                                                // Apostrophes become spaces, for example "Bob's
                                                // Bolt" becomes "Bob s Bolt", so the name stays
                                                // usable in later quoted text.
                                                cmptItemNmbr = gfRemoveQuotesFromXMLText(cmptItemNmbr);
                                            }
                                        }
                                    }
                                    else if (childNode.Name.Equals("Quantity"))
                                    {
                                        // Quantity completes a component line, so the ListID and
                                        // name from ItemInventoryRef must come before it. A line
                                        // that lacks them reuses the previous component's values.
                                        componentQty = decimal.Parse(childNode.InnerText);

                                        // The assembly row is added for every line, even when the
                                        // component was seen before; only the lookups are
                                        // deduplicated.
                                        itemAssembly.Add(new itemAssembly(itemNmbr, itemName, cmptItmListId, cmptItemNmbr, componentQty));
                                        // Deduplication uses the component ListID, the same key
                                        // used for top-level items.
                                        if (!itemsCheckList.ContainsKey(cmptItmListId))
                                        {
                                            quateZa.tables.GFBMSCH1 wkArea = new tables.GFBMSCH1();
                                            quateZa.tables.GFVENIFO venInfo = new tables.GFVENIFO();
                                            quateZa.procs procs = new procs();

                                            itemsCheckList.Add(cmptItmListId, "");

                                            procs.gfbmsch1_clear(ref wkArea);
                                            procs.gfvenifo_clear(ref venInfo);

                                            // Check items outstanding activity
                                            qbLib.gfGetItemQuantities("", cmptItmListId, ref rtn_msg, ref wkArea, ref venInfo, ref e);

                                            // Vendor lead time overrides the item's ship lead time
                                            // only when a vendor ID over five characters is
                                            // present.
                                            if (venInfo.VENDORID.Length > 5)
                                            {
                                                wkArea.GF_Ship_Lead_Time = (int)gfGetVendorLeadTime(venInfo.VENDORID);
                                            }

                                            if (mbsParms.selectedSites.Length > 2)
                                            {
                                                wkArea.QTYONHND = 0;
                                                wkArea.REORDLVL = 0;
                                                wkArea.MINORQTY = 0;
                                                qbLib.gfGetSitesItemQuantities("", mbsParms.selectedSites, cmptItmListId, ref rtn_msg, ref wkArea, ref venInfo, ref e);
                                            }

                                            qbLib.gfGetItemType("", cmptItmListId, out itemType, ref rtn_msg);
                                            // Assembly components are added with both flags set to
                                            // 1, which makes gfAddItemMaster load their own
                                            // components at once.
                                            if (!gfItemIsAssembly(cmptItmListId, ref e))
                                            {
                                                gfAddItemMaster(ref itemMaster, ref itemAssembly, cmptItmListId, wkArea.ITEMDESC, wkArea.QTYONHND,
                                                    wkArea.REORDLVL, 0, 0, wkArea.VENDORID, wkArea.VENDNAME, itemType, wkArea.GF_Ship_Lead_Time, wkArea.GF_Production_Lead_Time, ref e);
                                            }
                                            else
                                            {
                                                wkArea.GF_Production_Lead_Time = gfGetProductionLeadTime(cmptItmListId);
                                                gfAddItemMaster(ref itemMaster, ref itemAssembly, cmptItmListId, wkArea.ITEMDESC, wkArea.QTYONHND,
                                                    wkArea.REORDLVL, 1, 1, wkArea.VENDORID, wkArea.VENDNAME, itemType, wkArea.GF_Ship_Lead_Time, wkArea.GF_Production_Lead_Time, ref e);
                                            }
                                        }
                                        // Leaves the loop over this line's children once Quantity
                                        // is handled, so any elements after Quantity in the line
                                        // are not read.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /*============================================ Explode Item Using BOM =======================================*/
        public void gfExplodeThruBOM(int salesIndex, ArrayList sales, int explSumIndex, ref ArrayList explosionSUM, ref ArrayList explosionDTL,
            DateTime p_req_date, string p_custName, ref EventArgs e, ref Form2 frm)
        {
            // Explodes flagged rows of explosionSUM through their bills of materials, one level
            // per pass, until a pass finds no sub-assembly. For every component line, the gross
            // need is the parent row's QUANTITY times the per-unit quantity. That need is netted
            // against an existing row for the same component, or a new row is appended, and
            // gfAddExplosionDTL records a detail row for sales line salesIndex.
            string rtn_msg = "";
            string response = "";
            long counter = 1;
            bool itemFound = false;

            decimal componentQty = 0, netQty = 0;

            int assemblyIx = 1;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();
            string componentType = "";
            quateZa.tables.GFBMSCH1 wkArea = new tables.GFBMSCH1();
            quateZa.tables.GFVENIFO venInfo = new tables.GFVENIFO();
            quateZa.procs procs = new procs();

            XmlDocument xmlDoc = new System.Xml.XmlDocument();

            salesDemandTrx tSales = new salesDemandTrx();
            explosionWorkSummary tExplosionSUM = new explosionWorkSummary();
            explosionWorkSummary wrkTExplosionSUM = new explosionWorkSummary();
            explosionWorkSummary wrkTExplosionSUM1 = new explosionWorkSummary();
            explosionWorkSummary tExplosionSUM1 = new explosionWorkSummary();

            tSales = (salesDemandTrx)sales[salesIndex];

            // bDone is a field on mbsParms, shared beyond this method; it is set false here only
            // to enter the loop.
            mbsParms.bDone = false;

            while (!mbsParms.bDone)
            {
                // Assume this pass is the last; finding an assembly component below sets it back
                // to false.
                mbsParms.bDone = true;

                // Retrieve the item defn and set flag for next level explore
                explosionWorkSummary.sortOrder = explosionWorkSummary.sortMethod.unexploded;
                // Sort by the unexploded mode and then reverse. The scan below stops at the first
                // row whose flag is not 1, so it only handles flagged rows that sit together from
                // explSumIndex onward.
                explosionSUM.Sort();
                explosionSUM.Reverse();

                // The loop re-reads Count, so rows appended during the pass lie within range, but
                // they are reached only if no unflagged row comes first.
                for (int j = explSumIndex; j < explosionSUM.Count; j++)
                {
                    tExplosionSUM = (explosionWorkSummary)explosionSUM[j];
                    if (tExplosionSUM.GF_Unexploded_Itm != 1)
                    {
                        break;
                    }
                    // The flag is cleared and written back before the request, so this row is not
                    // exploded again on a later pass.
                    tExplosionSUM.GF_Unexploded_Itm = 0;
                    explosionSUM.RemoveAt(j);
                    explosionSUM.Insert(j, new explosionWorkSummary(mbsParms.userID, tExplosionSUM.GF_Grand_Parent_Number,
                    tExplosionSUM.GF_Grand_Parent_Name, tExplosionSUM.ITEMNMBR, tExplosionSUM.ITEMNAME,
                    tExplosionSUM.CMPTITNM, tExplosionSUM.CMPTNAME, tExplosionSUM.QUANTITY, tExplosionSUM.GF_QOHCtl, tExplosionSUM.TOTREQS, tExplosionSUM.NETREQS, tExplosionSUM.QTYONHND, 
                    tExplosionSUM.REORDLVL, tExplosionSUM.SUGGESTED, tExplosionSUM.FSHGDFLG, tExplosionSUM.GF_Unexploded_Itm));

                    // Fetches the bill of materials of the row's component, which is the item
                    // being exploded at this level.
                    qbLib.gfGetItemInventoryAssemblyXML("1", tExplosionSUM.CMPTITNM, ref rtn_msg, ref response, ref e);

                    xmlDoc = new System.Xml.XmlDocument();
                    // A failure to load the XML returns from the whole explosion; rows not yet
                    // reached keep their flags.
                    try { xmlDoc.LoadXml(response); }
                    catch (Exception ex)
                    {
                        cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfExplodeThruBOM", "Error", "Error exploding data: \n" + ex.ToString());
                        return;
                    }


                    // There may be multiple response records in the returned recordset, so find the one we are interested in 
                    XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("ItemInventoryAssemblyQueryRs");
                    if (xmlRSList.Count > 0)
                    {
                        XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                        string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                        string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                        string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;

                        // now that we found the correct Response record ...
                        // ... get the response data for this page of results 
                        XmlNodeList itemRetNodes = xmlRSList.Item(0).ChildNodes;
                        // Only a successful status ("0") with ItemInventoryAssemblyRet content is
                        // exploded.
                        if ((itemRetNodes.Count > 0) && (itemRetNodes.Item(0).Name.Equals("ItemInventoryAssemblyRet")) && (statusCode.Equals("0")))
                        {
                            for (assemblyIx = 0; assemblyIx < itemRetNodes.Count; assemblyIx++)
                            {
                                foreach (XmlNode xmlNode in itemRetNodes.Item(assemblyIx).ChildNodes)
                                {
                                    if (xmlNode.Name.Equals("ItemInventoryAssemblyLine")) // Loop per Component
                                    {
                                        foreach (XmlNode childNode in xmlNode.ChildNodes)
                                        {
                                            if (childNode.Name.Equals("ItemInventoryRef"))
                                            {
                                                foreach (XmlNode childChildNode in childNode.ChildNodes)
                                                {
                                                    if (childChildNode.Name.Equals("ListID"))
                                                    {
                                                        tExplosionSUM1.CMPTITNM = childChildNode.InnerText.Trim();
                                                    }
                                                    else if (childChildNode.Name.Equals("FullName"))
                                                    {
                                                        tExplosionSUM1.CMPTNAME = childChildNode.InnerText.Trim();
                                                        tExplosionSUM1.CMPTNAME = gfRemoveQuotesFromXMLText(tExplosionSUM1.CMPTNAME);
                                                    }
                                                }
                                            }
                                            else if (childNode.Name.Equals("Quantity"))
                                            {
                                                // Per-unit component quantity. Its arrival triggers
                                                // all the processing for this component, so
                                                // ItemInventoryRef must come first within the line.
                                                componentQty = decimal.Parse(childNode.InnerText);

                                                procs.gfbmsch1_clear(ref wkArea);
                                                procs.gfvenifo_clear(ref venInfo);

                                                // Check items outstanding activity
                                                qbLib.gfGetItemQuantities("", tExplosionSUM1.CMPTITNM, ref rtn_msg, ref wkArea, ref venInfo, ref e);

                                                // Same site rule as elsewhere: with sites selected,
                                                // the on-hand and reorder quantities come from those
                                                // sites only.
                                                if (mbsParms.selectedSites.Length > 2)
                                                {
                                                    wkArea.QTYONHND = 0;
                                                    wkArea.REORDLVL = 0;
                                                    wkArea.MINORQTY = 0;
                                                    qbLib.gfGetSitesItemQuantities("", mbsParms.selectedSites, tExplosionSUM1.CMPTITNM, ref rtn_msg, ref wkArea, ref venInfo, ref e);
                                                }

                                                wkArea.GF_Sort_By = gfRemoveQuotesFromXMLText(wkArea.GF_Sort_By);

                                                // The new or updated row's parent is the component
                                                // just exploded, so rows chain level by level.
                                                wrkTExplosionSUM.ITEMNMBR = tExplosionSUM.CMPTITNM;
                                                wrkTExplosionSUM.ITEMNAME = tExplosionSUM.CMPTNAME;
                                                wrkTExplosionSUM.CMPTITNM = tExplosionSUM1.CMPTITNM;
                                                wrkTExplosionSUM.CMPTNAME = tExplosionSUM1.CMPTNAME;
                                                wrkTExplosionSUM.NETREQS = 0;
                                                wrkTExplosionSUM.SUGGESTED = 0;
                                                // A sub-assembly is marked as a finished good and
                                                // unexploded, and it forces another pass.
                                                if (gfItemIsAssembly(tExplosionSUM1.CMPTITNM, ref e))
                                                {
                                                    mbsParms.bDone = false;
                                                    wrkTExplosionSUM.FSHGDFLG = 1;
                                                    wrkTExplosionSUM.GF_Unexploded_Itm = 1;
                                                }
                                                else
                                                {
                                                    wrkTExplosionSUM.FSHGDFLG = 0;
                                                    wrkTExplosionSUM.GF_Unexploded_Itm = 0;
                                                }

                                                qbLib.gfGetItemType("", tExplosionSUM1.CMPTITNM, out componentType, ref rtn_msg);

                                                // Only inventory and assembly components are netted;
                                                // other types still update the progress text.
                                                if (componentType == "ItemInventory" || componentType == "ItemAssembly")
                                                {
                                                    itemFound = false;
                                                    // Matching is by component number across all rows,
                                                    // so a component shared by several parents draws on
                                                    // one on-hand balance.
                                                    for (int k = 0; k < explosionSUM.Count; k++)
                                                    {
                                                        wrkTExplosionSUM1 = (explosionWorkSummary)explosionSUM[k];
                                                        if (wrkTExplosionSUM1.CMPTITNM == wrkTExplosionSUM.CMPTITNM)
                                                        {
                                                            // Example: a parent row with QUANTITY 4 and 3 per
                                                            // unit gives a gross need of 12 for this component.
                                                            netQty = tExplosionSUM.QUANTITY * componentQty;
                                                            wrkTExplosionSUM1.QUANTITY = netQty;

                                                            // Same netting rule as
                                                            // gfProcessCustomerRequirements: the running total
                                                            // grows, and the control drains the on-hand stock
                                                            // until demand passes it.
                                                            wrkTExplosionSUM1.TOTREQS = wrkTExplosionSUM1.TOTREQS + netQty;
                                                            if (wrkTExplosionSUM1.GF_QOHCtl > 0)
                                                            {
                                                                if (wrkTExplosionSUM1.QTYONHND < wrkTExplosionSUM1.TOTREQS)
                                                                {
                                                                    netQty = netQty - wrkTExplosionSUM1.GF_QOHCtl;
                                                                    wrkTExplosionSUM1.GF_QOHCtl = 0;
                                                                }
                                                                else
                                                                {
                                                                    wrkTExplosionSUM1.GF_QOHCtl = wrkTExplosionSUM1.GF_QOHCtl - netQty;
                                                                    netQty = 0;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                netQty = netQty - wrkTExplosionSUM1.GF_QOHCtl;
                                                                wrkTExplosionSUM1.GF_QOHCtl = 0;
                                                            }
                                                            wrkTExplosionSUM1.NETREQS = wrkTExplosionSUM1.NETREQS + netQty;
                                                            // Copies the flag computed above, so an existing
                                                            // sub-assembly row is exploded again on the next
                                                            // pass using this latest QUANTITY.
                                                            wrkTExplosionSUM1.GF_Unexploded_Itm = wrkTExplosionSUM.GF_Unexploded_Itm;
                                                            explosionSUM.RemoveAt(k);
                                                            explosionSUM.Insert(k, new explosionWorkSummary(wrkTExplosionSUM1.USERID, wrkTExplosionSUM1.GF_Grand_Parent_Number,
                                                                wrkTExplosionSUM1.GF_Grand_Parent_Name, wrkTExplosionSUM1.ITEMNMBR, wrkTExplosionSUM1.ITEMNAME, 
                                                                wrkTExplosionSUM1.CMPTITNM, wrkTExplosionSUM1.CMPTNAME,
                                                                wrkTExplosionSUM1.QUANTITY, wrkTExplosionSUM1.GF_QOHCtl, wrkTExplosionSUM1.TOTREQS,
                                                                wrkTExplosionSUM1.NETREQS, wrkTExplosionSUM1.QTYONHND,
                                                                wrkTExplosionSUM1.REORDLVL, wrkTExplosionSUM1.SUGGESTED, wrkTExplosionSUM1.FSHGDFLG,
                                                                wrkTExplosionSUM1.GF_Unexploded_Itm));

                                                            gfAddExplosionDTL(sales, salesIndex, explosionSUM, k, wrkTExplosionSUM1.QUANTITY, ref explosionDTL);
                                                            itemFound = true;
                                                            break;
                                                        }
                                                    }
                                                    if (!itemFound)
                                                    {
                                                        wrkTExplosionSUM.NETREQS = 0;

                                                        // For a first occurrence the gross need equals the
                                                        // net starting point: a 12-unit need with 5 on hand
                                                        // leaves net 7 and control 0.
                                                        netQty = tExplosionSUM.QUANTITY * componentQty;

                                                        wrkTExplosionSUM.QUANTITY = netQty;

                                                        wrkTExplosionSUM.TOTREQS = netQty;
                                                        wrkTExplosionSUM.QTYONHND = wkArea.QTYONHND;
                                                        wrkTExplosionSUM.REORDLVL = wkArea.REORDLVL;
                                                        // The control starts at the component's on-hand
                                                        // quantity, looked up above for this component.
                                                        wrkTExplosionSUM.GF_QOHCtl = wkArea.QTYONHND;

                                                        if (wrkTExplosionSUM.GF_QOHCtl > 0)
                                                        {
                                                            if (wrkTExplosionSUM.QTYONHND < wrkTExplosionSUM.TOTREQS)
                                                            {
                                                                netQty = netQty - wrkTExplosionSUM.GF_QOHCtl;
                                                                wrkTExplosionSUM.GF_QOHCtl = 0;
                                                            }
                                                            else
                                                            {
                                                                wrkTExplosionSUM.GF_QOHCtl = wrkTExplosionSUM.GF_QOHCtl - netQty;
                                                                netQty = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            netQty = netQty - wrkTExplosionSUM.GF_QOHCtl;
                                                            wrkTExplosionSUM.GF_QOHCtl = 0;
                                                        }
                                                        wrkTExplosionSUM.NETREQS = netQty;

                                                        // The grand-parent fields are copied from the
                                                        // exploded row, so every row under one sold item
                                                        // keeps that top-level item.
                                                        explosionSUM.Add(new explosionWorkSummary(mbsParms.userID, tExplosionSUM.GF_Grand_Parent_Number,
                                                            tExplosionSUM.GF_Grand_Parent_Name,
                                                            wrkTExplosionSUM.ITEMNMBR, wrkTExplosionSUM.ITEMNAME, wrkTExplosionSUM.CMPTITNM, wrkTExplosionSUM.CMPTNAME,
                                                            wrkTExplosionSUM.QUANTITY, wrkTExplosionSUM.GF_QOHCtl, wrkTExplosionSUM.TOTREQS,
                                                            wrkTExplosionSUM.NETREQS, wrkTExplosionSUM.QTYONHND, wrkTExplosionSUM.REORDLVL, wrkTExplosionSUM.SUGGESTED,
                                                            wrkTExplosionSUM.FSHGDFLG, wrkTExplosionSUM.GF_Unexploded_Itm));

                                                        gfAddExplosionDTL(sales, salesIndex, explosionSUM, explosionSUM.Count - 1, wrkTExplosionSUM.QUANTITY, ref explosionDTL);
                                                    }
                                                }


                                                // Progress text only; the bar itself is not moved
                                                // during explosion.
                                                frm.gfUpdateText2(counter.ToString());
                                                counter++;
                                                frm.gfUpdateText3(p_custName);
                                                frm.gfUpdateText4(p_req_date.ToShortDateString());
                                                frm.gfUpdateText1(tExplosionSUM1.CMPTNAME);

                                                frm.Refresh();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /*-------------------------------------------- Add a DTL Item ---------------------------------------*/
        public void gfAddExplosionDTL(ArrayList sales, int salesIdx, ArrayList explosionSUM, int explIdx, decimal qty, ref ArrayList explosionDTL)
        {
            // Builds one detail row linking sales line salesIdx to summary row explIdx. It looks
            // up the component's preferred vendor and lead time, and it moves the required date
            // back by that many days, off any weekend, to get a ship date. The ship mode is rush
            // when the schedule start date is after that ship date. Summary totals are copied as
            // they stand now.
            string vendorId = "", vendorName = "";
            salesDemandTrx tSales = new salesDemandTrx();
            explosionWorkSummary tExplosionSUM = new explosionWorkSummary();
            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            tSales = (salesDemandTrx)sales[salesIdx];
            tExplosionSUM = (explosionWorkSummary)explosionSUM[explIdx];

            string vendorMsg = "";
            // The vendor is looked up for the component (CMPTITNM), not for the sold item.
            qbLib.gfGetPreferredVendor("", tExplosionSUM.CMPTITNM, ref vendorMsg, out vendorId, out vendorName);

            // A vendor counts as found only if its name is non-empty; otherwise the name is set to
            // a fixed notice and VENDNMBR is not changed here.
            if (vendorName.Length > 0)
            {
                tSales.VENDNMBR = vendorId;
                tSales.VENDNAME = vendorName;
            }
            else
            {
                tSales.VENDNAME = "No preferred vendor assigned.";
            }
            // gfGetVendorLeadTime returns 0 when the vendor has neither an explicit lead time nor
            // history, which leaves the ship date on the required date (weekend shift aside).
            tSales.GF_Ship_Lead_Time = (int)gfGetVendorLeadTime(tSales.VENDNMBR);
            tSales.SHIPDATE = tSales.ReqShipDate;
            // Example: a Monday required date with lead time 5 gives the Wednesday before; with
            // lead time 2 it lands on Saturday and moves back to Friday.
            tSales.SHIPDATE = gfGetWorkDate(tSales.SHIPDATE, tSales.GF_Ship_Lead_Time, "Backward");
            // A ship date earlier than the schedule start date selects the vendor's rush modes;
            // otherwise the normal modes are used.
            tSales.SHIPMODE = gfGetShipMode(tSales.VENDNMBR, mbsParms.scheduleStartDate, tSales.SHIPDATE);
            // The qty argument is stored as the row quantity, while the TOTREQS, NETREQS and
            // on-hand figures come from the summary row at this moment.
            explosionDTL.Add(new explosionWorkDetail(tSales.ReqShipDate, tSales.SOPNUMBE, tSales.SOPTYPE, tSales.CUSTNMBR,
                tSales.CUSTNAME, tSales.PONUMBER, tSales.LNITMSEQ, tSales.DOCID,
                tSales.ITEMNMBR, tSales.ITEMNAME,
                tExplosionSUM.CMPTITNM, tExplosionSUM.CMPTNAME,
                tSales.GF_Production_Lead_Time, tSales.GF_Ship_Lead_Time,
                qty, tExplosionSUM.GF_QOHCtl, tExplosionSUM.TOTREQS, tExplosionSUM.NETREQS,
                tExplosionSUM.QTYONHND, tExplosionSUM.REORDLVL, tExplosionSUM.SUGGESTED,
                tSales.DATE1, tSales.TIME1,
                tSales.VENDNMBR, tSales.VENDNAME, tSales.RCVQTY, tSales.SHIPDATE, tSales.SHIPMODE));
        }
 
        /*--------------------------------- Delete Open POs for Regen ----------------------------*/

        public void gfDeleteOpenPOs(DateTime startDateCutOff, Form1 frmMain, ref Form2 frm, EventArgs e)
        {
            // Fetches purchase orders dated from startDateCutOff and deletes each one whose Other1
            // text is exactly "MARSPO". TxnID must appear before Other1 within an order, otherwise
            // the previous order's ID is sent to the delete.
            decimal frmBarUpdate;

            string rtn_msg = "";
            string response = "";
            string lTxnID = "";
            string lRefNumber = "";
            DateTime dTxnDate = DateTime.Now;
            int i = 0;
            long counter = 1;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();
            

            try
            {
                // The try covers only the request; the LoadXml further down is not guarded and
                // throws on empty or malformed text.
                qbLib.gfGetPurchaseOrdersXML(startDateCutOff, ref rtn_msg, ref response, ref e);
            }

            catch (Exception ex)
            {
                cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfDeleteOpenPOs", "Error", "Error retrieving open POs: \n" + ex.ToString());
                return;
            }
            // Same failure rule as the other requests: more than five characters of message ends
            // the method quietly.
            if (rtn_msg.Length > 5) return;

            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // Throws XmlException if the response is empty or malformed, since this call is
            // outside the try.
            xmlDoc.LoadXml(response);

            // There may be multiple response records in the returned recordset, so find the one we are interested in 
            XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("PurchaseOrderQueryRs");

            if (xmlRSList.Count > 0)
            {
                System.Text.StringBuilder resultat = new StringBuilder();

                XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;
                resultat.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}", statusCode, statusSeverity, statusMessage);

                XmlNodeList purchaseOrderRetNodes = xmlRSList.Item(0).ChildNodes;

                if ((purchaseOrderRetNodes.Count > 0) && (purchaseOrderRetNodes.Item(0).Name.Equals("PurchaseOrderRet")))
                {
                    for (i = 0; i < purchaseOrderRetNodes.Count; i++)
                    {
                        foreach (XmlNode xmlNode in purchaseOrderRetNodes.Item(i).ChildNodes)
                        {
                            // lTxnID keeps its value across orders, so it must be refreshed by
                            // each order's TxnID before Other1 is reached.
                            if (xmlNode.Name.Equals("TxnID"))
                            {
                                lTxnID = xmlNode.InnerText.Trim();
                            }
                            else if (xmlNode.Name.Equals("TxnDate"))
                            {
                                dTxnDate = DateTime.Parse(xmlNode.InnerText);
                            }
                            else if (xmlNode.Name.Equals("RefNumber"))
                            {
                                lRefNumber = xmlNode.InnerText.Trim();
                            }
                            else if (xmlNode.Name.Equals("Other1"))
                            {
                                // The match is exact after trimming and case-sensitive; orders
                                // with any other Other1 text are left alone.
                                if (xmlNode.InnerText.Trim() == "MARSPO")
                                {
                                    // The delete writes its reply into response. The document was
                                    // already loaded, so parsing continues unaffected. Its rtn_msg
                                    // is not checked.
                                    qbLib.gfDeleteTxn("PurchaseOrder", lTxnID, ref rtn_msg, ref response);
                                    // The bar moves only for deleted orders, using the same
                                    // integer-division step as elsewhere.
                                    frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (purchaseOrderRetNodes.Count + 1)), 4);
                                    if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                                    if (frmBarUpdate * i < 101)
                                    {
                                        frm.gfUpdateTank4(frmBarUpdate * i);
                                    }
                                    else
                                    {
                                        frm.gfUpdateTank4(100);
                                    }

                                    frm.gfUpdateText1(lRefNumber);
                                    frm.gfUpdateText2(counter.ToString());
                                    counter++;
                                    frm.gfUpdateText3(dTxnDate.ToString());
                                    frm.gfUpdateText4("");
                                    frm.Refresh();

                                    frmMain.Refresh();
                                
                                }
                            }
                        }
                    }
                }
            }
        }

        /*--------------------------- Remove Duplicate Estimates from List -----------------------------*/
        public void gfDeleteMatchedEstimates(ref ArrayList explosionDTL, Form1 frmMain, ref Form2 frm)
        {
            // After sorting by the ItemPonumberType mode, walks neighbouring rows. When the
            // current row's PO number is non-empty and equals the previous row's, and the previous
            // row is an estimate (SOPTYPE 11), the previous row is removed and its estimate
            // deleted by DOCID. Only adjacent rows are compared, so matches separated by other
            // rows are not found.
            decimal frmBarUpdate;

            string rtn_msg = "";
            string lRefNumber = "";
            string lTxnId, txnType = "Estimate";

            explosionWorkDetail tExplosionDTL1 = new explosionWorkDetail();
            explosionWorkDetail tExplosionDTL2 = new explosionWorkDetail();

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            explosionWorkDetail.sortOrder = explosionWorkDetail.sortMethod.ItemPonumberType;
            explosionDTL.Sort();
            // The sort runs before the empty check, which is harmless on an empty list; the check
            // must precede reading element 0.
            if (explosionDTL.Count == 0) return;

            // tExplosionDTL2 always holds the row just before index i.
            tExplosionDTL2 = (explosionWorkDetail)explosionDTL[0];

            // Computed before any removal, so the bar may not reach its end once rows are removed.
            frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (explosionDTL.Count + 1)), 4);

            for (int i = 1; i < explosionDTL.Count; i++)
            {
                tExplosionDTL1 = (explosionWorkDetail)explosionDTL[i];
                // An empty PO number never matches, so rows without a customer PO number are never
                // paired.
                if ((tExplosionDTL1.PONUMBER.Length > 0) && (tExplosionDTL1.PONUMBER == tExplosionDTL2.PONUMBER) 
                    && (tExplosionDTL2.SOPTYPE == 11))
                {
                    // Decrementing first makes RemoveAt drop the previous row; the current row
                    // shifts into i − 1 and the loop's i++ moves on to the row after it. Example:
                    // [Estimate PO7, Order PO7, X] with a match at i = 1 removes the estimate,
                    // leaves [Order, X], and then compares X with the order.
                    i = i - 1;
                    explosionDTL.RemoveAt(i);
                    lTxnId = tExplosionDTL2.DOCID;
                    // The row is removed from the list whether or not the delete succeeds; rtn_msg
                    // is not checked.
                    qbLib.gfDeleteTxn(txnType, lTxnId, ref rtn_msg, ref lRefNumber);
                }
                // After a removal the current row becomes the comparison base for the next row.
                tExplosionDTL2 = tExplosionDTL1;
          
                if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);
                if (frmBarUpdate * i < 101)
                {
                    frm.gfUpdateTank3(frmBarUpdate * i);
                }
                else
                {
                    frm.gfUpdateTank3(100);
                }

                frm.gfUpdateText2(i.ToString());
                frm.gfUpdateText3(tExplosionDTL1.CUSTNAME);
                frm.gfUpdateText4(tExplosionDTL1.ReqShipDate.ToShortDateString());
                frm.gfUpdateText1(tExplosionDTL1.CMPTNAME);

                frm.Refresh();

                frmMain.Refresh();
            }
        }

        /*--------------------------- Compute Suggested ---------------------------*/

        public void gfComputeSuggestedOrders(ref ArrayList explosionDTL, Form1 frmMain, ref Form2 frm)
        {
            // Works in three stages on explosionDTL, sorted by the ItemDateType mode, treating a
            // change of CMPTITNM as the start of a new component. First, open supply (type 4) is
            // carried into later demand rows of the same component. Then shortfalls are rounded up
            // to purchase units into SUGGESTED, with vendor, ship date and mode filled in.
            // Finally, suggestions with the same component and date are summed into type-5 rows.
            decimal frmBarUpdate;

            string currItem = "";
          
            decimal available = 0, remainsAvail = 0;
            decimal onHand = 0;
            
            string vendorID = "", vendorName = "";
            bool done = true;

            explosionWorkDetail tExplosionDTL = new explosionWorkDetail();
            explosionWorkDetail tExplosionDTL1 = new explosionWorkDetail();

            decimal repOnHand = 0;

            int counter;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            // The static sort mode is set before Sort and remains set afterwards.
            explosionWorkDetail.sortOrder = explosionWorkDetail.sortMethod.ItemDateType;
            explosionDTL.Sort();
            // Returning here prevents the read of element 0 in the final stage.
            if (explosionDTL.Count == 0) return;
            string vendorMsg = "";
            frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (explosionDTL.Count + 1)), 4);

            for (int i = 0; i < explosionDTL.Count; i++)
            {
                tExplosionDTL = (explosionWorkDetail)explosionDTL[i];

                // A supply row's control is set to its own quantity, and its quantity is added to
                // the running available supply of its component.
                if (tExplosionDTL.SOPTYPE == 4) // On order
                {
                    tExplosionDTL.GF_QOHCtl = tExplosionDTL.QUANTITY;

                    // Consecutive supply rows of one component add up; a new component restarts
                    // the available total and clears the carried-over shortfall.
                    if (tExplosionDTL.CMPTITNM == currItem)
                    {
                        available = available + tExplosionDTL.QUANTITY;
                    }
                    else
                    {
                        available = tExplosionDTL.QUANTITY;
                        currItem = tExplosionDTL.CMPTITNM;
                        onHand = 0;
                    }
                    explosionDTL.RemoveAt(i);
                    explosionDTL.Insert(i, new explosionWorkDetail(tExplosionDTL.ReqShipDate, tExplosionDTL.SOPNUMBE, tExplosionDTL.SOPTYPE, tExplosionDTL.CUSTNMBR, tExplosionDTL.CUSTNAME, tExplosionDTL.PONUMBER, tExplosionDTL.LNITMSEQ, tExplosionDTL.DOCID,
                                             tExplosionDTL.ITEMNMBR, tExplosionDTL.ITEMNAME, tExplosionDTL.CMPTITNM, tExplosionDTL.CMPTNAME,
                                             tExplosionDTL.GF_Production_Lead_Time, tExplosionDTL.GF_Ship_Lead_Time, tExplosionDTL.QUANTITY, tExplosionDTL.GF_QOHCtl, tExplosionDTL.TOTREQS, tExplosionDTL.NETREQS, 
                                             tExplosionDTL.QTYONHND, tExplosionDTL.REORDLVL, tExplosionDTL.SUGGESTED, tExplosionDTL.DATE1, tExplosionDTL.TIME1,
                                             tExplosionDTL.VENDNMBR, tExplosionDTL.VENDNAME, tExplosionDTL.RCVQTY, tExplosionDTL.SHIPDATE, tExplosionDTL.SHIPMODE));
                }
                else if ((tExplosionDTL.CMPTITNM == currItem) && (tExplosionDTL.SOPTYPE != 4))
                {
                    // Every later demand row of the component gets the full running supply added
                    // to its QTYONHND.
                    tExplosionDTL.QTYONHND = tExplosionDTL.QTYONHND + available;

                    // Example: supply 20 earlier, on hand 5 and total demand 30. QTYONHND becomes
                    // 25, NETREQS becomes 30 − 25 − 0 = 5, and the carried-over shortfall becomes
                    // 5.
                    if (tExplosionDTL.TOTREQS > tExplosionDTL.QTYONHND)
                    {
                        if (tExplosionDTL.QTYONHND > 0)
                        {
                            tExplosionDTL.NETREQS = tExplosionDTL.TOTREQS - tExplosionDTL.QTYONHND - onHand;
                            onHand = tExplosionDTL.TOTREQS - tExplosionDTL.QTYONHND;
                        }
                        else
                        {
                            tExplosionDTL.NETREQS = tExplosionDTL.TOTREQS - onHand;
                            onHand = tExplosionDTL.TOTREQS;
                        }
                    }
                    else if (tExplosionDTL.TOTREQS < tExplosionDTL.QTYONHND)
                    {
                        // When on hand exceeds demand, the available supply is added to the
                        // control instead.
                        tExplosionDTL.GF_QOHCtl = tExplosionDTL.GF_QOHCtl + available;
                    }

                    explosionDTL.RemoveAt(i);
                    explosionDTL.Insert(i, new explosionWorkDetail(tExplosionDTL.ReqShipDate, tExplosionDTL.SOPNUMBE, tExplosionDTL.SOPTYPE, tExplosionDTL.CUSTNMBR, tExplosionDTL.CUSTNAME, tExplosionDTL.PONUMBER, tExplosionDTL.LNITMSEQ, tExplosionDTL.DOCID,
                                            tExplosionDTL.ITEMNMBR, tExplosionDTL.ITEMNAME, tExplosionDTL.CMPTITNM, tExplosionDTL.CMPTNAME,
                                            tExplosionDTL.GF_Production_Lead_Time, tExplosionDTL.GF_Ship_Lead_Time, tExplosionDTL.QUANTITY, tExplosionDTL.GF_QOHCtl, tExplosionDTL.TOTREQS, tExplosionDTL.NETREQS, 
                                            tExplosionDTL.QTYONHND, tExplosionDTL.REORDLVL, tExplosionDTL.SUGGESTED, tExplosionDTL.DATE1, tExplosionDTL.TIME1,
                                            tExplosionDTL.VENDNMBR, tExplosionDTL.VENDNAME, tExplosionDTL.RCVQTY, tExplosionDTL.SHIPDATE, tExplosionDTL.SHIPMODE));
                }
                else if (tExplosionDTL.CMPTITNM != currItem)
                {
                    // A demand row for a new component with no earlier supply clears both running
                    // figures; the row itself is not rewritten.
                    available = 0;
                    onHand = 0;
                }

                // Recomputes the carried-over shortfall after every demand row, whichever branch
                // ran above, from its total demand and on-hand figures.
                if (tExplosionDTL.SOPTYPE != 4)
                {
                    if (tExplosionDTL.TOTREQS > tExplosionDTL.QTYONHND && tExplosionDTL.QTYONHND > 0)
                    {
                        onHand = tExplosionDTL.TOTREQS - tExplosionDTL.QTYONHND;
                    }
                    else if (tExplosionDTL.QTYONHND <= 0)
                    {
                        onHand = tExplosionDTL.TOTREQS;
                    }
                    else
                    {
                        onHand = 0;
                    }
                }
                
                // Marks this row's component as current for the next row.
                currItem = tExplosionDTL.CMPTITNM;

                if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                if (frmBarUpdate * i < 101)
                {
                    frm.gfUpdateTank4(frmBarUpdate * i);
                }
                else
                {
                    frm.gfUpdateTank4(100);
                }

                frm.gfUpdateText2(i.ToString());
                frm.gfUpdateText3(tExplosionDTL.CUSTNAME);
                frm.gfUpdateText4(tExplosionDTL.ReqShipDate.ToShortDateString());
                frm.gfUpdateText1(tExplosionDTL.CMPTNAME);

                frm.Refresh();

                frmMain.Refresh();
            }
            // The last row always sets done to false, so this while body runs exactly one pass
            // over the list.
            while (done)
            {
                done = false;
                currItem = "";
                onHand = 0;

                // remainsAvail is the projected balance for the current component after demand and
                // suggested receipts so far.
                for (counter = 0; counter < explosionDTL.Count; counter++)
                {
                    tExplosionDTL = (explosionWorkDetail)explosionDTL[counter];
                    // The reorder level acts as a buffer the projected balance must keep.
                    repOnHand = tExplosionDTL.REORDLVL;
                    if ((tExplosionDTL.CMPTITNM == currItem) && (tExplosionDTL.SOPTYPE != 4) && 
                        (tExplosionDTL.QUANTITY > 0) )  // activity in this period
                    {
                        // Demand is covered without ordering while quantity plus reorder level
                        // fits within the balance. For example, balance 12, reorder 5 and quantity
                        // 6 leave a balance of 6.
                        if (tExplosionDTL.QUANTITY + repOnHand <= remainsAvail)
                        {
                            remainsAvail = remainsAvail - tExplosionDTL.QUANTITY;
                        }
                        else
                        {
                            if (tExplosionDTL.QUANTITY > repOnHand)
                            {
                                // Both branches request the same amount, quantity + reorder level
                                // − balance, rounded up to purchase units. With balance 12,
                                // reorder 5, quantity 8 and pack 10, the request is 1, rounded up
                                // to 10.
                                tExplosionDTL.SUGGESTED = gfGetPurchaseUnits(tExplosionDTL.CMPTITNM, tExplosionDTL.QUANTITY - remainsAvail + repOnHand);
                            }
                            else
                            {
                                tExplosionDTL.SUGGESTED = gfGetPurchaseUnits(tExplosionDTL.CMPTITNM, repOnHand - remainsAvail + tExplosionDTL.QUANTITY);
                            }
                            // Continuing the example: 12 − 8 + 10 leaves a balance of 14.
                            remainsAvail = remainsAvail - tExplosionDTL.QUANTITY + tExplosionDTL.SUGGESTED;


                            // Vendor, lead time, ship date and ship mode are filled in only for
                            // rows that receive a suggestion.
                            qbLib.gfGetPreferredVendor("", tExplosionDTL.CMPTITNM, ref vendorMsg, out vendorID, out vendorName);

                            if (vendorName.Length > 0)
                            {
                                tExplosionDTL.VENDNMBR = vendorID;
                                tExplosionDTL.VENDNAME = vendorName;
                            }
                            else
                            {
                                tExplosionDTL.VENDNAME = "No preferred vendor assigned.";
                            }
                            tExplosionDTL.GF_Ship_Lead_Time = (int)gfGetVendorLeadTime(tExplosionDTL.VENDNMBR);
                            tExplosionDTL.SHIPDATE = tExplosionDTL.ReqShipDate;
                            tExplosionDTL.SHIPDATE = gfGetWorkDate(tExplosionDTL.SHIPDATE, tExplosionDTL.GF_Ship_Lead_Time, "Backward");
                            tExplosionDTL.SHIPMODE = gfGetShipMode(tExplosionDTL.VENDNMBR, mbsParms.scheduleStartDate, tExplosionDTL.SHIPDATE);
                        }

                        // The control accumulates the projected balance after this row.
                        tExplosionDTL.GF_QOHCtl = tExplosionDTL.GF_QOHCtl + remainsAvail;

                        // onHand is set here but not read again in this stage.
                        if (tExplosionDTL.QTYONHND >= 0)
                        {
                            onHand = 0;
                        }
                        else
                        {
                            onHand = tExplosionDTL.NETREQS;
                        }
                        explosionDTL.RemoveAt(counter);
                        explosionDTL.Insert(counter, new explosionWorkDetail(tExplosionDTL.ReqShipDate, tExplosionDTL.SOPNUMBE, tExplosionDTL.SOPTYPE, tExplosionDTL.CUSTNMBR, tExplosionDTL.CUSTNAME, tExplosionDTL.PONUMBER, tExplosionDTL.LNITMSEQ, tExplosionDTL.DOCID,
                                               tExplosionDTL.ITEMNMBR, tExplosionDTL.ITEMNAME, tExplosionDTL.CMPTITNM, tExplosionDTL.CMPTNAME,
                                               tExplosionDTL.GF_Production_Lead_Time, tExplosionDTL.GF_Ship_Lead_Time, tExplosionDTL.QUANTITY, tExplosionDTL.GF_QOHCtl, tExplosionDTL.TOTREQS, tExplosionDTL.NETREQS, 
                                               tExplosionDTL.QTYONHND, tExplosionDTL.REORDLVL, tExplosionDTL.SUGGESTED, tExplosionDTL.DATE1, tExplosionDTL.TIME1,
                                               tExplosionDTL.VENDNMBR, tExplosionDTL.VENDNAME, tExplosionDTL.RCVQTY, tExplosionDTL.SHIPDATE, tExplosionDTL.SHIPMODE));
                    }
                    else if ((tExplosionDTL.CMPTITNM != currItem) && (tExplosionDTL.SOPTYPE != 4) && 
                        (tExplosionDTL.QUANTITY + repOnHand > tExplosionDTL.QTYONHND) ) // for this item start of activity for this period
                    {
                        // done is set here, but the last-row check below clears it before the
                        // while condition is tested.
                        done = true;
                        // First demand row of a component that would break the reorder buffer.
                        // Example: on hand 12, quantity 10, reorder 5 and pack 10 request 3, which
                        // rounds up to 10.
                        remainsAvail = gfGetPurchaseUnits(tExplosionDTL.CMPTITNM, tExplosionDTL.QUANTITY - tExplosionDTL.QTYONHND + repOnHand);
                        tExplosionDTL.SUGGESTED = remainsAvail;
                        // Continuing the example: 10 + 12 − 10 leaves a balance of 12 for the next
                        // row.
                        remainsAvail = remainsAvail + tExplosionDTL.QTYONHND - tExplosionDTL.QUANTITY;

                        qbLib.gfGetPreferredVendor("", tExplosionDTL.CMPTITNM, ref vendorMsg, out vendorID, out vendorName);

                        if (vendorName.Length > 0)
                        {
                            tExplosionDTL.VENDNMBR = vendorID;
                            tExplosionDTL.VENDNAME = vendorName;
                        }
                        else
                        {
                            tExplosionDTL.VENDNAME = "No preferred vendor assigned.";
                        }
                        tExplosionDTL.SHIPDATE = tExplosionDTL.ReqShipDate;
                        tExplosionDTL.GF_Ship_Lead_Time = (int)gfGetVendorLeadTime(tExplosionDTL.VENDNMBR);
                        tExplosionDTL.SHIPDATE = gfGetWorkDate(tExplosionDTL.SHIPDATE, tExplosionDTL.GF_Ship_Lead_Time, "Backward");
                        tExplosionDTL.SHIPMODE = gfGetShipMode(tExplosionDTL.VENDNMBR, mbsParms.scheduleStartDate, tExplosionDTL.SHIPDATE);

                        if (tExplosionDTL.QTYONHND >= 0)
                        {
                            onHand = 0;
                        }
                        else
                        {
                            onHand = tExplosionDTL.NETREQS;
                        }
                        // The control receives the opening balance after this first suggestion.
                        tExplosionDTL.GF_QOHCtl = tExplosionDTL.GF_QOHCtl + remainsAvail;
                        currItem = tExplosionDTL.CMPTITNM;
                        explosionDTL.RemoveAt(counter);
                        explosionDTL.Insert(counter, new explosionWorkDetail(tExplosionDTL.ReqShipDate, tExplosionDTL.SOPNUMBE, tExplosionDTL.SOPTYPE, tExplosionDTL.CUSTNMBR, tExplosionDTL.CUSTNAME, tExplosionDTL.PONUMBER, tExplosionDTL.LNITMSEQ, tExplosionDTL.DOCID,
                                               tExplosionDTL.ITEMNMBR, tExplosionDTL.ITEMNAME, tExplosionDTL.CMPTITNM, tExplosionDTL.CMPTNAME,
                                               tExplosionDTL.GF_Production_Lead_Time, tExplosionDTL.GF_Ship_Lead_Time, tExplosionDTL.QUANTITY, tExplosionDTL.GF_QOHCtl, tExplosionDTL.TOTREQS, tExplosionDTL.NETREQS, 
                                               tExplosionDTL.QTYONHND, tExplosionDTL.REORDLVL, tExplosionDTL.SUGGESTED, tExplosionDTL.DATE1, tExplosionDTL.TIME1,
                                               tExplosionDTL.VENDNMBR, tExplosionDTL.VENDNAME, tExplosionDTL.RCVQTY, tExplosionDTL.SHIPDATE, tExplosionDTL.SHIPMODE));

                    }
                    else if (tExplosionDTL.SOPTYPE == 4 && (tExplosionDTL.CMPTITNM == currItem))
                    {
                        // A supply row of the current component adds its quantity to the balance.
                        remainsAvail += tExplosionDTL.QUANTITY;
                    }
                 
                    // True on the last row of every pass, which is why the while loop above ends
                    // after one pass.
                    if (counter >= explosionDTL.Count - 1)
                    {
                        done = false;
                    }
                    // For a component's first row that did not need an order, the balance starts
                    // at on hand minus the row's quantity, or plus it for a supply row.
                    if (currItem != tExplosionDTL.CMPTITNM)
                    {
                        if (tExplosionDTL.SOPTYPE != 4)
                        {
                            remainsAvail = tExplosionDTL.QTYONHND - tExplosionDTL.QUANTITY;
                        }
                        else
                        {
                            remainsAvail = tExplosionDTL.QTYONHND + tExplosionDTL.QUANTITY;
                        }
                        currItem = tExplosionDTL.CMPTITNM;
                    }

                    if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                    if (frmBarUpdate * counter < 101)
                    {
                        frm.gfUpdateTank4(frmBarUpdate * counter);
                    }
                    else
                    {
                        frm.gfUpdateTank4(100);
                    }

                    frm.gfUpdateText2(counter.ToString());
                    frm.gfUpdateText3(tExplosionDTL.CUSTNAME);
                    frm.gfUpdateText4(tExplosionDTL.ReqShipDate.ToShortDateString());
                    frm.gfUpdateText1(tExplosionDTL.CMPTNAME);

                    frm.Refresh();

                    frmMain.Refresh();
                }
            }
            // Final stage: sum SUGGESTED over runs of rows sharing component and exact
            // ReqShipDate, including time of day.
            tExplosionDTL = (explosionWorkDetail)explosionDTL[0];
            remainsAvail = tExplosionDTL.SUGGESTED;
            // Count is captured before appending, so the type-5 rows added below are not
            // revisited.
            counter = explosionDTL.Count;
            for (int i = 1; i < counter; i++)
            {
                tExplosionDTL1 = (explosionWorkDetail)explosionDTL[i];
                // Only positive suggestions are added to the group total.
                if ((tExplosionDTL1.CMPTITNM == tExplosionDTL.CMPTITNM) && (tExplosionDTL1.ReqShipDate == tExplosionDTL.ReqShipDate))
                {
                    if (tExplosionDTL1.SUGGESTED > 0)
                    {
                        remainsAvail += tExplosionDTL1.SUGGESTED;
                    }
                 }
                else if (remainsAvail > 0)
                {
                    // Example: rows A@d1 with 10, A@d1 with 20 and A@d2 with 0 give a single
                    // SUGGESTED row of 30 for A on d1, built from the last row of that group.
                    tExplosionDTL.SUGGESTED = remainsAvail;
                    gfAddSuggestedOrder(ref explosionDTL, tExplosionDTL);

                    // The next group's total starts from the row that closed this one.
                    remainsAvail = tExplosionDTL1.SUGGESTED;
                }
                else
                {
                    remainsAvail = tExplosionDTL1.SUGGESTED;
                }
                tExplosionDTL = tExplosionDTL1;

                if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                if (frmBarUpdate * i < 101)
                {
                    frm.gfUpdateTank4(frmBarUpdate * i);
                }
                else
                {
                    frm.gfUpdateTank4(100);
                }

                frm.gfUpdateText2(i.ToString());
                frm.gfUpdateText3(tExplosionDTL1.CUSTNAME);
                frm.gfUpdateText4(tExplosionDTL1.ReqShipDate.ToShortDateString());
                frm.gfUpdateText1(tExplosionDTL1.CMPTNAME);

                frm.Refresh();

                frmMain.Refresh();
            }
            // The loop emits a group only when the next group begins, so the final group is
            // emitted here.
            if (remainsAvail > 0)   // the last item's suggestion
            {
                tExplosionDTL.SUGGESTED = remainsAvail;
                gfAddSuggestedOrder(ref explosionDTL, tExplosionDTL);
            }
        }

        private void gfAddSuggestedOrder(ref ArrayList explosionDTL, explosionWorkDetail tExplosionDTL)
        {
            // The suggestion row has SOPNUMBE "SUGGESTED" and SOPTYPE 5. The vendor ID and name go
            // into the customer number and name positions as well as the vendor positions, and the
            // quantity and reorder level are 0.
            explosionDTL.Add(new explosionWorkDetail(tExplosionDTL.ReqShipDate, "SUGGESTED", 5, tExplosionDTL.VENDNMBR,
                                           tExplosionDTL.VENDNAME, tExplosionDTL.PONUMBER, tExplosionDTL.LNITMSEQ, tExplosionDTL.DOCID,
                                           tExplosionDTL.ITEMNMBR, tExplosionDTL.ITEMNAME, tExplosionDTL.CMPTITNM, tExplosionDTL.CMPTNAME,
                                tExplosionDTL.GF_Production_Lead_Time, tExplosionDTL.GF_Ship_Lead_Time, 0, tExplosionDTL.GF_QOHCtl, tExplosionDTL.TOTREQS,
                                tExplosionDTL.NETREQS, tExplosionDTL.QTYONHND, 0, tExplosionDTL.SUGGESTED, tExplosionDTL.DATE1, tExplosionDTL.TIME1,
                                tExplosionDTL.VENDNMBR, tExplosionDTL.VENDNAME, tExplosionDTL.RCVQTY, tExplosionDTL.SHIPDATE, tExplosionDTL.SHIPMODE));
        }

        /*--------------------------- Get Purchase Suggested Units ------------------------------*/
        public decimal gfGetPurchaseUnits(string itemNo, decimal netReqs)
        {
            // Rounds a net requirement up to whole purchase units; zero or negative requirements
            // give 0.
            decimal purchaseUnits = 0;

            if (netReqs > 0)
            {
                // Pack sizes below 1, including 0 from a failed lookup, are treated as 1.
                decimal unitsOfPurchase = Math.Max(gfGetPurchaseUnitsForPO(itemNo), 1);
                // Example: need 23 with pack 10 gives Ceiling(2.3) × 10 = 30; with pack 1, a need
                // of 2.4 gives 3.
                purchaseUnits = Math.Ceiling(netReqs / unitsOfPurchase) * unitsOfPurchase;
            }

            return purchaseUnits;
        }

        /*--------------------------- Get Purchase Line info ------------------------------*/
        public decimal gfGetPurchaseUnitsForPO(string itemNmbr)
        {
            // Returns the item's purchase pack size. When the unit-of-purchase value is under 2,
            // it is replaced by the quantity price-break value. Any exception is logged and the
            // value reached so far is returned.
            decimal purchaseUnits = 0;
            string itemUnitsOfPurchase = "";
            string rtn_msg = "";
            string baseUnit = null;

            System.Collections.ArrayList relatedUnits = new System.Collections.ArrayList();
            System.Collections.ArrayList defaultUnits = new System.Collections.ArrayList();
            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            try
            {
                // Supplies the pack size and the unit-of-measure set name used by the next call.
                qbLib.gfGetItemUnitsOfPurchase("", itemNmbr, ref rtn_msg, out purchaseUnits, out itemUnitsOfPurchase);
                qbLib.gfGetUnitsOfMeasure("", itemUnitsOfPurchase, ref rtn_msg, out baseUnit, ref relatedUnits, ref defaultUnits);

                // Values of 0 or 1 are taken as having no pack size, so the price-break quantity
                // is tried instead.
                if (purchaseUnits < 2)
                {
                    qbLib.gfGetItemQtyPriceBreak("", itemNmbr, ref rtn_msg, out purchaseUnits);
                }
            }

            catch (Exception ex)
            {
                // Logged under the name gfGetPurchaseUnits, not under this method's own name.
                cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfGetPurchaseUnits", "Error", "Error getting item units of purchase: \n" + ex.ToString());
            }
            return purchaseUnits;
        }       

        public void gfGetPurchaseLineInfoForPO(string itemNmbr, out decimal purchaseUnits, out string purchaseUnitsDesc)
        {
            // Finds the purchase unit name and its conversion factor. Entries are pipe-separated
            // strings: a default entry "Purchase|<unit>" names the unit, and the related entry
            // whose first field is that unit gives the factor in its third field. Without matches,
            // the values stay 1 and "Each".
            decimal unitsOfPurchase = 0;
            string itemUnitsOfPurchase = "";
            string rtn_msg = "";
            purchaseUnits = 1;
            purchaseUnitsDesc = "Each";
            string baseUnit = null;

            System.Collections.ArrayList relatedUnits = new System.Collections.ArrayList();
            System.Collections.ArrayList defaultUnits = new System.Collections.ArrayList();
            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            try
            {
                qbLib.gfGetItemUnitsOfPurchase("", itemNmbr, ref rtn_msg, out unitsOfPurchase, out itemUnitsOfPurchase);
                qbLib.gfGetUnitsOfMeasure("", itemUnitsOfPurchase, ref rtn_msg, out baseUnit, ref relatedUnits, ref defaultUnits);

                // Only the first default entry whose first field is "Purchase" is used.
                for (int i = 0; i < defaultUnits.Count; i++)
                {
                    string[] parse = ((string)defaultUnits[i]).Split('|');

                    if (parse[0] == "Purchase")
                    {
                        purchaseUnitsDesc = parse[1];
                        break;
                    }
                }

                // Falls back to looking up "Each" when no purchase default exists. A related entry
                // with fewer than three fields, or non-numeric text, throws; the exception is
                // logged and the factor stays 1.
                for (int i = 0; i < relatedUnits.Count; i++)
                {
                    string[] parse = ((string)relatedUnits[i]).Split('|');

                    if (parse[0] == purchaseUnitsDesc)
                    {
                        // Convert.ToDecimal uses the current culture to read the factor text.
                        purchaseUnits = System.Convert.ToDecimal(parse[2]);
                        break;
                    }
                }
            }

            catch (Exception ex)
            {
                cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfGetPurchaseLineInfoForPO", "Error", "Error getting item units of purchase: \n" + ex.ToString());
            }
        }

        private void gfReleaseComObject(object o)
        {
            try
            {
                // Exceptions from the release are swallowed, and clearing o in finally only
                // changes the local parameter, not the caller's reference.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(o);
            }
            catch (Exception) { }
            finally { o = null; }
        }

        public void gfGetOpenPurchaseOrders(ref string rtn_msg, ref string response, ref ArrayList explosionDTL, Form1 frmMain, ref Form2 frm, ref EventArgs e)
        {
            // Reads purchase orders from the last 730 days and adds one type-4 supply row per open
            // line: the order is not fully received, the line is not manually closed, and ordered
            // minus received is positive. The row's date is the line's service date moved back by
            // the vendor lead time, and LNITMSEQ 999 marks these rows.
            decimal frmBarUpdate;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();
            quateZa.tables.GFPODETL tPoListItem = new tables.GFPODETL();
            quateZa.procs procs = new procs();

            int i = 0;
            long counter = 1;
            string itemNmbr = "";
            string vendorId = "";
            long vendorLeadTimes = 0;
            string vendorName = "";

            // Used only for progress text.
            DateTime today = DateTime.Now.Date;
            DateTime linkedTxnDate = DateTime.Now.Date;

            // 730 days, about two years, bounds the request.
            TimeSpan twoYrs = new TimeSpan(730, 0, 0, 0);
            DateTime startDateCutOff = DateTime.Now.Date.Subtract(twoYrs);

            decimal quantity = 0;
            decimal quantityOrdered = 0;
            decimal quantityRcvd = 0;
            decimal qtyOnHand = 0;
            bool orderIsFullyReceived = false;
            string itemDescription = "";
            string packingSlip = "";

            try
            {
                // The request is guarded, but the LoadXml below is not and throws on empty or
                // malformed text.
                qbLib.gfGetPurchaseOrdersXML(startDateCutOff, ref rtn_msg, ref response, ref e);
            }
            catch (Exception ex)
            {
                cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfGetOpenPurchaseOrders", "Error", "Error: \n" + ex.ToString());
                rtn_msg = ex.Message;
                return;
            }
            // Same failure rule: more than five characters of message ends the method.
            if (rtn_msg.Length > 5) return;

            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(response);

            // There may be multiple response records in the returned recordset, so find the one we are interested in 
            XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("PurchaseOrderQueryRs");

            if (xmlRSList.Count > 0)
            {
                System.Text.StringBuilder resultat = new StringBuilder();

                XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;
                resultat.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}", statusCode, statusSeverity, statusMessage);

                XmlNodeList purchaseOrderRetNodes = xmlRSList.Item(0).ChildNodes;

                // Parsing starts only if the first child is a PurchaseOrderRet element.
                if ((purchaseOrderRetNodes.Count > 0) && (purchaseOrderRetNodes.Item(0).Name.Equals("PurchaseOrderRet")))
                {
                    procs.gfpodetl_clear(ref tPoListItem);
                    tPoListItem.USERID = mbsParms.userID;
                    for (i = 0; i < purchaseOrderRetNodes.Count; i++)
                    {
                        // Order-level values (TxnDate, RefNumber, VendorRef, IsFullyReceived) must
                        // precede the line elements, since lines read them when they complete.
                        foreach (XmlNode xmlNode in purchaseOrderRetNodes.Item(i).ChildNodes)
                        {
                            if (xmlNode.Name.Equals("ExpectedDate"))
                            {
                            }
                            else if (xmlNode.Name.Equals("TxnDate"))
                            {
                                linkedTxnDate = System.DateTime.Parse(xmlNode.InnerText);
                            }
                            else if (xmlNode.Name.Equals("RefNumber"))
                            {
                                tPoListItem.PORDNMBR = xmlNode.InnerText.Trim();
                            }
                            else if (xmlNode.Name.Equals("VendorRef"))
                            {
                                foreach (XmlNode childNode in xmlNode.ChildNodes)
                                {
                                    if (childNode.Name.Equals("ListID"))
                                    {
                                        vendorId = childNode.InnerText.Trim();
                                        tPoListItem.VENDORID = vendorId;
                                    }
                                    if (childNode.Name.Equals("FullName"))
                                    {
                                        vendorName = childNode.InnerText.Trim();
                                        tPoListItem.VENDNAME = vendorName;
                                    }
                                }
                            }
                            else if (xmlNode.Name.Equals("IsFullyReceived"))
                            {
                                // Not reset per order, so an order without this element inherits
                                // the previous order's value.
                                orderIsFullyReceived = bool.Parse(xmlNode.InnerText);
                            }
                            else if (xmlNode.Name.Equals("LinkedTxn"))
                            {
                                foreach (XmlNode childNode in xmlNode.ChildNodes)
                                {
                                    if (childNode.Name.Equals("TxnType"))
                                    {
                                        string lTTxnType = childNode.InnerText.Trim();
                                    }
                                    if (childNode.Name.Equals("TxnDate"))
                                    {
                                        DateTime lTTxnDate = System.DateTime.Parse(childNode.InnerText);
                                    }
                                }
                            }
                            else if (xmlNode.Name.Equals("PurchaseOrderLineRet"))
                            {
                                // Reset per line; a line with no ServiceDate keeps
                                // DateTime.MinValue as its date.
                                tPoListItem.PRMDATE = new DateTime();
                                foreach (XmlNode childNode in xmlNode.ChildNodes)
                                {
                                    if (childNode.Name.Equals("ItemRef"))
                                    {
                                        foreach (XmlNode childChildNode in childNode.ChildNodes)
                                        {
                                            if (childChildNode.Name.Equals("ListID"))
                                            {
                                                resultat.AppendFormat("\r\nItem ListID = {0}", childChildNode.InnerText);
                                                itemNmbr = childChildNode.InnerText.Trim();
                                                tPoListItem.ITEMNMBR = itemNmbr;
                                            }
                                            if (childChildNode.Name.Equals("FullName"))
                                            {
                                                resultat.AppendFormat("\r\nItem FullName = {0}", childChildNode.InnerText);
                                                tPoListItem.ITEMDESC = childChildNode.InnerText.Trim();
                                            }
                                        }
                                    }
                                    else if (childNode.Name.Equals("Desc"))
                                    {
                                        resultat.AppendFormat("\r\nLine Desc = {0}", childNode.InnerText);
                                        itemDescription = childNode.InnerText;
                                    }
                                    else if (childNode.Name.Equals("Quantity"))
                                    {
                                        resultat.AppendFormat("\r\nLine Quantity = {0}", childNode.InnerText);
                                        quantityOrdered = decimal.Parse(childNode.InnerText);
                                    }
                                    else if (childNode.Name.Equals("Rate"))
                                    {
                                        tPoListItem.UNITCOST = decimal.Parse(childNode.InnerText);
                                    }
                                    else if (childNode.Name.Equals("Amount"))
                                    {
                                        tPoListItem.EXTDCOST = decimal.Parse(childNode.InnerText);
                                    }
                                    else if (childNode.Name.Equals("ServiceDate"))
                                    {
                                        // Uses the VENDORID read from VendorRef earlier in the
                                        // order.
                                        vendorLeadTimes = gfGetVendorLeadTime(tPoListItem.VENDORID);
                                        tPoListItem.PRMDATE = System.DateTime.Parse(childNode.InnerText);
                                        // Example: a Monday service date with lead time 2 lands on
                                        // Saturday and moves back to Friday.
                                        tPoListItem.PRMDATE = gfGetWorkDate(tPoListItem.PRMDATE, Convert.ToInt32(vendorLeadTimes), "Backward");
                                    }
                                    else if (childNode.Name.Equals("ReceivedQuantity"))
                                    {
                                        resultat.AppendFormat("\r\nLine Quantity = {0}", childNode.InnerText);
                                        quantityRcvd = decimal.Parse(childNode.InnerText);
                                    }
                                    else if (childNode.Name.Equals("IsManuallyClosed"))
                                    {
                                        resultat.AppendFormat("\r\nLine Quantity = {0}", childNode.InnerText);
                                        // IsManuallyClosed completes the line, so Quantity,
                                        // ReceivedQuantity and ServiceDate must come before it.
                                        if (bool.Parse(childNode.InnerText) == false && orderIsFullyReceived == false)
                                        {
                                            // Example: 10 ordered and 4 received give 6 units of
                                            // open supply.
                                            quantity = quantityOrdered - quantityRcvd;
                                            tPoListItem.QUANTITY = quantity;
                                            if (quantity > 0)
                                            {
                                                // Current on-hand quantity is fetched for every open
                                                // line; the packing-slip output is not used.
                                                qtyOnHand = qbLib.gfGetItemQOH("", tPoListItem.ITEMNMBR, ref rtn_msg, out packingSlip);
                                                // Item and component are both the purchased item, so
                                                // gfComputeSuggestedOrders matches supply to demand
                                                // by component. The vendor fills the customer slots,
                                                // the PO number goes in PONUMBER, and the open
                                                // quantity is stored both as QUANTITY and as RCVQTY.
                                                explosionDTL.Add(new explosionWorkDetail(tPoListItem.PRMDATE, "", 4,
                                                                                     tPoListItem.VENDORID, tPoListItem.VENDNAME, tPoListItem.PORDNMBR, 999, "",
                                                                                     tPoListItem.ITEMNMBR, tPoListItem.ITEMDESC, tPoListItem.ITEMNMBR, tPoListItem.ITEMDESC,
                                                                                     0, 0, tPoListItem.QUANTITY, 0, 0, 0, qtyOnHand, 0, 0, linkedTxnDate, DateTime.Now.Date,
                                                                                     tPoListItem.VENDORID, tPoListItem.VENDNAME, tPoListItem.QUANTITY, tPoListItem.PRMDATE, ""));
                                            }
                                            // Cleared so the next line does not reuse these
                                            // amounts; this happens only for lines that pass the
                                            // closed checks.
                                            quantityOrdered = 0;
                                            quantityRcvd = 0;
                                        }
                                    }
                                }
                            }
                        }

                        frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (purchaseOrderRetNodes.Count + 1)), 4);
                        if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                        if (frmBarUpdate * i < 101)
                        {
                            frm.gfUpdateTank4(frmBarUpdate * i);
                        }
                        else
                        {
                            frm.gfUpdateTank4(100);
                        }

                        frm.gfUpdateText1(tPoListItem.ITEMDESC);
                        frm.gfUpdateText2(counter.ToString());
                        counter++;
                        frm.gfUpdateText3(vendorName);
                        frm.gfUpdateText4(today.ToShortDateString());

                        frm.Refresh();

                        frmMain.Refresh();
                    }
                }
            }
        }

        /*---------------------------- Pending Builds --------------------------*/
        public void gfGetPendingBuilds(ref string rtn_msg, ref string response, ref ArrayList explosionDTL, Form1 frmMain, ref Form2 frm, ref EventArgs e)
        {
            // Reads assembly build transactions from the last 730 days. Each one marked pending
            // adds a type-4 supply row for its assembly, dated by its TxnDate, with TxnNumber as
            // the PO number, LNITMSEQ 888 and no vendor.
            decimal frmBarUpdate;

            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();
            quateZa.tables.GFPODETL tPoListItem = new tables.GFPODETL();
            quateZa.procs procs = new procs();

            int i = 0;
            long counter = 1;
            string vendorName = "";

            DateTime today = DateTime.Now.Date;
            DateTime linkedTxnDate = DateTime.Now.Date;

            TimeSpan twoYrs = new TimeSpan(730, 0, 0, 0);
            DateTime startDateCutOff = DateTime.Now.Date.Subtract(twoYrs);

            decimal quantity = 0;
            decimal qtyOnHand = 0;

            bool buildIsPending = false;
            string packingSlip = "";

            try
            {
                // Guarded request; the later LoadXml is not guarded.
                qbLib.gfBuildAssemblyQueryXML(startDateCutOff, ref rtn_msg, ref response);
            }
            catch (Exception ex)
            {
                cloudClient.gfMnpBuildEventLogRecord(accessKey, "gfMRPLib", "gfGetPendingBuilds", "Error", "Error: \n" + ex.ToString());
                rtn_msg = ex.Message;
                return;
            }
            if (rtn_msg.Length > 5) return;

            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(response);

            // There may be multiple response records in the returned recordset, so find the one we are interested in 
            XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("BuildAssemblyQueryRs");

            if (xmlRSList.Count > 0)
            {
                System.Text.StringBuilder resultat = new StringBuilder();

                XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;
                resultat.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}", statusCode, statusSeverity, statusMessage);

                XmlNodeList purchaseOrderRetNodes = xmlRSList.Item(0).ChildNodes;

                // Only BuildAssemblyRet content is parsed, even though the variable name suggests
                // purchase orders.
                if ((purchaseOrderRetNodes.Count > 0) && (purchaseOrderRetNodes.Item(0).Name.Equals("BuildAssemblyRet")))
                {
                    procs.gfpodetl_clear(ref tPoListItem);
                    tPoListItem.USERID = mbsParms.userID;
                    for (i = 0; i < purchaseOrderRetNodes.Count; i++)
                    {
                        foreach (XmlNode xmlNode in purchaseOrderRetNodes.Item(i).ChildNodes)
                        {
                            if (xmlNode.Name.Equals("TxnDate"))
                            {
                                linkedTxnDate = DateTime.Parse(xmlNode.InnerText);
                                tPoListItem.PRMDATE = linkedTxnDate;
                            }
                            else if (xmlNode.Name.Equals("TxnNumber"))
                            {
                                tPoListItem.PORDNMBR = xmlNode.InnerText.Trim();
                            }
                            else if (xmlNode.Name.Equals("ItemInventoryAssemblyRef"))
                            {
                                foreach (XmlNode childNode in xmlNode.ChildNodes)
                                {
                                    if (childNode.Name.Equals("ListID"))
                                    {
                                        tPoListItem.ITEMNMBR = childNode.InnerText.Trim();
                                    }
                                    if (childNode.Name.Equals("FullName"))
                                    {
                                        tPoListItem.ITEMDESC = childNode.InnerText.Trim();
                                    }
                                }
                            }
                            else if (xmlNode.Name.Equals("IsPending"))
                            {
                                // Convert.ToBoolean accepts "true" or "false" in any letter case
                                // and throws otherwise. The flag is not reset per transaction, so
                                // IsPending must come before QuantityToBuild.
                                buildIsPending = System.Convert.ToBoolean(xmlNode.InnerText);
                            }
                            else if (xmlNode.Name.Equals("QuantityToBuild"))
                            {
                                quantity = decimal.Parse(xmlNode.InnerText);
                                // A build not marked pending adds no supply.
                                if (buildIsPending)
                                {
                                    tPoListItem.QUANTITY = quantity;

                                    qtyOnHand = qbLib.gfGetItemQOH("", tPoListItem.ITEMNMBR, ref rtn_msg, out packingSlip);
                                    // Supply is stored under the assembly's own ListID as both
                                    // item and component, so it offsets demand rows for that
                                    // assembly as a component.
                                    explosionDTL.Add(new explosionWorkDetail(tPoListItem.PRMDATE, "", 4,
                                                                             "", "", tPoListItem.PORDNMBR, 888, "", tPoListItem.ITEMNMBR, tPoListItem.ITEMDESC, tPoListItem.ITEMNMBR, tPoListItem.ITEMDESC,
                                                                             0, 0, tPoListItem.QUANTITY, 0, 0, 0, qtyOnHand, 0, 0, DateTime.Now.Date, DateTime.Now.Date,
                                                    "", "", tPoListItem.QUANTITY, tPoListItem.PRMDATE, ""));
                                    quantity = 0;

                                }
                            }
                        }

                        frmBarUpdate = Math.Round(Convert.ToDecimal(100 / (purchaseOrderRetNodes.Count + 1)), 4);
                        if (frmBarUpdate == 0) frmBarUpdate = Convert.ToDecimal(0.001);

                        if (frmBarUpdate * i < 101)
                        {
                            frm.gfUpdateTank4(frmBarUpdate * i);
                        }
                        else
                        {
                            frm.gfUpdateTank4(100);
                        }

                        frm.gfUpdateText1(tPoListItem.ITEMDESC);
                        frm.gfUpdateText2(counter.ToString());
                        counter++;
                        frm.gfUpdateText3(vendorName);
                        frm.gfUpdateText4(today.ToShortDateString());

                        frm.Refresh();

                        frmMain.Refresh();
                    }
                }
            }
        }

        public void gfCheckPurchaseOrderAddRs(ref string rtn_msg, ref string response, out string poNumber, out string errorMsg, ref EventArgs e)
        {
            // Reads the reply to a purchase-order add. poNumber gets the RefNumber of the last
            // returned order, or stays empty. errorMsg gets the status message only when the
            // severity is exactly "Error", so warnings are not reported.
            int i = 0;

            poNumber = "";
            errorMsg = "";

            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // Malformed or empty text throws XmlException to the caller.
            xmlDoc.LoadXml(response);

            // There may be multiple response records in the returned recordset, so find the one we are interested in 
            XmlNodeList xmlRSList = xmlDoc.GetElementsByTagName("PurchaseOrderAddRs");

            if (xmlRSList.Count > 0)
            {
                System.Text.StringBuilder resultat = new StringBuilder();

                XmlAttributeCollection xmlRsAttributesColl = xmlRSList.Item(0).Attributes;
                string statusCode = xmlRsAttributesColl.GetNamedItem("statusCode").Value;
                string statusSeverity = xmlRsAttributesColl.GetNamedItem("statusSeverity").Value;
                string statusMessage = xmlRsAttributesColl.GetNamedItem("statusMessage").Value;
                resultat.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}", statusCode, statusSeverity, statusMessage);

                // Case-sensitive comparison with "Error".
                if (statusSeverity == "Error")
                {
                    errorMsg = statusMessage;
                }

                XmlNodeList purchaseOrderRetNodes = xmlRSList.Item(0).ChildNodes;

                // The PO number is read only when the first child is a PurchaseOrderRet element.
                if ((purchaseOrderRetNodes.Count > 0) && (purchaseOrderRetNodes.Item(0).Name.Equals("PurchaseOrderRet")))
                {
                    for (i = 0; i < purchaseOrderRetNodes.Count; i++)
                    {
                        foreach (XmlNode xmlNode in purchaseOrderRetNodes.Item(i).ChildNodes)
                        {
                            if (xmlNode.Name.Equals("RefNumber"))
                            {
                                // With several returned orders the last RefNumber wins.
                                poNumber = xmlNode.InnerText.Trim();
                            }
                        }
                    }
                }
            }
        }
    
        // Helper function for adding n days in work days ... moves past a weekend in the same direction
        public DateTime gfGetWorkDate(DateTime p_req_dt, int p_days, string direction)   // Backward or forward
        {
            // Any direction other than exactly "Forward" moves backward.
            int plusMinus = 0;
            DateTime workDay = p_req_dt;

            if (direction == "Forward")
            {
                plusMinus = 1;
            }
            else
            {
                plusMinus = -1;
            }

            // A negative p_days reverses the direction.
            workDay = workDay.AddDays(p_days * plusMinus);

            // Up to two more steps clear a weekend. Backward from Monday by 2 gives Saturday, then
            // Friday. Forward from Friday by 1 gives Saturday, then Sunday, then Monday.
            if (workDay.DayOfWeek == DayOfWeek.Saturday || workDay.DayOfWeek == DayOfWeek.Sunday)
            {
                workDay = workDay.AddDays(1 * plusMinus);
                if (workDay.DayOfWeek == DayOfWeek.Saturday || workDay.DayOfWeek == DayOfWeek.Sunday) workDay = workDay.AddDays(1 * plusMinus);
            }
            return workDay;
        }

        // Function to get Index of Date
        public void gfGetIndexNumber(DateTime p_sched_dt, int p_interval, int p_rpt_format, DateTime p_ship_dt, out int p_index, out DateTime p_cutoff_date)
        {
            // Maps a ship date to a report column. Bucket i (counting from 0) ends p_interval × i
            // + p_interval − 1 days after the schedule date, and the index returned is i + 1.
            // Example with interval 7: bucket 1 ends on day 6 and bucket 2 on day 13, so a ship
            // date on day 10 gives index 2 with cutoff day 13.
            int tIndex = 0;
            DateTime tDate = DateTime.Now;
            // Formats 0 and 1 use seven columns; any other format uses thirteen.
            if (p_rpt_format < 2)
            {
                for (int i = 0; i <= 6; i++)
                {
                    tDate = p_sched_dt;
                    // Comparison includes time of day, so a ship date later in the day on a
                    // bucket's last day goes to the next bucket.
                    tDate = tDate.AddDays(p_interval * i + p_interval - 1);
                    if (p_ship_dt <= tDate) // rptDate
                    {
                        tIndex = i + 1;
                        break;
                    }
                }
                // Dates past the last bucket fall into column 7. With interval 7 the reported
                // cutoff is day 55, beyond the day-48 end of bucket 7.
                if (tIndex == 0)
                {
                    tIndex = 7;
                    tDate = p_sched_dt;
                    tDate = tDate.AddDays(p_interval * 7 + p_interval - 1);
                }
            }
            else
            {
                for (int i = 0; i <= 12; i++)
                {
                    tDate = p_sched_dt;
                    tDate = tDate.AddDays(p_interval * i + p_interval - 1);
                    if (p_ship_dt <= tDate) // rptDate
                    {
                        tIndex = i + 1;
                        break;
                    }
                }
                if (tIndex == 0)
                {
                    tIndex = 13;
                    tDate = p_sched_dt;
                    tDate = tDate.AddDays(p_interval * 13 + p_interval - 1);
                }
            }
            p_index = tIndex;
            p_cutoff_date = tDate;
        }

        public string gfRemoveQuotesFromXMLText(string xmlText)
        {
           // Splits on apostrophes and rejoins with spaces: "it's" becomes "it s" and "a''b"
           // becomes "a  b". Null gives an empty string, and trailing spaces are trimmed.
           string modifiedText = "";

            if (xmlText != null)
            {
                string[] words = xmlText.Split('\'');

                foreach (string word in words)
                {
                    // Repeated concatenation builds a new string on each pass, so cost grows with
                    // the number of apostrophes.
                    modifiedText = modifiedText + word + " ";
                }

                modifiedText = modifiedText.Trim();
            }

            return modifiedText;
        }

        public long gfGetVendorLeadTime(string vendorID)
        {
            // Returns the vendor's explicit ship lead time when it is positive, otherwise the
            // average of recorded lead days, otherwise 0.
            string rtn_msg = "";
            tables.GFVENIFO venAvgCycleInfo = new tables.GFVENIFO();
            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();
            long vendorLeadTimes = 0;

            // The "1" first argument and the empty message are passed as-is; the returned message
            // is not checked.
            qbLib.gfGetVendorInfo("1", vendorID, ref rtn_msg, ref venAvgCycleInfo);

            // An explicit positive lead time takes precedence over the history.
            if (venAvgCycleInfo.GF_Ship_Lead_Time > 0)
            {
                vendorLeadTimes = venAvgCycleInfo.GF_Ship_Lead_Time;
            }
            else if (venAvgCycleInfo.gf_total_lead_time_recs > 0)
            {
                // The cast truncates: 17 days over 3 records gives 5.
                vendorLeadTimes = (long)(venAvgCycleInfo.gf_total_lead_time_days / venAvgCycleInfo.gf_total_lead_time_recs);
            }
            return vendorLeadTimes;
        }

        public int gfGetProductionLeadTime(string listID)
        {
            string rtn_msg = "", response = "";
            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            // Returns the processor's item-level lead time; its message and response are
            // discarded.
            return qbLib.gfGetItemLevelLeadTime("", listID, ref rtn_msg, out response);
        }

        public string gfGetShipMode(string vendorID, DateTime reportDate, DateTime shipDate)
        {
            // Returns the vendor's rush modes when the report date is strictly after the ship
            // date, and its normal modes otherwise, including when the two are equal.
            string shipMode = "";
            string rtn_msg = "", normalModes = "", rushModes = "";
            belroTro.QbXmlRequestProcessor qbLib = new belroTro.QbXmlRequestProcessor();

            qbLib.gfGetVendorShipModes("", vendorID, ref rtn_msg, out normalModes, out rushModes);
            // Full DateTime comparison; callers pass the schedule start date and a
            // backward-computed ship date.
            if (reportDate > shipDate)
            {
                shipMode = rushModes;
            }
            else
            {
                shipMode = normalModes;
            }
            return shipMode;
        }
    }
}
