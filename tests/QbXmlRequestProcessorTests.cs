/*
 * Calls the request processor's query, add and delete methods directly, against a company file
 * written for each test, and checks their qbXML responses by parsing them. Each test opens its
 * company with TestCompany.Open and calls methods that hand back text through the shared msg and
 * response fields. It then reads status attributes or single fields out of the response with Rs
 * and Field, and Dispose clears the company setting. The iteration test carries the processor
 * object and ticket from each start call into its continue call. The last test clears the company
 * first, to show how the different methods report a failed connection.
 */
using System;
using System.Collections;
using System.Xml;
using belroTro;
using Xunit;
using static quateZa.tables;

namespace MARS.Tests
{
    /// <summary>
    /// Shares the quickbooks collection with the MRP tests, so xUnit runs the two classes one at a
    /// time rather than in parallel, since both change the process-wide company setting.
    /// </summary>
    [Collection("quickbooks")]
    public class QbXmlRequestProcessorTests : IDisposable
    {
        /// <summary>
        /// These fields are fresh for each test because xUnit builds a new instance per test; msg
        /// and response are passed by ref and overwritten by each call.
        /// </summary>
        private QbXmlRequestProcessor qb = new QbXmlRequestProcessor();
        private string msg = "";
        private string response = "";
        private EventArgs e = EventArgs.Empty;
        private static readonly string today = DateTime.Now.ToString("yyyy-MM-dd");

        public void Dispose()
        {
            TestCompany.Close();
        }

        /// <summary>
        /// First element with the given tag anywhere in the response, or null when there is none.
        /// </summary>
        private static XmlElement Rs(string response, string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(response);
            return (XmlElement)doc.GetElementsByTagName(name)[0];
        }

        /// <summary>
        /// Inner text of the first element with that name, or null when the response has none; only
        /// the first match counts, even when the name occurs at several depths.
        /// </summary>
        private static string Field(string response, string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(response);
            XmlNodeList nodes = doc.GetElementsByTagName(name);
            return nodes.Count > 0 ? nodes[0].InnerText : null;
        }

        [Fact]
        public void SalesDemandAndOpenSupplyAreRead()
        {
            // Two hundred days back: outside a 30-day window and inside a 365-day one.
            string old = DateTime.Now.AddDays(-200).ToString("yyyy-MM-dd");
            // SO2 is dated and due 200 days ago; WO1 has a work-order style RefNumber and the
            // IN-HOUSE customer; the other records carry just enough fields to be found by their
            // TxnID.
            TestCompany.Open(TestCompany.Lists +
                TestCompany.SalesOrder("SO1", "1001", today, today, "C1", "PO-7", "A1", "Widget", 3) +
                TestCompany.SalesOrder("SO2", "1002", old, old, "C1", "", "A1", "Widget", 9) +
                TestCompany.SalesOrder("WO1", "WO0001-01", today, today, "C2", "", "A1", "Widget", 1) +
                "<InvoiceRet><TxnID>IN1</TxnID><TxnDate>" + today + "</TxnDate><RefNumber>77</RefNumber><IsPaid>false</IsPaid></InvoiceRet>" +
                "<EstimateRet><TxnID>E1</TxnID><TxnDate>" + today + "</TxnDate><RefNumber>E-1</RefNumber></EstimateRet>" +
                "<ItemReceiptRet><TxnID>R1</TxnID><TxnDate>" + today + "</TxnDate><RefNumber>R-1</RefNumber></ItemReceiptRet>" +
                "<PurchaseOrderRet><TxnID>P1</TxnID><TxnDate>" + today + "</TxnDate><RefNumber>P-1</RefNumber></PurchaseOrderRet>" +
                "<BuildAssemblyRet><TxnID>B1</TxnID><TxnDate>" + today + "</TxnDate><RefNumber>B-1</RefNumber><IsPending>true</IsPending></BuildAssemblyRet>");

            // statusCode 0 with a SalesOrderRet as first child shows a successful query that found
            // records.
            qb.gfGetSalesOrdersXML(DateTime.Now, ref msg, ref response, ref e);
            XmlElement rs = Rs(response, "SalesOrderQueryRs");
            Assert.Equal("0", rs.GetAttribute("statusCode"));
            Assert.Equal("SalesOrderRet", rs.FirstChild.Name);
            Assert.DoesNotContain("SO2", response);

            qb.gfGetSalesOrdersWLookbackXML(DateTime.Now, 365, ref msg, ref response, ref e);
            Assert.Contains("SO2", response);
            // This variant takes the request name and a day count directly; with 30 days it keeps
            // today's SO1 and drops SO2.
            qb.gfGetSalesTxnXMLWithParms01("SalesOrderQueryRq", DateTime.Now, 30, ref msg, ref response);
            Assert.Contains("SO1", response);
            Assert.DoesNotContain("SO2", response);

            // The work-order query returns WO1 but not SO1; the two differ in RefNumber and in
            // customer.
            qb.gfGetWorkOrdersXML(ref msg, ref response);
            Assert.Contains("WO1", response);
            Assert.DoesNotContain("SO1", response);

            qb.gfGetInvoicesXML(ref msg, ref response, ref e);
            Assert.Contains("IN1", response);
            qb.gfGetInvoicesWLookbackXML(DateTime.Now, 30, ref msg, ref response, ref e);
            Assert.Contains("IN1", response);
            // A window from ten days to one day ago misses the invoice dated today; the empty
            // result has statusCode 1 and no child records.
            qb.gfGetInvoicesXMLwithDateParms(DateTime.Now.AddDays(-10), DateTime.Now.AddDays(-1), ref msg, ref response, ref e);
            Assert.Equal("1", Rs(response, "InvoiceQueryRs").GetAttribute("statusCode"));
            Assert.False(Rs(response, "InvoiceQueryRs").HasChildNodes);

            qb.gfGetEstimatesXML(ref msg, ref response, ref e);
            Assert.Contains("E1", response);
            qb.gfGetItemReceiptsXML(ref msg, ref response, ref e);
            Assert.Contains("R1", response);
            // The PO and build queries take a date, and today's date finds the records dated
            // today.
            qb.gfGetPurchaseOrdersXML(DateTime.Now.Date, ref msg, ref response, ref e);
            Assert.Contains("P1", response);
            qb.gfBuildAssemblyQueryXML(DateTime.Now.Date, ref msg, ref response);
            Assert.Contains("B1", response);
        }

