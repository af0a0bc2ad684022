/*
 * Drives the MRP run end to end through the main form, against a small company file written for
 * each test, and checks the requirement lines the run leaves in the form's explosionDTL list. The
 * constructor resets the static mbsParms switches and shows a fresh Form1. A test may then change
 * those switches, opens its company with TestCompany.Open and calls gfRunMRP, and Dispose closes
 * the form and clears the company setting. Rows and Suggested pick lines out of explosionDTL by
 * component name and SOPTYPE, or by the SUGGESTED marker. Some tests also call the gfMRPLib steps
 * one by one on lists of their own, passed by ref from one call to the next.
 */
using System;
using System.Collections;
using System.Linq;
using velmeNia;
using Xunit;

namespace MARS.Tests
{
    // The MRP run as the main window runs it, against a company of the test's own in the QuickBooks stand-in.
    [Collection("quickbooks")]
    public class MrpTests : IDisposable
    {
        /// <summary>
        /// Computed once when the class loads, so every test in a run shares these dates; today is
        /// the transaction date on all records the tests build.
        /// </summary>
        private static readonly string today = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// The Monday on or after the date thirty days ahead; expected dates below are counted back
        /// from it, so a lead time of 5 gives the Wednesday before.
        /// </summary>
        private static readonly DateTime shipDate = NextMonday(DateTime.Now.Date.AddDays(30));
        private static readonly string ship = shipDate.ToString("yyyy-MM-dd");
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own form, and
        /// Dispose closes it.
        /// </summary>
        private Form1 main;

        /// <summary>
        /// mbsParms is static and several tests change it (invoices, estimates, PO deletion,
        /// sites), so each test first puts every switch back: sales orders only, no deletion, and
        /// an empty site list, which gives the company-wide quantity of 40 Bolts.
        /// </summary>
        public MrpTests()
        {
            // The date part only; the step-by-step requirement retrieval in the first test reuses
            // this same value.
            mbsParms.scheduleStartDate = DateTime.Now.Date;
            mbsParms.explodeThruOrders = true;
            mbsParms.explodeThruInvoices = false;
            mbsParms.explodeThruEstimates = false;
            mbsParms.deleteOpenPoCutOffDate = false;
            mbsParms.selectedSites = "";
            main = new Form1();
            main.Show();
        }

        /// <summary>
        /// Closes the form first, then clears the company file setting so the next test cannot read
        /// this test's records.
        /// </summary>
        public void Dispose()
        {
            main.Close();
            TestCompany.Close();
        }

        /// <summary>
        /// Returns the date itself when it is already a Monday, otherwise steps forward one day at
        /// a time; a Thursday becomes the Monday four days later.
        /// </summary>
        private static DateTime NextMonday(DateTime date)
        {
            while (date.DayOfWeek != DayOfWeek.Monday) date = date.AddDays(1);
            return date;
        }

        /// <summary>
        /// Builds one open, unreceived purchase order from vendor V1 with a single line due on the
        /// ship date. txnID also fills RefNumber, so the PONUMBER the tests expect matches either.
        /// other1, when given, fills Other1, the field where orders created by the program carry
        /// the MARSPO tag.
        /// </summary>
        private static string PurchaseOrder(string txnID, string item, string itemName, int quantity, string other1)
        {
            return "<PurchaseOrderRet><TxnID>" + txnID + "</TxnID>" + TestCompany.Ref("VendorRef", "V1", "Acme Supply") + "<TxnDate>" + today + "</TxnDate><RefNumber>" + txnID + "</RefNumber>" +
                "<IsManuallyClosed>false</IsManuallyClosed><IsFullyReceived>false</IsFullyReceived>" + (other1 == null ? "" : "<Other1>" + other1 + "</Other1>") +
                "<PurchaseOrderLineRet>" + TestCompany.Ref("ItemRef", item, itemName) + "<Quantity>" + quantity + "</Quantity><ServiceDate>" + ship + "</ServiceDate>" +
                "<ReceivedQuantity>0</ReceivedQuantity><IsManuallyClosed>false</IsManuallyClosed></PurchaseOrderLineRet></PurchaseOrderRet>";
        }

