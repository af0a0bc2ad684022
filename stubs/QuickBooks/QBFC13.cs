// Stand-in for the parts of Intuit's QuickBooks Foundation Classes (QBFC13Lib) that belroTro calls and
// that were not embedded with it: the session manager and the build-assembly request and answer objects.
// DoRequests turns the request objects into qbXML, answers them from the QuickBooks stand-in through
// RequestProcessor2, and hands the answers back as IResponse objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Interop.QBXMLRP2;

namespace QBFC13Lib
{
    public interface IQBBase { }
    public interface IQBStringType { void SetValue(string val); string GetValue(); }
    public interface IQBIDType { void SetValue(string val); string GetValue(); }
    public interface IQBUUIDType { void SetValue(string val); }
    public interface IQBDateType { void SetValue(DateTime val); }
    public interface IQBDateTimeType { DateTime GetValue(); }
    public interface IQBQuanType { void SetValue(double val); }
    public interface IQBBoolType { void SetValue(bool val); }
    public interface IQBIntType { int GetValue(); }
    public interface IQBENResponseTypeType { ENResponseType GetValue(); }
    public interface IQBBaseRef { IQBIDType ListID { get; } }
    public interface IORBuildAssemblyQuery { IBuildAssemblyFilter BuildAssemblyFilter { get; } }
    public interface IORDateRangeFilter { ITxnDateRangeFilter TxnDateRangeFilter { get; } }
    public interface ITxnDateRangeFilter { IORTxnDateRangeFilter ORTxnDateRangeFilter { get; } }
    public interface IORTxnDateRangeFilter { ITxnDateFilter TxnDateFilter { get; } }
    public interface ITxnDateFilter { IQBDateType FromTxnDate { get; } IQBDateType ToTxnDate { get; } }

    public interface IBuildAssemblyAdd
    {
        IQBStringType defMacro { get; }
        IQBBaseRef ItemInventoryAssemblyRef { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBStringType Memo { get; }
        IQBQuanType QuantityToBuild { get; }
        IQBBoolType MarkPendingIfRequired { get; }
    }

    public interface IBuildAssemblyRet
    {
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBIntType TxnNumber { get; }
        IQBStringType RefNumber { get; }
    }

    public interface IBuildAssemblyRetList { }

    public interface IMsgSetRequest
    {
        IAttributesRqSet Attributes { get; }
        IBuildAssemblyAdd AppendBuildAssemblyAddRq();
        IBuildAssemblyQuery AppendBuildAssemblyQueryRq();
    }

    public interface IResponse
    {
        /// <summary>
        /// IResponse here has no StatusMessage, StatusSeverity, iteratorID or
        /// iteratorRemainingCount, all of which QBFC's IResponse offers. Callers of this stub can
        /// read only the code, the type and the detail.
        /// </summary>
        int StatusCode { get; }
        IQBENResponseTypeType Type { get; }
        object Detail { get; }
    }

    public interface IResponseList { int Count { get; } IResponse GetAt(int index); }
    public interface IMsgSetResponse { IResponseList ResponseList { get; } }

    public class QBSessionManager
    {
        private RequestProcessor2 processor = new RequestProcessor2();
        private string ticket;

        public IMsgSetRequest CreateMsgSetRequest(string Country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            // The Country argument is ignored in this stub, while QBFC uses it to choose the
            // country edition of the request set. Only the version numbers reach the qbXML header.
            return new MsgSetRequest(qbXMLMajorVersion + "." + qbXMLMinorVersion);
        }

        public void OpenConnection(string appID, string appName)
        {
            processor.OpenConnection(appID, appName);
        }

        public void BeginSession(string qbFile, ENOpenMode openMode)
        {
            // openMode is ignored in this stub and the session always opens with
            // qbFileOpenDoNotCare. QBFC passes the requested mode on to QuickBooks.
            ticket = processor.BeginSession(qbFile, QBFileMode.qbFileOpenDoNotCare);
        }

        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            XmlDocument answer = new XmlDocument();
            answer.LoadXml(processor.ProcessRequest(ticket, ((MsgSetRequest)request).ToXmlString()));
            return new MsgSetResponse(answer);
        }

        public void EndSession()
        {
            if (ticket != null)
                processor.EndSession(ticket);
            ticket = null;
        }

        public void CloseConnection()
        {
            processor.CloseConnection();
        }
    }

    // One value of a request or an answer, in the form qbXML writes it.
    internal class QBValue : IQBStringType, IQBIDType, IQBUUIDType, IQBDateType, IQBDateTimeType, IQBQuanType, IQBBoolType, IQBIntType
    {
        public object Value;