        [Fact]
        public void SalesTransactionsAndCustomersAreIteratedTenAtATime()
        {
            // Twelve orders, two more than one iteration page holds.
            string orders = "";
            for (int i = 0; i < 12; i++)
                orders += TestCompany.SalesOrder("SO" + i, (1000 + i).ToString(), today, today, "C1", "", "I1", "Bolt", 1);
            TestCompany.Open(TestCompany.Lists + orders);

            Interop.QBXMLRP2.RequestProcessor2 rp = null;
            string ticket = null;
            // rp and ticket are filled by the start call and passed on to the continue call,
            // together with the iteratorID read from the first response.
            qb.gfStartSalesTxnIteration("SalesOrderQueryRq", DateTime.Now.AddDays(-1), DateTime.Now, ref rp, ref msg, ref response, ref ticket);
            XmlElement rs = Rs(response, "SalesOrderQueryRs");
            Assert.Equal(10, rs.ChildNodes.Count);
            // iteratorRemainingCount is what is left after this page: 12 less 10.
            Assert.Equal("2", rs.GetAttribute("iteratorRemainingCount"));
            qb.gfContinueSalesTxnIteration("SalesOrderQueryRq", rs.GetAttribute("iteratorID"), DateTime.Now.AddDays(-1), DateTime.Now, ref rp, ref msg, ref response, ref ticket);
            rs = Rs(response, "SalesOrderQueryRs");
            Assert.Equal(2, rs.ChildNodes.Count);
            Assert.Equal("0", rs.GetAttribute("iteratorRemainingCount"));

            // The company has two customers, so the first page holds both and continuing returns
            // none.
            qb.gfStartCustomerIteration(ref rp, ref msg, ref response, ref ticket);
            rs = Rs(response, "CustomerQueryRs");
            qb.gfContinueCustomerIteration(ref rp, rs.GetAttribute("iteratorID"), ref msg, ref response, ref ticket);
            Assert.Equal(0, Rs(response, "CustomerQueryRs").ChildNodes.Count);
        }