        /// <summary>
        /// All requirement lines for one component and one SOPTYPE; the array is empty when none
        /// match, which makes a following Single call fail.
        /// </summary>
        private explosionWorkDetail[] Rows(string item, int sopType)
        {
            return main.explosionDTL.Cast<explosionWorkDetail>().Where(r => r.CMPTNAME == item && r.SOPTYPE == sopType).ToArray();
        }

        /// <summary>
        /// Single throws when the item has no SUGGESTED line or more than one, so each call also
        /// checks that exactly one suggestion was made.
        /// </summary>
        private explosionWorkDetail Suggested(string item)
        {
            return main.explosionDTL.Cast<explosionWorkDetail>().Single(r => r.CMPTNAME == item && r.SOPNUMBE == "SUGGESTED");
        }

        [Fact]
        public void SalesOrdersAreExplodedNettedAndSuggestedInWholePurchaseUnits()
        {
            // The company has a Widget order of 3, a direct Bolt order of 40, an open PO for 5
            // Bolts and a pending build of 1 Frame, so explosion, netting and both kinds of supply
            // are exercised in one run.
            TestCompany.Open(TestCompany.Lists +
                TestCompany.SalesOrder("SO1", "1001", today, ship, "C1", "PO-7", "A1", "Widget", 3) +
                TestCompany.SalesOrder("SO2", "1002", today, ship, "C1", "", "I1", "Bolt", 40) +
                PurchaseOrder("P1", "I1", "Bolt", 5, null) +
                "<BuildAssemblyRet><TxnID>B1</TxnID>" + TestCompany.Ref("ItemInventoryAssemblyRef", "A2", "Frame") + "<TxnDate>" + today + "</TxnDate><RefNumber>B-1</RefNumber><IsPending>true</IsPending><QuantityToBuild>1</QuantityToBuild></BuildAssemblyRet>");
            // The Bolt demand check below sorts with key 0 for the direct order of 40 and the
            // quantity itself for the others, so the expected order is 12, 6, 40 whatever order
            // the run wrote the lines in.
            main.gfRunMRP();

            // Widget (3, one on hand) needs 3 Frames and 12 Bolts; each Frame needs 2 Bolts.
            Assert.Equal(new[] { 12m, 6m, 40m }, Rows("Bolt", 12).Select(r => r.QUANTITY).OrderByDescending(q => q == 40 ? 0 : q).ToArray());
            // Widget's net requirement is the 3 ordered less the 1 on hand.
            Assert.Equal(2m, Rows("Widget", 12).Single().NETREQS);
            // The open PO's 5 Bolts and the pending build's 1 Frame come back as type-4 lines for
            // their own items.
            Assert.Equal(5m, Rows("Bolt", 4).Single().QUANTITY);
            Assert.Equal(1m, Rows("Frame", 4).Single().QUANTITY);

            // 58 Bolts needed plus reorder point 10, against 40 on hand and 5 on order: 23 short, bought in tens.
            explosionWorkDetail bolts = Suggested("Bolt");
            // 12 + 6 + 40 = 58 demand, plus 10 is 68; less 40 on hand and 5 on order, that is 23,
            // and purchase units of 10 round it up to 30.
            Assert.Equal(30m, bolts.SUGGESTED);
            Assert.Equal("Acme Supply", bolts.VENDNAME);
            // Five days before the ship date, the same number as the Order Lead Time of 5 on
            // vendor V1 in the company lists.
            Assert.Equal(shipDate.AddDays(-5), bolts.SHIPDATE);
            // Ground is V1's Normal Ship Mode; the helper test shows when the rush mode is picked
            // instead.
            Assert.Equal("Ground", bolts.SHIPMODE);
            // The count in the status text is every line in explosionDTL: demand, supply and
            // suggestions alike.
            Assert.Equal("MRP complete: " + main.explosionDTL.Count + " requirement lines.", StatusText());

            // Each assembly's component lines are listed once: Widget's two and Frame's one.
            ArrayList sales = new ArrayList(), itemMaster = new ArrayList(), itemAssembly = new ArrayList();
            string msg = "", response = "";
            EventArgs e = EventArgs.Empty;
            Form2 frm = new Form2();
            gfMRPLib mrp = new gfMRPLib();
            // The three steps are called in sequence on fresh lists; the sales list the first call
            // fills is handed to the item-table step, whose itemMaster and itemAssembly lists are
            // then handed to the explosion.
            mrp.gfRetrieveCustomerRequirements(mbsParms.scheduleStartDate, ref msg, ref response, main, ref frm, ref sales, ref e);
            mrp.gfBuildItemTables(ref msg, ref response, main, ref frm, ref sales, ref itemMaster, ref itemAssembly, ref e);
            mrp.gfExplodeAllBomsInItemMaster(ref msg, ref response, main, ref frm, ref itemMaster, ref itemAssembly, ref e);
            Assert.Equal(3, itemAssembly.Count);
        }

