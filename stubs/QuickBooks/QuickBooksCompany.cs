// Stand-in for QuickBooks Desktop, which cannot run here: the company file "open in QuickBooks" is an
// XML file of QuickBooks-shaped ...Ret elements whose path comes from the setting (environment variable)
// MARS_QB_COMPANY_FILE. It answers qbXML requests from that company as QuickBooks does: queries with
// their filters and iterators, adds (kept in the open company for the rest of the process, not written
// back to the file) and transaction deletes. RequestProcessor2 and QBSessionManager hand their requests here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace QuickBooksStandIn
{
    internal class QuickBooksCompany
    {
        public const string Setting = "MARS_QB_COMPANY_FILE";

        private static Dictionary<string, QuickBooksCompany> openCompanies = new Dictionary<string, QuickBooksCompany>();

        private XmlDocument company = new XmlDocument();
        private Dictionary<string, Queue<XmlElement>> iterators = new Dictionary<string, Queue<XmlElement>>();
        private long nextId = 0x90000000;

        // The company open in QuickBooks; no setting or no file fails as QuickBooks does with no company open.
        public static QuickBooksCompany Open()
        {
            string path = Environment.GetEnvironmentVariable(Setting);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new COMException("Could not start QuickBooks. No QuickBooks company file is open.", unchecked((int)0x80040408));
            path = Path.GetFullPath(path);
            lock (openCompanies)
            {
                QuickBooksCompany open;
                if (!openCompanies.TryGetValue(path, out open))
                {
                    open = new QuickBooksCompany();
                    open.company.Load(path);
                    openCompanies[path] = open;
                }
                return open;
            }
        }

        public string ProcessRequest(string request)
        {
            XmlDocument rq = new XmlDocument();
            rq.LoadXml(request);
            XmlDocument rs = new XmlDocument();
            rs.AppendChild(rs.CreateXmlDeclaration("1.0", null, null));
            XmlElement msgsRs = (XmlElement)rs.AppendChild(rs.CreateElement("QBXML")).AppendChild(rs.CreateElement("QBXMLMsgsRs"));
            lock (this)
            {
                foreach (XmlElement msg in rq.SelectNodes("/QBXML/QBXMLMsgsRq/*"))
                    msgsRs.AppendChild(Answer(rs, msg));
            }
            return rs.OuterXml;
        }

        private XmlElement Answer(XmlDocument rs, XmlElement rq)
        {
            string name = rq.Name.Substring(0, rq.Name.Length - 2);
            XmlElement answer = rs.CreateElement(name + "Rs");
            if (rq.HasAttribute("requestID"))
                answer.SetAttribute("requestID", rq.GetAttribute("requestID"));

            List<XmlElement> rets;
            if (name.EndsWith("Query"))
                rets = Query(name.Substring(0, name.Length - 5), rq, answer);
            else if (name == "DataExtDefAdd")
                rets = new List<XmlElement> { Rename(rq["DataExtDefAdd"], "DataExtDefRet") };
            else if (name.EndsWith("Add"))
                rets = Add(name.Substring(0, name.Length - 3), rq, answer);
            else if (name == "TxnDel")
                rets = Delete(rq, rs, answer);
            else
                return Status(answer, 3250, "Error", "The request " + rq.Name + " is not supported by this QuickBooks stand-in.");

            if (rets == null)
                return answer;
            if (!answer.HasAttribute("statusCode"))
            {
                if (rets.Count > 0)
                    Status(answer, 0, "Info", "Status OK");
                else
                    Status(answer, 1, "Info", "A query request did not find a matching object in QuickBooks");
            }
            foreach (XmlElement ret in rets)
                answer.AppendChild(rs.ImportNode(ret, true));
            return answer;
        }

        private static XmlElement Status(XmlElement answer, int code, string severity, string message)
        {
            // QuickBooks orders these after requestID and before the iterator's attributes.
            XmlAttribute[] after = answer.Attributes.Cast<XmlAttribute>().Where(a => a.Name != "requestID").ToArray();
            foreach (XmlAttribute a in after)
                answer.Attributes.Remove(a);
            answer.SetAttribute("statusCode", code.ToString());
            answer.SetAttribute("statusSeverity", severity);
            answer.SetAttribute("statusMessage", message);
            foreach (XmlAttribute a in after)
                answer.Attributes.Append(a);
            return answer;
        }

        private IEnumerable<XmlElement> Records(string type)
        {
            foreach (XmlElement e in company.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                if (type == "Item" ? e.Name.StartsWith("Item") && e.Name != "ItemSitesRet" && e.Name != "ItemReceiptRet" && e.Name.EndsWith("Ret")
                                   : e.Name == type + "Ret")
                    yield return e;
            }
        }

        private List<XmlElement> Query(string type, XmlElement rq, XmlElement answer)
        {
            int max = rq["MaxReturned"] != null ? int.Parse(rq["MaxReturned"].InnerText) : int.MaxValue;
            Queue<XmlElement> pending;
            string iteratorID = rq.GetAttribute("iteratorID");
            if (rq.GetAttribute("iterator") == "Continue")
            {
                if (!iterators.TryGetValue(iteratorID, out pending))
                {
                    Status(answer, 3170, "Error", "The iterator " + iteratorID + " is not valid.");
                    return new List<XmlElement>();
                }
            }
            else
            {
                pending = new Queue<XmlElement>(Records(type).Where(r => Matches(r, rq)));
                if (rq.GetAttribute("iterator") == "Start")
                {
                    iteratorID = "{" + Guid.NewGuid().ToString() + "}";
                    // Iterators stay in this map for the life of the company object, across
                    // sessions and after they are used up. QuickBooks keeps an iterator only
                    // within the session that started it.
                    iterators[iteratorID] = pending;
                }
            }

            List<XmlElement> rets = new List<XmlElement>();
            while (pending.Count > 0 && rets.Count < max)
                rets.Add(pending.Dequeue());
            if (rq.HasAttribute("iterator"))
            {
                answer.SetAttribute("iteratorRemainingCount", pending.Count.ToString());
                answer.SetAttribute("iteratorID", iteratorID);
            }
            return rets;
        }

        private static bool Matches(XmlElement record, XmlElement rq)
        {
            // Only ListID, FullName (or Name), TxnID, the RefNumber and TxnDate ranges and an
            // ItemSiteFilter item narrow a query here. Any other filter in the request is ignored
            // and so matches every record, unlike QuickBooks, which applies each filter it
            // accepts.
            List<string> listIDs = rq.SelectNodes("ListID").Cast<XmlNode>().Select(n => n.InnerText).ToList();
            if (listIDs.Count > 0 && !listIDs.Contains(Text(record, "ListID")))
                return false;
            List<string> names = rq.SelectNodes("FullName").Cast<XmlNode>().Select(n => n.InnerText).ToList();
            if (names.Count > 0 && !names.Contains(Text(record, "FullName")) && !names.Contains(Text(record, "Name")))
                return false;
            List<string> txnIDs = rq.SelectNodes("TxnID").Cast<XmlNode>().Select(n => n.InnerText).ToList();
            if (txnIDs.Count > 0 && !txnIDs.Contains(Text(record, "TxnID")))
                return false;
            if (!InRange(Text(record, "RefNumber"), rq.SelectSingleNode("RefNumberRangeFilter/FromRefNumber"), rq.SelectSingleNode("RefNumberRangeFilter/ToRefNumber")))
                return false;
            if (!InRange(Text(record, "TxnDate"), rq.SelectSingleNode("TxnDateRangeFilter/FromTxnDate"), rq.SelectSingleNode("TxnDateRangeFilter/ToTxnDate")))
                return false;
            XmlNode item = rq.SelectSingleNode("ItemSiteFilter/ItemFilter/ListID");
            if (item != null && record.SelectSingleNode("*[starts-with(name(), 'Item') and substring(name(), string-length(name()) - 2) = 'Ref'][ListID = '" + item.InnerText + "']") == null)
                return false;
            return true;
        }

        private static bool InRange(string value, XmlNode from, XmlNode to)
        {
            if (from == null && to == null)
                return true;
            if (value == null)
                return false;
            return (from == null || string.CompareOrdinal(value, from.InnerText) >= 0) && (to == null || string.CompareOrdinal(value, to.InnerText) <= 0);
        }

        private static string Text(XmlElement record, string child)
        {
            XmlElement e = record[child];
            return e == null ? null : e.InnerText;
        }

        private List<XmlElement> Add(string type, XmlElement rq, XmlElement answer)
        {
            XmlElement add = rq[type + "Add"];
            XmlElement ret = Rename(add, type + "Ret");
            DateTime now = DateTime.Now;
            string time = now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

            foreach (XmlElement reference in ret.SelectNodes(".//*[substring(name(), string-length(name()) - 2) = 'Ref']").Cast<XmlElement>().ToList())
            {
                XmlElement listed = FindListed(reference);
                if (listed == null)
                {
                    Status(answer, 3140, "Error", "There is an invalid reference to QuickBooks " + reference.Name.Replace("Ref", "") + " \"" + reference.InnerText + "\" in the " + type + ".");
                    return new List<XmlElement>();
                }
                if (reference["ListID"] == null)
                    reference.PrependChild(company.CreateElement("ListID")).InnerText = Text(listed, "ListID");
                if (reference["FullName"] == null)
                    reference.AppendChild(company.CreateElement("FullName")).InnerText = Text(listed, "FullName") ?? Text(listed, "Name");
            }

            // QuickBooks answers an order's open state before its lines, and each line's progress.
            string[] openState = type == "PurchaseOrder" ? new[] { "IsFullyReceived", "ReceivedQuantity" } : type == "SalesOrder" ? new[] { "IsFullyInvoiced", "Invoiced" } : null;
            XmlElement firstLine = ret.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.Name.EndsWith("LineAdd"));
            if (openState != null && firstLine != null)
            {
                ret.InsertBefore(company.CreateElement("IsManuallyClosed"), firstLine).InnerText = "false";
                ret.InsertBefore(company.CreateElement(openState[0]), firstLine).InnerText = "false";
            }
            foreach (XmlElement line in ret.ChildNodes.OfType<XmlElement>().Where(e => e.Name.EndsWith("LineAdd")).ToList())
            {
                XmlElement lineRet = Rename(line, line.Name.Substring(0, line.Name.Length - 3) + "Ret");
                lineRet.PrependChild(company.CreateElement("TxnLineID")).InnerText = NewId();
                if (openState != null)
                {
                    lineRet.AppendChild(company.CreateElement(openState[1])).InnerText = "0";
                    lineRet.AppendChild(company.CreateElement("IsManuallyClosed")).InnerText = "false";
                }
                ret.ReplaceChild(lineRet, line);
            }

            XmlNode lastRef = ret.ChildNodes.OfType<XmlElement>().TakeWhile(e => e.Name.EndsWith("Ref")).LastOrDefault();
            if (ret["TxnDate"] == null)
                ret.InsertAfter(company.CreateElement("TxnDate"), lastRef).InnerText = now.ToString("yyyy-MM-dd");
            if (ret["RefNumber"] == null)
                ret.InsertAfter(company.CreateElement("RefNumber"), ret["TxnDate"]).InnerText = (Records(type).Select(r => Number(Text(r, "RefNumber"))).DefaultIfEmpty(0).Max() + 1).ToString();
            // A build recorded here changes no quantities. QuickBooks takes the components off
            // hand and adds the built assemblies for a build that is not pending, but this stub
            // leaves every QuantityOnHand as it was.
            if (type == "BuildAssembly")
                MarkPending(ret);

            int txnNumber = company.DocumentElement.SelectNodes("*/TxnNumber").Cast<XmlNode>().Select(n => Number(n.InnerText)).DefaultIfEmpty(0).Max() + 1;
            XmlNode first = ret.FirstChild;
            ret.InsertBefore(company.CreateElement("TxnID"), first).InnerText = NewId();
            ret.InsertBefore(company.CreateElement("TimeCreated"), first).InnerText = time;
            ret.InsertBefore(company.CreateElement("TimeModified"), first).InnerText = time;
            ret.InsertBefore(company.CreateElement("EditSequence"), first).InnerText = ((long)(now.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            ret.InsertBefore(company.CreateElement("TxnNumber"), first).InnerText = txnNumber.ToString();

            // The new transaction gets no amounts or totals worked out by this stub, only what the
            // request itself carried. QuickBooks computes line amounts and totals for the
            // transactions it adds.
            company.DocumentElement.AppendChild(ret);
            return new List<XmlElement> { ret };
        }

        // A build is pending when the components on hand cannot cover it and the request allows that.
        private void MarkPending(XmlElement ret)
        {
            XmlElement mark = ret["MarkPendingIfRequired"];
            string assemblyID = ret.SelectSingleNode("ItemInventoryAssemblyRef/ListID").InnerText;
            decimal toBuild = decimal.Parse(ret["QuantityToBuild"].InnerText, CultureInfo.InvariantCulture);
            bool shortOfComponents = false;
            foreach (XmlElement line in Records("ItemInventoryAssembly").Where(a => Text(a, "ListID") == assemblyID).SelectMany(a => a.SelectNodes("ItemInventoryAssemblyLine").Cast<XmlElement>()))
            {
                XmlElement component = Records("Item").FirstOrDefault(i => Text(i, "ListID") == line.SelectSingleNode("ItemInventoryRef/ListID").InnerText);
                decimal onHand = component == null || component["QuantityOnHand"] == null ? 0 : decimal.Parse(component["QuantityOnHand"].InnerText, CultureInfo.InvariantCulture);
                shortOfComponents |= onHand < decimal.Parse(line["Quantity"].InnerText, CultureInfo.InvariantCulture) * toBuild;
            }
            XmlElement pending = company.CreateElement("IsPending");
            pending.InnerText = (shortOfComponents && mark != null && mark.InnerText == "true") ? "true" : "false";
            if (mark != null)
                ret.ReplaceChild(pending, mark);
            else
                ret.AppendChild(pending);
        }

        private XmlElement FindListed(XmlElement reference)
        {
            string listID = Text(reference, "ListID");
            string fullName = Text(reference, "FullName");
            foreach (XmlElement e in company.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                if (e["ListID"] == null)
                    continue;
                if (listID != null ? Text(e, "ListID") == listID : (Text(e, "FullName") ?? Text(e, "Name")) == fullName)
                    return e;
            }
            return null;
        }

        private List<XmlElement> Delete(XmlElement rq, XmlDocument rs, XmlElement answer)
        {
            string type = rq["TxnDelType"].InnerText;
            string txnID = rq["TxnID"].InnerText;
            XmlElement record = Records(type).FirstOrDefault(r => Text(r, "TxnID") == txnID);
            answer.AppendChild(rs.CreateElement("TxnDelType")).InnerText = type;
            answer.AppendChild(rs.CreateElement("TxnID")).InnerText = txnID;
            if (record == null)
            {
                Status(answer, 3120, "Error", "Object \"" + txnID + "\" specified in the request cannot be found.");
                return null;
            }
            company.DocumentElement.RemoveChild(record);
            Status(answer, 0, "Info", "Status OK");
            answer.AppendChild(rs.CreateElement("TimeDeleted")).InnerText = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            return null;
        }

        private XmlElement Rename(XmlElement source, string name)
        {
            XmlElement copy = company.CreateElement(name);
            foreach (XmlNode child in source.ChildNodes)
                copy.AppendChild(company.ImportNode(child, true));
            return copy;
        }

        private string NewId()
        {
            return (nextId++).ToString("X") + "-" + ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        private static int Number(string text)
        {
            int n;
            return int.TryParse(text, out n) ? n : 0;
        }
    }
}