        [Fact]
        public void ItemFactsAreRead()
        {
            TestCompany.Open(TestCompany.Lists);
            GFBMSCH1 tbl = new GFBMSCH1();
            GFVENIFO ven = new GFVENIFO();
            // I1's quantities come from its item record: 40 on hand, reorder point 10 and Item
            // Lead Time 6, with vendor V1's name filled into ven.
            qb.gfGetItemQuantities("", "I1", ref msg, ref tbl, ref ven, ref e);
            Assert.Equal(new object[] { 40m, 10m, "V1", "Acme Supply", 6 }, new object[] { tbl.QTYONHND, tbl.REORDLVL, tbl.VENDORID, ven.VENDNAME, tbl.GF_Ship_Lead_Time });

            tbl = new GFBMSCH1();
            // Limited to Annex, on hand and reorder level come from Annex's site record, 10 and 5.
            qb.gfGetSitesItemQuantities("", "Annex|", "I1", ref msg, ref tbl, ref ven, ref e);
            Assert.Equal(10m, tbl.QTYONHND);
            Assert.Equal(5m, tbl.REORDLVL);

            string rs;
            Assert.Equal(40m, qb.gfGetItemQOH("", "I1", ref msg, out rs));
            // Frame's 2 is its Prod Lead Time field and Bolt's 6 its Item Lead Time field.
            Assert.Equal(2, qb.gfGetItemLevelLeadTime("", "A2", ref msg, out rs));
            Assert.Equal(6, new QbXmlRequestProcessor().gfGetItemLevelLeadTime("", "I1", ref msg, out rs));

            string baseUnit;
            ArrayList related = new ArrayList(), defaults = new ArrayList();
            // Each related unit comes back as name|abbreviation|ratio and each default as
            // use|unit; the Box set has one of each.
            qb.gfGetUnitsOfMeasure("", "Box", ref msg, out baseUnit, ref related, ref defaults);
            Assert.Equal("Box of 10|bx|10", Assert.Single(related));
            Assert.Equal("Purchase|Box of 10", Assert.Single(defaults));

            decimal units;
            string uom;
            // The units are I1's UNITS OF PURCHASE field, 10, and uom is the name of its unit of
            // measure set, Box.
            qb.gfGetItemUnitsOfPurchase("", "I1", ref msg, out units, out uom);
            Assert.Equal(10m, units);
            Assert.Equal("Box", uom);
            // The price break is I1's QTY PRICE BREAK field, 100.
            qb.gfGetItemQtyPriceBreak("", "I1", ref msg, out units);
            Assert.Equal(100m, units);

            string vendorID, vendorName;
            qb.gfGetPreferredVendor("", "A1", ref msg, out vendorID, out vendorName);
            Assert.Equal("V1|Acme Supply", vendorID + "|" + vendorName);

            decimal cost = 0, onOrder = 0;
            // cost and onOrder are overwritten by the call: Bolt's PurchaseCost 0.25 and
            // QuantityOnOrder 5.
            qb.gfGetItemCost("", "I1", ref cost, ref onOrder, ref msg);
            Assert.Equal(new[] { 0.25m, 5m }, new[] { cost, onOrder });
            // A service's cost is read from its SalesAndPurchase block, 30.
            qb.gfGetItemCost("", "SV1", ref cost, ref onOrder, ref msg);
            Assert.Equal(30m, cost);

            string type;
            qb.gfGetItemType("", "A1", out type, ref msg);
            Assert.Equal("ItemAssembly", type);
            string fullName = "";
            qb.gfGetItemFullName("", "A2", ref fullName, ref type, ref msg);
            Assert.Equal("Frame", fullName);
            string salesDesc = "", purchaseDesc = "";
            qb.gfGetItemDescription("", "I1", ref salesDesc, ref purchaseDesc, ref msg);
            Assert.Equal("Bolt, sold|Bolt, bought", salesDesc + "|" + purchaseDesc);

            // Widget's record carries its two component lines, Frame and Bolt.
            qb.gfGetItemInventoryAssemblyXML("", "A1", ref msg, ref response, ref e);
            Assert.Equal(2, Rs(response, "ItemInventoryAssemblyQueryRs").GetElementsByTagName("ItemInventoryAssemblyLine").Count);
            // The general item query returns the service under ItemServiceRet.
            qb.gfGetItemXML("", "SV1", ref msg, ref response, ref e);
            Assert.Equal("ItemServiceRet", Rs(response, "ItemQueryRs").FirstChild.Name);
            // An unknown ListID gives statusCode 1 rather than 0.
            qb.gfValidateItemQueryListID("NOPE", ref msg, ref response);
            Assert.Equal("1", Rs(response, "ItemQueryRs").GetAttribute("statusCode"));
        }