        /// <summary>
        /// Text of the first item on the form's one StatusStrip, where the run reports its outcome;
        /// Single throws if the form has no strip or several.
        /// </summary>
        private string StatusText()
        {
            return main.Controls.OfType<System.Windows.Forms.StatusStrip>().Single().Items[0].Text;
        }

        [Fact]
        public void InvoicesAndEstimatesAreDemandAndAnEstimateTurnedIntoAnOrderIsRemoved()
        {
            // One sales order, an unpaid invoice, a paid invoice with both a plain and a grouped
            // line, and two estimates, only one of which shares the order's PO number PO-7.
            TestCompany.Open(TestCompany.Lists +
                TestCompany.SalesOrder("SO1", "1001", today, ship, "C1", "PO-7", "I1", "Bolt", 5) +
                "<InvoiceRet><TxnID>IN1</TxnID>" + TestCompany.Ref("CustomerRef", "C1", "Bob's Shop") + "<TxnDate>" + today + "</TxnDate><RefNumber>77</RefNumber><ShipDate>" + ship + "</ShipDate><IsPaid>false</IsPaid>" +
                    "<InvoiceLineRet>" + TestCompany.Ref("ItemRef", "I1", "Bolt") + "<Desc>Bolt</Desc><Quantity>7</Quantity></InvoiceLineRet></InvoiceRet>" +
                "<InvoiceRet><TxnID>IN2</TxnID>" + TestCompany.Ref("CustomerRef", "C1", "Bob's Shop") + "<TxnDate>" + today + "</TxnDate><RefNumber>78</RefNumber><ShipDate>" + ship + "</ShipDate><IsPaid>true</IsPaid>" +
                    "<InvoiceLineRet>" + TestCompany.Ref("ItemRef", "I1", "Bolt") + "<Desc>Bolt</Desc><Quantity>500</Quantity></InvoiceLineRet>" +
                    "<InvoiceLineGroupRet><InvoiceLineRet>" + TestCompany.Ref("ItemRef", "I1", "Bolt") + "<Desc>Bolt</Desc><Quantity>400</Quantity></InvoiceLineRet></InvoiceLineGroupRet></InvoiceRet>" +
                "<EstimateRet><TxnID>E1</TxnID>" + TestCompany.Ref("CustomerRef", "C1", "Bob's Shop") + "<TxnDate>" + today + "</TxnDate><RefNumber>E-1</RefNumber><PONumber>PO-7</PONumber><DueDate>" + ship + "</DueDate>" +
                    "<EstimateLineRet>" + TestCompany.Ref("ItemRef", "I1", "Bolt") + "<Desc>Bolt</Desc><Quantity>5</Quantity></EstimateLineRet></EstimateRet>" +
                "<EstimateRet><TxnID>E2</TxnID>" + TestCompany.Ref("CustomerRef", "C1", "Bob's Shop") + "<TxnDate>" + today + "</TxnDate><RefNumber>E-2</RefNumber><PONumber>PO-9</PONumber><DueDate>" + ship + "</DueDate>" +
                    "<EstimateLineRet>" + TestCompany.Ref("ItemRef", "I1", "Bolt") + "<Desc>Bolt</Desc><Quantity>9</Quantity></EstimateLineRet></EstimateRet>");
            // Both switches are set after the company is opened and before the run; the
            // constructor has already reset them to false.
            mbsParms.explodeThruInvoices = true;
            mbsParms.explodeThruEstimates = true;
            main.gfRunMRP();

            // The sales order's 5 is the only type-12 Bolt line, so the surviving estimate's 9 is
            // not counted among them.
            Assert.Equal(new[] { 5m }, Rows("Bolt", 12).Select(r => r.QUANTITY));
            // Only the unpaid invoice's 7 appears; the paid invoice's 500 and its grouped 400 are
            // both left out.
            Assert.Equal(new[] { 7m }, Rows("Bolt", 13).Select(r => r.QUANTITY));
            // E-1 names PO-7, as the sales order does, and is dropped; E-2 names PO-9, which
            // matches no order, and stays.
            Assert.Equal(new[] { "E-2" }, main.explosionDTL.Cast<explosionWorkDetail>().Where(r => r.SOPNUMBE.StartsWith("E-")).Select(r => r.SOPNUMBE));
        }

