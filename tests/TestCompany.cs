/*
 * Builds a test's company file out of qbXML records written as strings, and points the process at
 * it. Ref and DataExt produce the reference and custom-field fragments, and Lists fixes the
 * vendor, customers, accounts, sites, units and items the tests start from. In Lists, Bolt's 40 on
 * hand equals its Main site's 30 plus its Annex site's 10. SalesOrder adds one single-line order,
 * Open writes the records to a new temp file and sets MARS_QB_COMPANY_FILE to its path, and Close
 * clears that variable.
 */
using System;
using System.IO;
using Xunit;

namespace MARS.Tests
{
    // A company file of the test's own, opened in the QuickBooks stand-in through its setting.
    public static class TestCompany
    {
        /// <summary>
        /// A custom field with owner 0 and a string type; the tests read lead times, ship modes,
        /// purchase units and price breaks back from these fields.
        /// </summary>
        public static string DataExt(string name, string value)
        {
            return "<DataExtRet><OwnerID>0</OwnerID><DataExtName>" + name + "</DataExtName><DataExtType>STR255TYPE</DataExtType><DataExtValue>" + value + "</DataExtValue></DataExtRet>";
        }

        /// <summary>
        /// A reference element holding ListID and FullName under the given tag; the values are
        /// inserted as they are, so each must already be valid XML text.
        /// </summary>
        public static string Ref(string element, string listID, string fullName)
        {
            return "<" + element + "><ListID>" + listID + "</ListID><FullName>" + fullName + "</FullName></" + element + ">";
        }

        // A vendor with lead time and ship modes, customers, accounts, two sites, a unit-of-measure set,
        // a purchased part (Bolt), a two-level assembly (Widget of Frame and Bolts; Frame of Bolts) and a service.
        public static readonly string Lists =
            "<CompanyRet><CompanyName>Test Widgets Inc</CompanyName></CompanyRet>" +
            "<VendorRet><ListID>V1</ListID><Name>Acme Supply</Name><FullName>Acme Supply</FullName><IsActive>true</IsActive>" +
                DataExt("Order Lead Time", "5") + DataExt("Normal Ship Mode", "Ground") + DataExt("Rush Ship Mode", "Air") + "</VendorRet>" +
            "<CustomerRet><ListID>C1</ListID><Name>Bob's Shop</Name><FullName>Bob's Shop</FullName>" + DataExt("Ship Lead Time", "3") + "</CustomerRet>" +
            "<CustomerRet><ListID>C2</ListID><Name>IN-HOUSE</Name><FullName>IN-HOUSE</FullName></CustomerRet>" +
            "<TemplateRet><ListID>T1</ListID><Name>Work Order</Name></TemplateRet>" +
            "<AccountRet><ListID>AC1</ListID><Name>Checking</Name><FullName>Checking</FullName><AccountType>Bank</AccountType><AccountNumber>1000</AccountNumber></AccountRet>" +
            "<AccountRet><ListID>AC2</ListID><Name>Supplies</Name><FullName>Supplies</FullName><AccountType>Expense</AccountType><AccountNumber>6000</AccountNumber></AccountRet>" +
            "<InventorySiteRet><ListID>S1</ListID><Name>Main</Name><IsDefaultSite>true</IsDefaultSite></InventorySiteRet>" +
            "<InventorySiteRet><ListID>S2</ListID><Name>Annex</Name><IsDefaultSite>false</IsDefaultSite></InventorySiteRet>" +
            "<UnitOfMeasureSetRet><ListID>U1</ListID><Name>Box</Name><BaseUnit><Name>Each</Name><Abbreviation>ea</Abbreviation></BaseUnit>" +
                "<RelatedUnit><Name>Box of 10</Name><Abbreviation>bx</Abbreviation><ConversionRatio>10</ConversionRatio></RelatedUnit>" +
                "<DefaultUnit><UnitUsedFor>Purchase</UnitUsedFor><Unit>Box of 10</Unit></DefaultUnit></UnitOfMeasureSetRet>" +
            "<ItemInventoryRet><ListID>I1</ListID><Name>Bolt</Name><FullName>Bolt</FullName><SalesDesc>Bolt, sold</SalesDesc><PurchaseDesc>Bolt, bought</PurchaseDesc>" +
                "<PurchaseCost>0.25</PurchaseCost>" + Ref("PrefVendorRef", "V1", "Acme Supply") + Ref("UnitOfMeasureSetRef", "U1", "Box") +
                "<ReorderPoint>10</ReorderPoint><QuantityOnHand>40</QuantityOnHand><QuantityOnOrder>5</QuantityOnOrder>" +
                DataExt("Item Lead Time", "6") + DataExt("UNITS OF PURCHASE", "10") + DataExt("QTY PRICE BREAK", "100") + "</ItemInventoryRet>" +
            "<ItemInventoryAssemblyRet><ListID>A2</ListID><Name>Frame</Name><FullName>Frame</FullName><SalesDesc>Frame</SalesDesc>" + Ref("PrefVendorRef", "V1", "Acme Supply") +
                "<BuildPoint>0</BuildPoint><QuantityOnHand>0</QuantityOnHand>" + DataExt("Prod Lead Time", "2") +
                "<ItemInventoryAssemblyLine>" + Ref("ItemInventoryRef", "I1", "Bolt") + "<Quantity>2</Quantity></ItemInventoryAssemblyLine></ItemInventoryAssemblyRet>" +
            "<ItemInventoryAssemblyRet><ListID>A1</ListID><Name>Widget</Name><FullName>Widget</FullName><SalesDesc>Widget</SalesDesc>" + Ref("PrefVendorRef", "V1", "Acme Supply") +
                "<BuildPoint>2</BuildPoint><QuantityOnHand>1</QuantityOnHand>" + DataExt("Prod Lead Time", "4") +
                "<ItemInventoryAssemblyLine>" + Ref("ItemInventoryRef", "A2", "Frame") + "<Quantity>1</Quantity></ItemInventoryAssemblyLine>" +
                "<ItemInventoryAssemblyLine>" + Ref("ItemInventoryRef", "I1", "Bolt") + "<Quantity>4</Quantity></ItemInventoryAssemblyLine></ItemInventoryAssemblyRet>" +
            "<ItemServiceRet><ListID>SV1</ListID><Name>Setup</Name><FullName>Setup</FullName><SalesAndPurchase><SalesDesc>Setup labour</SalesDesc><PurchaseCost>30</PurchaseCost></SalesAndPurchase></ItemServiceRet>" +
            "<ItemSitesRet><ListID>IS1</ListID>" + Ref("ItemInventoryRef", "I1", "Bolt") + Ref("InventorySiteRef", "S1", "Main") + "<ReorderLevel>5</ReorderLevel><QuantityOnHand>30</QuantityOnHand></ItemSitesRet>" +
            "<ItemSitesRet><ListID>IS2</ListID>" + Ref("ItemInventoryRef", "I1", "Bolt") + Ref("InventorySiteRef", "S2", "Annex") + "<ReorderLevel>5</ReorderLevel><QuantityOnHand>10</QuantityOnHand></ItemSitesRet>";