        public QBValue(object value = null) { Value = value; }
        public void SetValue(string val) { Value = val; }
        public void SetValue(DateTime val) { Value = val; }
        public void SetValue(double val) { Value = val; }
        public void SetValue(bool val) { Value = val; }
        string IQBStringType.GetValue() { return (string)Value; }
        string IQBIDType.GetValue() { return (string)Value; }
        DateTime IQBDateTimeType.GetValue() { return DateTime.Parse((string)Value, CultureInfo.InvariantCulture); }
        int IQBIntType.GetValue() { return int.Parse((string)Value, CultureInfo.InvariantCulture); }

        public string Xml()
        {
            if (Value is DateTime) return ((DateTime)Value).ToString("yyyy-MM-dd");
            if (Value is bool) return (bool)Value ? "true" : "false";
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }

        public static void Write(XmlElement parent, string name, QBValue value)
        {
            if (value.Value != null)
                parent.AppendChild(parent.OwnerDocument.CreateElement(name)).InnerText = value.Xml();
        }
    }

    internal interface IRequest
    {
        XmlElement ToXml(XmlDocument doc);
    }

    internal class MsgSetRequest : IMsgSetRequest, IAttributesRqSet
    {
        private string version;
        private List<IRequest> requests = new List<IRequest>();

        public MsgSetRequest(string version) { this.version = version; }
        public IAttributesRqSet Attributes { get { return this; } }
        public ENRqOnError OnError { get; set; }

        /// <summary>
        /// Only build-assembly adds and queries can be appended in this stub. QBFC's request set
        /// has an Append method for each request type.
        /// </summary>
        public IBuildAssemblyAdd AppendBuildAssemblyAddRq()
        {
            BuildAssemblyAdd rq = new BuildAssemblyAdd();
            requests.Add(rq);
            return rq;
        }

        public IBuildAssemblyQuery AppendBuildAssemblyQueryRq()
        {
            BuildAssemblyQuery rq = new BuildAssemblyQuery();
            requests.Add(rq);
            return rq;
        }