        [Fact]
        public void OpenMarsPurchaseOrdersAreDeletedBeforeTheRun()
        {
            // P1 carries the MARSPO tag in Other1 and P2 does not; both are open with nothing
            // received.
            string path = TestCompany.Open(TestCompany.Lists +
                TestCompany.SalesOrder("SO1", "1001", today, ship, "C1", "", "I1", "Bolt", 60) +
                PurchaseOrder("P1", "I1", "Bolt", 25, "MARSPO") + PurchaseOrder("P2", "I1", "Bolt", 5, null));
            // With this switch on, open orders tagged MARSPO are removed from the company before
            // supply is read.
            mbsParms.deleteOpenPoCutOffDate = true;
            main.gfRunMRP();

            // Only the untagged P2 remains as supply for Bolt.
            Assert.Equal(new[] { "P2" }, Rows("Bolt", 4).Select(r => r.PONUMBER));
            string msg = "", response = "";
            EventArgs e = EventArgs.Empty;
            // Queries the company again, outside the form, to show that P1 is gone from the
            // company itself and not only from the run's lines.
            new belroTro.QbXmlRequestProcessor().gfGetPurchaseOrdersXML(DateTime.Now.Date, ref msg, ref response, ref e);
            Assert.DoesNotContain("<TxnID>P1</TxnID>", response);
        }

        [Fact]
        public void QuantitiesAreTakenFromTheSelectedSitesOnly()
        {
            TestCompany.Open(TestCompany.Lists + TestCompany.SalesOrder("SO1", "1001", today, ship, "C1", "", "I1", "Bolt", 20));
            // Site names end with a bar, the same form gfGetInventorySites returns for the whole
            // list.
            mbsParms.selectedSites = "Annex|";
            main.gfRunMRP();

            // Annex holds 10 of the 40 Bolts, with reorder level 5: 15 short, bought in tens.
            Assert.Equal(10m, Rows("Bolt", 12).Single().QTYONHND);
            // 20 ordered plus Annex's reorder level 5 is 25; less Annex's 10 on hand that leaves
            // 15, which rounds up to 20.
            Assert.Equal(20m, Suggested("Bolt").SUGGESTED);
        }

        [Fact]
        public void SuggestedOrdersBecomePurchaseOrdersAndOpenSupplyOnTheNextRun()
        {
            // Demand 60 plus reorder point 10 is 70; less 40 on hand that is exactly 30, three
            // purchase units.
            TestCompany.Open(TestCompany.Lists + TestCompany.SalesOrder("SO1", "1001", today, ship, "C1", "", "I1", "Bolt", 60));
            main.gfRunMRP();
            Assert.Equal(30m, Suggested("Bolt").SUGGESTED);

            // The returned text starts with the vendor name and " PO ", followed by the new
            // order's number, which is cut out below to match the next run's supply line.
            string created = main.gfCreatePurchaseOrders();
            Assert.StartsWith("Acme Supply: PO ", created);

            // The second run reads the new order as open supply: 70 less 40 less 30 leaves nothing
            // short, so no SUGGESTED line is made.
            main.gfRunMRP();
            explosionWorkDetail supply = Rows("Bolt", 4).Single();
            Assert.Equal(30m, supply.QUANTITY);
            Assert.Equal(created.Substring("Acme Supply: PO ".Length), supply.PONUMBER);
            Assert.DoesNotContain(main.explosionDTL.Cast<explosionWorkDetail>(), r => r.SOPNUMBE == "SUGGESTED");
        }