        /// <summary>
        /// One open, uninvoiced sales order with a single line whose TxnLineID is txnID plus "-1";
        /// refNumber fills both TxnNumber and RefNumber. C1 gets its full name from Lists, and any
        /// other customer ID gets IN-HOUSE, so only C1 and C2 match customer records.
        /// </summary>
        public static string SalesOrder(string txnID, string refNumber, string txnDate, string shipDate, string customer, string poNumber, string item, string itemName, int quantity)
        {
            return "<SalesOrderRet><TxnID>" + txnID + "</TxnID><TxnNumber>" + refNumber + "</TxnNumber>" + Ref("CustomerRef", customer, customer == "C1" ? "Bob's Shop" : "IN-HOUSE") +
                "<TxnDate>" + txnDate + "</TxnDate><RefNumber>" + refNumber + "</RefNumber><PONumber>" + poNumber + "</PONumber><ShipDate>" + shipDate + "</ShipDate>" +
                "<IsManuallyClosed>false</IsManuallyClosed><IsFullyInvoiced>false</IsFullyInvoiced>" +
                "<SalesOrderLineRet><TxnLineID>" + txnID + "-1</TxnLineID>" + Ref("ItemRef", item, itemName) + "<Desc>" + itemName + "</Desc><Quantity>" + quantity + "</Quantity><Invoiced>0</Invoiced><IsManuallyClosed>false</IsManuallyClosed></SalesOrderLineRet></SalesOrderRet>";
        }

        // Writes the company file and opens it in the QuickBooks stand-in; returns its path.
        public static string Open(string rets)
        {
            // A new GUID per call gives each test its own file, so no test reads another's
            // records.
            string path = Path.Combine(Path.GetTempPath(), "mars-company-" + Guid.NewGuid() + ".xml");
            // Whatever records are passed are wrapped in one QBCompany root element.
            File.WriteAllText(path, "<QBCompany>" + rets + "</QBCompany>");
            // The variable is process-wide, so it stays in force until Close runs or the next Open
            // replaces it.
            Environment.SetEnvironmentVariable("MARS_QB_COMPANY_FILE", path);
            return path;
        }

        public static void Close()
        {
            // Only the variable is cleared, and the tests use this to run with no company at all.
            Environment.SetEnvironmentVariable("MARS_QB_COMPANY_FILE", null);
        }
    }

    /// <summary>
    /// Puts the test classes marked quickbooks into one collection, which xUnit runs one test at a
    /// time, because they share the process-wide company setting and the static MRP parameters.
    /// </summary>
    [CollectionDefinition("quickbooks")]
    public class QuickBooksCollection { }
}