        [Fact]
        public void VendorsCustomersCompanySitesAndAccountsAreRead()
        {
            TestCompany.Open(TestCompany.Lists);
            GFVENIFO ven = new GFVENIFO();
            // The vendor's lead time 5 is its Order Lead Time field.
            qb.gfGetVendorInfo("", "V1", ref msg, ref ven);
            Assert.Equal(new object[] { "V1", "Acme Supply", 5 }, new object[] { ven.VENDORID, ven.VENDNAME, ven.GF_Ship_Lead_Time });
            string normal, rush;
            // normal and rush are filled from the Normal Ship Mode and Rush Ship Mode fields.
            qb.gfGetVendorShipModes("", "V1", ref msg, out normal, out rush);
            Assert.Equal("Ground|Air", normal + "|" + rush);
            // Looking up by name returns the record with ListID V1; looking up by ListID returns
            // its Name.
            qb.gfValidateVendorQueryXML("Acme Supply", ref msg, ref response);
            Assert.Equal("V1", Field(response, "ListID"));
            qb.gfValidateVendorQueryListID("V1", ref msg, ref response);
            Assert.Equal("Acme Supply", Field(response, "Name"));

            GFCSTIFO cst = new GFCSTIFO();
            // The customer's lead time 3 is its Ship Lead Time field.
            qb.gfGetCustomerInfo("", "C1", ref msg, ref cst, ref e);
            Assert.Equal(new object[] { "C1", "Bob's Shop", 3 }, new object[] { cst.CUSTNMBR, cst.CUSTNAME, cst.GF_Ship_Lead_Time });

            Assert.Equal("Test Widgets Inc", qb.gfGetCompanyName(ref msg));
            // Each site name is followed by a bar, the same form selectedSites uses in the MRP
            // tests.
            Assert.Equal("Main|Annex|", qb.gfGetInventorySites(ref msg));
            qb.gfGetAccountQueryXML("", ref msg, ref response);
            // Both accounts in the company come back.
            Assert.Equal(2, Rs(response, "AccountQueryRs").ChildNodes.Count);
            qb.gfValidateAccountQueryXML("AC2", ref msg, ref response);
            Assert.Equal("Supplies", Field(response, "Name"));
        }