        [Fact]
        public void OpenPurchaseOrderLinesKeepTheirOwnPromiseDates()
        {
            // P2 is the same order with its ServiceDate taken out, so its line carries no promise
            // date.
            TestCompany.Open(TestCompany.Lists + TestCompany.SalesOrder("SO1", "1001", today, ship, "C1", "", "I1", "Bolt", 60) +
                PurchaseOrder("P1", "I1", "Bolt", 5, null) + PurchaseOrder("P2", "I1", "Bolt", 5, null).Replace("<ServiceDate>" + ship + "</ServiceDate>", ""));
            main.gfRunMRP();

            // P1's date comes back as the ship date less five days.
            Assert.Equal(shipDate.AddDays(-5), Rows("Bolt", 4).Single(r => r.PONUMBER == "P1").ReqShipDate);
            // A missing ServiceDate leaves ReqShipDate at the default DateTime instead of taking
            // P1's date or the sales date.
            Assert.Equal(new DateTime(), Rows("Bolt", 4).Single(r => r.PONUMBER == "P2").ReqShipDate);
        }

        [Fact]
        public void NoCompanyFileOpenIsTheCodesMessage()
        {
            // Clears the company setting before the run, so the run's queries have no company to
            // reach.
            TestCompany.Close();
            // Even with PO deletion on, the run ends with the connection message in the status
            // strip and no lines.
            mbsParms.deleteOpenPoCutOffDate = true;
            main.gfRunMRP();
            Assert.Contains("Could not start QuickBooks", StatusText());
            Assert.Empty(main.explosionDTL);

            string msg = "", response = "";
            ArrayList explosionDTL = new ArrayList();
            EventArgs e = EventArgs.Empty;
            Form2 frm = new Form2();
            gfMRPLib mrp = new gfMRPLib();
            // With no company, gfItemIsAssembly answers false instead of throwing.
            Assert.False(mrp.gfItemIsAssembly("A1", ref e));
            // The supply readers report the failure through msg rather than by exception; msg is
            // reset between the calls so the second check covers gfGetPendingBuilds alone.
            mrp.gfGetOpenPurchaseOrders(ref msg, ref response, ref explosionDTL, main, ref frm, ref e);
            Assert.Contains("Could not start QuickBooks", msg);
            msg = "";
            mrp.gfGetPendingBuilds(ref msg, ref response, ref explosionDTL, main, ref frm, ref e);
            Assert.Contains("Could not start QuickBooks", msg);
        }

        [Fact]
        public void NoOpenDemandIsSaidInsteadOfRunningOn()
        {
            // The only order is for the service SV1, which the run does not count as sales demand.
            TestCompany.Open(TestCompany.Lists + TestCompany.SalesOrder("SO9", "9", today, ship, "C1", "", "SV1", "Setup", 1));
            main.gfRunMRP();
            Assert.StartsWith("No open sales demand", StatusText());

            // Exploding no demand gives no requirement lines.
            ArrayList none = new ArrayList(), explosionSUM = new ArrayList(), explosionDTL = new ArrayList();
            string msg = "", response = "";
            EventArgs e = EventArgs.Empty;
            Form2 frm = new Form2();
            gfMRPLib mrp = new gfMRPLib();
            // The same empty list is passed in three places, so the call has nothing to explode.
            mrp.gfProcessCustomerRequirements(ref msg, ref response, main, ref frm, ref none, ref explosionSUM, ref explosionDTL, ref none, ref none, ref e);
            Assert.Empty(explosionDTL);
            // Matching estimates and computing suggestions on the empty list leave it empty,
            // without throwing.
            mrp.gfDeleteMatchedEstimates(ref explosionDTL, main, ref frm);
            mrp.gfComputeSuggestedOrders(ref explosionDTL, main, ref frm);
            Assert.Empty(explosionDTL);
        }

        [Fact]
        public void PurchaseUnitsRoundTheNetRequirementUp()
        {
            TestCompany.Open(TestCompany.Lists);
            gfMRPLib mrp = new gfMRPLib();
            // I1's UNITS OF PURCHASE is 10: 21 rounds up to 30, an exact 20 stays 20, and 0 stays
            // 0.
            Assert.Equal(30m, mrp.gfGetPurchaseUnits("I1", 21));
            Assert.Equal(20m, mrp.gfGetPurchaseUnits("I1", 20));
            Assert.Equal(0m, mrp.gfGetPurchaseUnits("I1", 0));
            // Frame has no purchase units set, yet 2.5 still rounds up to the next whole unit, 3.
            Assert.Equal(3m, mrp.gfGetPurchaseUnits("A2", 2.5m));
        }