        public string ToXmlString()
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
            doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"" + version + "\""));
            XmlElement msgs = (XmlElement)doc.AppendChild(doc.CreateElement("QBXML")).AppendChild(doc.CreateElement("QBXMLMsgsRq"));
            msgs.SetAttribute("onError", OnError == ENRqOnError.roeStop ? "stopOnError" : OnError == ENRqOnError.roeContinue ? "continueOnError" : "rollbackOnError");
            for (int i = 0; i < requests.Count; i++)
            {
                XmlElement rq = requests[i].ToXml(doc);
                rq.SetAttribute("requestID", i.ToString());
                msgs.AppendChild(rq);
            }
            return doc.OuterXml;
        }
    }

    internal class BuildAssemblyAdd : IBuildAssemblyAdd, IQBBaseRef, IRequest
    {
        private QBValue macro = new QBValue(), listID = new QBValue(), txnDate = new QBValue(), refNumber = new QBValue(), memo = new QBValue(), quantity = new QBValue(), markPending = new QBValue();

        public IQBStringType defMacro { get { return macro; } }
        public IQBBaseRef ItemInventoryAssemblyRef { get { return this; } }
        public IQBIDType ListID { get { return listID; } }
        public IQBDateType TxnDate { get { return txnDate; } }
        public IQBStringType RefNumber { get { return refNumber; } }
        public IQBStringType Memo { get { return memo; } }
        public IQBQuanType QuantityToBuild { get { return quantity; } }
        public IQBBoolType MarkPendingIfRequired { get { return markPending; } }

        public XmlElement ToXml(XmlDocument doc)
        {
            XmlElement rq = doc.CreateElement("BuildAssemblyAddRq");
            XmlElement add = (XmlElement)rq.AppendChild(doc.CreateElement("BuildAssemblyAdd"));
            if (macro.Value != null)
                add.SetAttribute("defMacro", macro.Xml());
            QBValue.Write((XmlElement)add.AppendChild(doc.CreateElement("ItemInventoryAssemblyRef")), "ListID", listID);
            QBValue.Write(add, "TxnDate", txnDate);
            QBValue.Write(add, "RefNumber", refNumber);
            QBValue.Write(add, "Memo", memo);
            QBValue.Write(add, "QuantityToBuild", quantity);
            QBValue.Write(add, "MarkPendingIfRequired", markPending);
            return rq;
        }
    }

    // The query and its one filter path (ORBuildAssemblyQuery.BuildAssemblyFilter...TxnDateFilter) are one object.
    internal class BuildAssemblyQuery : IBuildAssemblyQuery, IORBuildAssemblyQuery, IBuildAssemblyFilter, IORDateRangeFilter, ITxnDateRangeFilter, IORTxnDateRangeFilter, ITxnDateFilter, IRequest
    {
        private QBValue iterator = new QBValue(), fromTxnDate = new QBValue(), toTxnDate = new QBValue(), includeLines = new QBValue();

        public IQBUUIDType iteratorID { get { return iterator; } }
        public IORBuildAssemblyQuery ORBuildAssemblyQuery { get { return this; } }
        public IQBBoolType IncludeComponentLineItems { get { return includeLines; } }
        public IBuildAssemblyFilter BuildAssemblyFilter { get { return this; } }
        public IORDateRangeFilter ORDateRangeFilter { get { return this; } }
        public ITxnDateRangeFilter TxnDateRangeFilter { get { return this; } }
        public IORTxnDateRangeFilter ORTxnDateRangeFilter { get { return this; } }
        public ITxnDateFilter TxnDateFilter { get { return this; } }
        public IQBDateType FromTxnDate { get { return fromTxnDate; } }
        public IQBDateType ToTxnDate { get { return toTxnDate; } }

        /// <summary>
        /// iteratorID is stored but never written, so in this stub the query always goes out as a
        /// plain query with no iterator. QBFC sends the iterator attributes it was given.
        /// </summary>
        public XmlElement ToXml(XmlDocument doc)
        {
            XmlElement rq = doc.CreateElement("BuildAssemblyQueryRq");
            if (fromTxnDate.Value != null || toTxnDate.Value != null)
            {
                XmlElement range = (XmlElement)rq.AppendChild(doc.CreateElement("TxnDateRangeFilter"));
                QBValue.Write(range, "FromTxnDate", fromTxnDate);
                QBValue.Write(range, "ToTxnDate", toTxnDate);
            }
            QBValue.Write(rq, "IncludeComponentLineItems", includeLines);
            return rq;
        }
    }

    internal class BuildAssemblyRet : IBuildAssemblyRet
    {
        private XmlElement ret;

        public BuildAssemblyRet(XmlElement ret) { this.ret = ret; }
        private QBValue Field(string name) { return ret[name] == null ? null : new QBValue(ret[name].InnerText); }
        public IQBIDType TxnID { get { return Field("TxnID"); } }
        public IQBDateTimeType TimeCreated { get { return Field("TimeCreated"); } }
        public IQBDateTimeType TimeModified { get { return Field("TimeModified"); } }
        public IQBStringType EditSequence { get { return Field("EditSequence"); } }
        public IQBIntType TxnNumber { get { return Field("TxnNumber"); } }
        public IQBStringType RefNumber { get { return Field("RefNumber"); } }
    }

    internal class BuildAssemblyRetList : List<IBuildAssemblyRet>, IBuildAssemblyRetList { }

    internal class Response : IResponse, IQBENResponseTypeType
    {
        private ENResponseType type;

        public Response(XmlElement rs)
        {
            StatusCode = int.Parse(rs.GetAttribute("statusCode"));
            type = (ENResponseType)Enum.Parse(typeof(ENResponseType), "rt" + rs.Name);
            BuildAssemblyRetList rets = new BuildAssemblyRetList();
            foreach (XmlElement ret in rs.GetElementsByTagName("BuildAssemblyRet"))
                rets.Add(new BuildAssemblyRet(ret));
            if (type == ENResponseType.rtBuildAssemblyAddRs && rets.Count > 0)
                Detail = rets[0];
            else if (type == ENResponseType.rtBuildAssemblyQueryRs && StatusCode == 0)
                Detail = rets;
        }

        public int StatusCode { get; private set; }
        public IQBENResponseTypeType Type { get { return this; } }
        public object Detail { get; private set; }
        public ENResponseType GetValue() { return type; }
    }

    internal class MsgSetResponse : IMsgSetResponse, IResponseList
    {
        private List<IResponse> responses = new List<IResponse>();

        public MsgSetResponse(XmlDocument answer)
        {
            foreach (XmlElement rs in answer.SelectNodes("/QBXML/QBXMLMsgsRs/*"))
                responses.Add(new Response(rs));
        }

        public IResponseList ResponseList { get { return this; } }
        public int Count { get { return responses.Count; } }
        public IResponse GetAt(int index) { return responses[index]; }
    }
}