        [Fact]
        public void TransactionsAreCreatedInTheOpenCompany()
        {
            TestCompany.Open(TestCompany.Lists);
            // Vendor and item are given by ListID; the response carries their full names, and the
            // new order gets a RefNumber.
            qb.gfPurchaseOrderAddXML("V1", DateTime.Now.AddDays(7), 1, new[] { "I1" }, new[] { 20m }, new[] { 0.25m }, ref msg, ref response, ref e);
            XmlElement rs = Rs(response, "PurchaseOrderAddRs");
            Assert.Equal("0", rs.GetAttribute("statusCode"));
            Assert.Equal("Acme Supply", rs.SelectSingleNode("PurchaseOrderRet/VendorRef/FullName").InnerText);
            Assert.Equal("Bolt", rs.SelectSingleNode("PurchaseOrderRet/PurchaseOrderLineRet/ItemRef/FullName").InnerText);
            Assert.NotNull(rs.SelectSingleNode("PurchaseOrderRet/RefNumber"));

            // Orders added this way carry MARSPO in Other1, the tag the MRP run's PO deletion
            // removes.
            qb.gfPOAddWithLineDatesXML("V1", DateTime.Now.AddDays(7), 1, new[] { "I1" }, new[] { "Bolt, bought" }, new[] { 30m }, new[] { "Box of 10" }, new[] { 0m }, new[] { DateTime.Now.AddDays(5) }, ref msg, ref response, ref e);
            Assert.Equal("MARSPO", Field(response, "Other1"));
            string txnID = Field(response, "TxnID");
            // Both new orders are open, so today's query returns two.
            qb.gfGetPurchaseOrdersXML(DateTime.Now.Date, ref msg, ref response, ref e);
            Assert.Equal(2, Rs(response, "PurchaseOrderQueryRs").ChildNodes.Count);
            Assert.Contains(txnID, response);

            // The given RefNumber is kept on the new work order, and the work-order query finds
            // it.
            qb.gfWorkOrderAddXML("WO0002-01", DateTime.Now, DateTime.Now.AddDays(3), 1, new[] { "A1" }, new[] { 2m }, new[] { "Widget" }, ref msg, ref response, ref e);
            Assert.Equal("WO0002-01", Field(response, "RefNumber"));
            qb.gfGetWorkOrdersXML(ref msg, ref response);
            Assert.Contains("WO0002-01", response);

            // Two component lines; the response is bar-delimited text around the reference number,
            // not a qbXML document.
            qb.gfBuildAssemblyAddXML("BLD-1", DateTime.Now, new[] { DateTime.Now, DateTime.Now }, 2, new[] { "I1", "A1" }, new[] { 1m, 50m }, ref msg, ref response);
            Assert.Equal("|BLD-1|", response);
            // The new build is saved as pending.
            qb.gfBuildAssemblyQueryXML(DateTime.Now.Date, ref msg, ref response);
            Assert.Equal("true", Field(response, "IsPending"));

            // Accounts and payee are passed by name; the check keeps the memo and reference number
            // given.
            qb.gfCheckAddXML("Checking", "Supplies", "Acme Supply", "CHK-1", DateTime.Now, "paper", 12.5m, ref msg, ref response);
            Assert.Equal("paper", Field(response, "Memo"));
            Assert.Equal("CHK-1", Field(response, "RefNumber"));
            // Line kinds, memos, accounts and amounts are parallel arrays with one entry per line,
            // counted by the 2; the response holds one debit line and one credit line.
            qb.gfJournalEntryAddXML(DateTime.Now, "JE-1", 2, new[] { "JournalDebitLine", "JournalCreditLine" }, new[] { "d", "c" }, new[] { "AC2", "AC1" }, new[] { 5m, 5m }, ref msg, ref response);
            Assert.Equal(2, Rs(response, "JournalEntryAddRs").SelectNodes("JournalEntryRet/*[self::JournalDebitLine or self::JournalCreditLine]").Count);
            // Adds a custom field definition for items; the response returns its name.
            qb.gfDataExtDefAddXML("0", "Prod Lead Time", "STR255TYPE", "Item", ref msg, ref response, ref e);
            Assert.Equal("Prod Lead Time", Rs(response, "DataExtDefAddRs").SelectSingleNode("DataExtDefRet/DataExtName").InnerText);
        }

        [Fact]
        public void TransactionsAreDeleted()
        {
            // Two bare orders with only a TxnID and a date are enough to delete.
            TestCompany.Open(TestCompany.Lists +
                "<PurchaseOrderRet><TxnID>P1</TxnID><TxnDate>" + today + "</TxnDate></PurchaseOrderRet>" +
                "<PurchaseOrderRet><TxnID>P2</TxnID><TxnDate>" + today + "</TxnDate></PurchaseOrderRet>");
            // gfTxnDelXML takes the TxnID first and the type second; gfDeleteTxn takes them the
            // other way round.
            qb.gfTxnDelXML("P1", "PurchaseOrder", ref msg, ref response);
            Assert.Equal("0", Rs(response, "TxnDelRs").GetAttribute("statusCode"));
            qb.gfDeleteTxn("PurchaseOrder", "P2", ref msg, ref response);
            Assert.Equal("0", Rs(response, "TxnDelRs").GetAttribute("statusCode"));
            // Deleting P2 a second time does not return 0.
            qb.gfDeleteTxn("PurchaseOrder", "P2", ref msg, ref response);
            Assert.Equal("3120", Rs(response, "TxnDelRs").GetAttribute("statusCode"));
            // With both deleted, the query returns statusCode 1 and no orders.
            qb.gfGetPurchaseOrdersXML(DateTime.Now.Date, ref msg, ref response, ref e);
            Assert.Equal("1", Rs(response, "PurchaseOrderQueryRs").GetAttribute("statusCode"));
        }

        [Fact]
        public void NoCompanyFileOpenComesBackAsTheMessage()
        {
            // With no company set, the query methods put the connection message in msg.
            TestCompany.Close();
            qb.gfGetSalesOrdersXML(DateTime.Now, ref msg, ref response, ref e);
            Assert.Contains("Could not start QuickBooks", msg);
            // gfGetCompanyName returns an empty string, whereas gfBuildAssemblyQuery throws a
            // COMException.
            Assert.Equal("", qb.gfGetCompanyName(ref msg));
            Assert.Throws<System.Runtime.InteropServices.COMException>(() => qb.gfBuildAssemblyQuery("B-1"));
        }
    }
}