        [Fact]
        public void PublicHelpers()
        {
            TestCompany.Open(TestCompany.Lists);
            gfMRPLib mrp = new gfMRPLib();
            // A Friday: one work day forward skips the weekend to Monday, and two work days back
            // from that Monday land on the same Friday.
            DateTime friday = new DateTime(2027, 1, 8);
            Assert.Equal(new DateTime(2027, 1, 11), mrp.gfGetWorkDate(friday, 1, "Forward"));
            Assert.Equal(new DateTime(2027, 1, 8), mrp.gfGetWorkDate(new DateTime(2027, 1, 11), 2, "Backward"));

            int index;
            DateTime cutoff;
            // With seven-day buckets from a Monday start, a date eight days later is in bucket 2,
            // whose cutoff is the Sunday thirteen days after the start.
            mrp.gfGetIndexNumber(new DateTime(2027, 1, 4), 7, 1, new DateTime(2027, 1, 12), out index, out cutoff);
            Assert.Equal(2, index);
            Assert.Equal(new DateTime(2027, 1, 17), cutoff);
            mrp.gfGetIndexNumber(new DateTime(2027, 1, 4), 7, 2, new DateTime(2028, 1, 12), out index, out cutoff);
            Assert.Equal(13, index);

            // The apostrophe becomes a space.
            Assert.Equal("Bob s Shop", mrp.gfRemoveQuotesFromXMLText("Bob's Shop"));

            string msg = "", poNumber, errorMsg;
            // A success response: its RefNumber comes back as poNumber and errorMsg is empty.
            string response = "<QBXML><QBXMLMsgsRs><PurchaseOrderAddRs statusCode=\"0\" statusSeverity=\"Info\" statusMessage=\"Status OK\"><PurchaseOrderRet><TxnID>T</TxnID><RefNumber>42</RefNumber></PurchaseOrderRet></PurchaseOrderAddRs></QBXMLMsgsRs></QBXML>";
            EventArgs e = EventArgs.Empty;
            mrp.gfCheckPurchaseOrderAddRs(ref msg, ref response, out poNumber, out errorMsg, ref e);
            Assert.Equal("42|", poNumber + "|" + errorMsg);
            // An error status: poNumber is empty and errorMsg carries the statusMessage text.
            response = "<QBXML><QBXMLMsgsRs><PurchaseOrderAddRs statusCode=\"3140\" statusSeverity=\"Error\" statusMessage=\"bad vendor\" /></QBXMLMsgsRs></QBXML>";
            mrp.gfCheckPurchaseOrderAddRs(ref msg, ref response, out poNumber, out errorMsg, ref e);
            Assert.Equal("|bad vendor", poNumber + "|" + errorMsg);

            // The rush mode Air is expected when the first date is after the second, and the
            // normal mode Ground when it is before; both come from V1's ship mode fields.
            Assert.Equal("Air", mrp.gfGetShipMode("V1", new DateTime(2027, 2, 1), new DateTime(2027, 1, 20)));
            Assert.Equal("Ground", mrp.gfGetShipMode("V1", new DateTime(2027, 1, 1), new DateTime(2027, 1, 20)));
            // V1's Order Lead Time field is 5.
            Assert.Equal(5, mrp.gfGetVendorLeadTime("V1"));

            // Summaries sort by user, and finished goods first within a user.
            ArrayList summaries = new ArrayList();
            // The letter of each flag becomes USERID, and its digit, taken as the char minus '0',
            // becomes FSHGDFLG.
            foreach (string userFlag in new[] { "B0", "A1", "B1", "A0" })
                summaries.Add(new explosionWorkSummary(userFlag.Substring(0, 1), "", "", "", "", "", "", 0, 0, 0, 0, 0, 0, 0, userFlag[1] - '0', 0));
            // sortOrder is static, so this choice stays in force for any later sort of summaries
            // in the same process.
            explosionWorkSummary.sortOrder = explosionWorkSummary.sortMethod.useridFinishedGood;
            summaries.Sort();
            // Users sort ascending, and within a user flag 1 comes before flag 0.
            Assert.Equal("A1 A0 B1 B0", string.Join(" ", summaries.Cast<explosionWorkSummary>().Select(s => s.USERID + s.FSHGDFLG)));
        }
    }
}
