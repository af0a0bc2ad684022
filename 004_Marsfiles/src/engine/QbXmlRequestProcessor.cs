/*
 * Wraps access to a QuickBooks company file for the rest of the program. Most methods build one
 * qbXML request with System.Xml, open a RequestProcessor2 connection and session, send the
 * request, and end the session and close the connection in a finally block. Queries either hand
 * back the raw response XML or parse it into ref and out values, the record objects passed in, or
 * a pipe-separated string. Add and delete methods return the raw response and usually set
 * return_message to OK once QuickBooks answers. COM failures come back as text in return_message
 * instead of being thrown. The two iteration pairs keep one session open across calls, the
 * build-assembly methods use QBFC objects instead of raw XML, and the itemLevelLeadTime field
 * carries a value from one lead-time lookup to the next.
 */
namespace belroTro
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Xml;
	using Interop.QBXMLRP2;
	using QBFC13Lib;
	using static quateZa.tables;
	using System.Collections;
	/// <summary>
	/// Apart from itemLevelLeadTime, each method works only from its parameters and its own local
	/// connection. Calls can therefore come in any order, except where the iteration pairs need
	/// start before continue, or where the lead-time method reads its field. A method that opens a
	/// connection closes it before returning. The iteration methods are the exception: they pass
	/// the open processor and ticket back to the caller.
	/// </summary>
	public class QbXmlRequestProcessor
	{
		public int method;
		public GFTEMP03 gftemp03;
		public GFBMSCH1 gfbmsch1;
		public GFVENIFO gfvenifo;
		public GFCSTIFO gfcstifo;
		public EventArgs EventData;
		public string itemNo;
		public string itemName;
		public string itemType;
		public decimal itemCost;
		public decimal qtyOnOrder;
		public string custNbr;
		public string vendNbr;
		public DateTime startDate;
		public string ReturnMessage;
		public string Response;
		/// <summary>
		/// Holds the running result of gfGetItemLevelLeadTime. It starts at 0 and that method never
		/// resets it, so it keeps the last lead time found on this instance. Once it reaches 1 or
		/// more, it also turns off the Item Lead Time fallback for later calls on the same
		/// instance.
		/// </summary>
		public int itemLevelLeadTime = 0;

		public QbXmlRequestProcessor()
		{}

		/// <summary>
		/// Runs a single query for sales transactions dated within the lookBackPeriod days that end
		/// on scheduleStartDate, both ends included, with line items attached. salesTxnType is used
		/// twice: as the request element name and as the application ID given to OpenConnection. It
		/// therefore has to be a valid XML name, such as a qbXML query request tag. The raw
		/// response comes back in response. After a COM error only return_message changes, and
		/// response keeps whatever the caller passed in.
		/// </summary>
		public void gfGetSalesTxnXMLWithParms01(string salesTxnType, DateTime scheduleStartDate, int lookBackPeriod, ref string return_message, ref string response)
		{
			// .Date drops the time of day, so the upper bound is a whole calendar day however late
			// in the day the schedule starts.
			DateTime pStartDate = scheduleStartDate.Date;
			TimeSpan lookBack = new TimeSpan(lookBackPeriod,0,0,0);
			// Despite the names, pEndDate is the earlier date. With lookBackPeriod 30 and a
			// schedule start on the 31st of a month, pEndDate is the 1st, and the filter runs from
			// the 1st to the 31st. A negative lookBackPeriod puts pEndDate after pStartDate and
			// gives an inverted range.
			DateTime pEndDate = pStartDate.Subtract(lookBack);

			// Build Request

			XmlDocument doc = new XmlDocument();

			// The declaration and the qbxml processing instruction must come before the root
			// element. The version in the instruction tells QuickBooks which qbXML specification
			// to validate the request against, here 3.0.
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml","version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			// stopOnError stops the rest of the message set after a request fails. This set holds
			// only one request, so no other request is affected.
			qbxmlmsgsrq.SetAttribute("onError","stopOnError");

			// The element name is taken as given from salesTxnType. CreateElement throws an
			// XmlException for a name that is not valid XML, and this line is outside the try
			// block, so that exception reaches the caller directly.
			XmlElement salestxnrq = doc.CreateElement(salesTxnType);
			qbxmlmsgsrq.AppendChild(salestxnrq);

			// QuickBooks echoes requestID on the matching response element so responses can be
			// paired with requests. This request is alone in its set, so a constant is enough.
			salestxnrq.SetAttribute("requestID","0");

			// make the filter
			XmlElement filter = doc.CreateElement("TxnDateRangeFilter");
			salestxnrq.AppendChild(filter);

			// From is the earlier date and To the later one. Both are written as year-month-day,
			// the date form qbXML expects.
			filter.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pEndDate.Date.ToString("yyyy-MM-dd");
			filter.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");

			// Without this flag QuickBooks returns transaction headers only. With it, each
			// returned transaction also carries its line elements.
			salestxnrq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			// Both locals start null so the finally block can tell how far setup got. ticket stays
			// null until BeginSession returns, and qbrp stays null until the COM object exists.
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				// The application ID and name passed here are both built from salesTxnType, so
				// each transaction type appears to QuickBooks as its own integrated application.
				qbrp.OpenConnection(salesTxnType, "MARS " + salesTxnType);
				// qbFileOpenDoNotCare accepts the company file in whichever single- or multi-user
				// mode it is open. The ticket returned here must accompany every later call in
				// this session.
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				// ProcessRequest blocks until QuickBooks answers and returns the whole response
				// document as one string.
				response = qbrp.ProcessRequest(ticket, reqString);

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					// A response under five characters cannot hold a qbXML document, so it is
					// treated as a failed request. The request text is written to the Windows
					// event log under a source built from salesTxnType. The short response is
					// still handed back to the caller unchanged.
					EventLog Log = new EventLog();
					Log.Source = "MARS " + salesTxnType + ":";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}


			}
			catch (COMException ex)
			{
				// Only COM errors from the request processor are caught. The message goes into
				// return_message and the method returns, while finally still undoes whatever setup
				// had completed. Any other exception passes through to the caller after the
				// finally block.
				return_message = ex.Message;
				return;
			}
			finally
			{
				// EndSession must come before CloseConnection. The null checks skip the undo steps
				// for setup that never happened, for example when BeginSession itself threw.
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}

		//
		// This routine Iterates through larger datasets to grab all the data
		// this routine will provide some support code to continue through 
		// querying QB
		//
		public void gfStartSalesTxnIteration(string salesTxnType, DateTime pStartDate, DateTime pEndDate, ref RequestProcessor2 rp, ref string return_message, ref string response, ref string ticket)
		{
			// Build Request

			XmlDocument doc = new XmlDocument();

			// Starts a paged transaction query. Unlike the one-shot methods, this one creates the
			// processor, opens the connection and session, and returns rp and ticket by reference
			// without closing them. That lets gfContinueSalesTxnIteration reuse the same session.
			// After the last page, or after a failure, the caller must call EndSession with the
			// ticket and then CloseConnection on rp.
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			// Iterators are part of qbXML 5.0 and later, so this pair of requests declares 5.0
			// rather than the 3.0 used by the one-shot sales query.
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"5.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "stopOnError");


			XmlElement salestxnrq = doc.CreateElement(salesTxnType);
			qbxmlmsgsrq.AppendChild(salestxnrq);

			salestxnrq.SetAttribute("requestID", "5002");
			// iterator=Start makes QuickBooks return the first page along with iteratorID and
			// iteratorRemainingCount attributes on the response element. The caller reads
			// iteratorID to build the next request and stops when the remaining count reaches 0.
			// requestID 5002 is shared by the start and continue requests.
			salestxnrq.SetAttribute("iterator", "Start");

			// limit to 10 returned elements maximum per iteration
			salestxnrq.AppendChild(doc.CreateElement("MaxReturned")).InnerText = "10";

			// select filters
			XmlElement txnrangfilt = doc.CreateElement("TxnDateRangeFilter");
			salestxnrq.AppendChild(txnrangfilt);

			// Here pStartDate is the earlier bound and pEndDate the later one, the reverse of the
			// naming in gfGetSalesTxnXMLWithParms01. Both ends are inclusive. Page size follows
			// MaxReturned: 25 matching transactions come back as 10, then 10, then 5 over a start
			// and two continues.
			txnrangfilt.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");
			txnrangfilt.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = pEndDate.Date.ToString("yyyy-MM-dd");

			// select data to return
			salestxnrq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";
			// IncludeRetElement trims each returned transaction to the listed elements, so
			// anything not named here is absent from every page. A new element must be added both
			// here and in the continue request, or later pages will differ from the first.
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "TxnDate";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "RefNumber";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "ShipDate";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Subtotal";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "InvoiceLineRet";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "InvoiceGroupRet";

			string reqString = doc.OuterXml;

			// Get the data from QB

			try
			{
				// rp is overwritten with a fresh processor, so callers should pass an unused
				// reference and finish any earlier iteration before starting another.
				rp = new RequestProcessor2();
				rp.OpenConnection(salesTxnType, "MARS " + salesTxnType);
				ticket =  (rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare));

				// The start page comes back in response. Its iteratorID attribute is what the
				// caller passes to gfContinueSalesTxnIteration.
				response = (rp.ProcessRequest(ticket, reqString));

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					Log.Source = "MARS " + salesTxnType + ":";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}

			}
			catch (COMException ex)
			{
				// After a COM error, rp stays set, and ticket too if BeginSession had succeeded,
				// so the caller can still end the session and close the connection.
				return_message = ex.Message;
				return;
			}

		}

		/// <summary>
		/// Fetches the next page of an iteration begun by gfStartSalesTxnIteration. It opens
		/// nothing: it sends the request through the rp and ticket the start call returned. It must
		/// therefore be called in that same session, before the caller ends it. Filters and
		/// returned elements repeat those of the start request, so every page has the same shape.
		/// </summary>
		public void gfContinueSalesTxnIteration(string salesTxnType, string iteratorID, DateTime pStartDate, DateTime pEndDate, ref RequestProcessor2 rp, ref string return_message, ref string response, ref string ticket)
		{
			// Build Request

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"5.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "stopOnError");

			XmlElement salestxnrq = doc.CreateElement(salesTxnType);
			qbxmlmsgsrq.AppendChild(salestxnrq);

			salestxnrq.SetAttribute("requestID", "5002");
			salestxnrq.SetAttribute("iterator", "Continue");
			// iteratorID must be the value read from the iteratorID attribute of the previous
			// response in this session.
			salestxnrq.SetAttribute("iteratorID", iteratorID);

			// limit to 10 returned elements maximum per iteration
			salestxnrq.AppendChild(doc.CreateElement("MaxReturned")).InnerText = "10";

			// select filters
			XmlElement txnrangfilt = doc.CreateElement("TxnDateRangeFilter");
			salestxnrq.AppendChild(txnrangfilt);

			txnrangfilt.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");
			txnrangfilt.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = pEndDate.Date.ToString("yyyy-MM-dd");

			// select data to return
			salestxnrq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "TxnDate";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "RefNumber";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "ShipDate";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Subtotal";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "InvoiceLineRet";
			salestxnrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "InvoiceGroupRet";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			try
			{
				// No new connection or session is made here. After a COM error the session is
				// still open, and closing it is left to the caller.
				response = rp.ProcessRequest(ticket, reqString);

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					Log.Source = "MARS " + salesTxnType + ":";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}

		}

		/// <summary>
		/// Queries invoices dated from 90 days before the current local date up to a fixed
		/// far-future bound, with line items, and returns the raw response. return_message is only
		/// written on a COM error, so callers that test it should clear it first.
		/// </summary>
		public void gfGetInvoicesXML(ref string return_message, ref string response, ref EventArgs e)
		{
			/*
			 * Get the date 90 days before today's date
			 */
			DateTime pStartDate = DateTime.Now;
			TimeSpan lookBack = new TimeSpan(90, 0, 0, 0);
			// Example: run at any time on day N, the filter starts on day N-90. Only the date part
			// is formatted below, so the time of day has no effect.
			pStartDate = pStartDate.Subtract(lookBack);

			//
			// build the XML packet to send to quickbooks
			//
			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			// continueOnError is used from here on. With one request in the set, the response
			// still carries that request's status either way.
			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement invoicerq = doc.CreateElement("InvoiceQueryRq");
			qbxmlmsgsrq.AppendChild(invoicerq);

			invoicerq.SetAttribute("requestID", "0");

			// specify the date range
			XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
			invoicerq.AppendChild(txndaterange);

			txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");
			// The upper bound is a fixed far-future date, so every invoice from the start date
			// onward is included, even future-dated ones.
			txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = "2099-12-31";

			// return LineItems
			invoicerq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				// Fixed application ID and name strings identify the invoice query to QuickBooks,
				// independent of any parameter.
				qbrp.OpenConnection("InvoiceQuery", "MARS InvoiceQuery");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					Log.Source = "MARS InvoiceQuery:";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}


			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}

		/// <summary>
		/// Same invoice query, except the range starts lookbackPeriod days before schedStartDate.
		/// return_message is cleared first, and every exception is caught, not just COM ones. A
		/// caller therefore sees either an empty message or an error text, and no exception is
		/// thrown once the request phase starts.
		/// </summary>
		public void gfGetInvoicesWLookbackXML(DateTime schedStartDate, int lookbackPeriod, ref string return_message, ref string response, ref EventArgs e)
		{
			/*
			 * Get the date that is lookbackPeriod days before schedStartDate
			 */
			DateTime pStartDate = DateTime.Now;
			TimeSpan lookBack = new TimeSpan(lookbackPeriod, 0, 0, 0);
			// This overwrites the DateTime.Now value assigned above. Example: lookbackPeriod 45
			// with schedStartDate on day N gives FromTxnDate day N-45. A lookbackPeriod of 0
			// starts the range on schedStartDate itself.
			pStartDate = schedStartDate.Subtract(lookBack);

			//
			// build the XML packet to send to quickbooks
			//
			return_message = "";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement invoicerq = doc.CreateElement("InvoiceQueryRq");
			qbxmlmsgsrq.AppendChild(invoicerq);

			invoicerq.SetAttribute("requestID", "0");

			// specify the date range
			XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
			invoicerq.AppendChild(txndaterange);

			txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");
			txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = "2099-12-31";

			// return LineItems
			invoicerq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("InvoiceQuery", "MARS InvoiceQuery");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					Log.Source = "MARS InvoiceQuery:";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}


			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			catch (Exception ex)
			{
				// Non-COM failures get a prefix, so callers can tell them apart from COM error
				// texts. finally still closes the session.
				return_message = "System Error Detail = " + ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}


		/// <summary>
		/// Invoice query over an inclusive range given by the caller, pStartDate to pEndDate, each
		/// cut to its date. Nothing is computed from the current time. return_message is left
		/// untouched on success.
		/// </summary>
		public void gfGetInvoicesXMLwithDateParms(DateTime pStartDate, DateTime pEndDate, ref string return_message, ref string response, ref EventArgs e)
		{

			//
			// build the XML packet to send to quickbooks
			//
			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement invoicerq = doc.CreateElement("InvoiceQueryRq");
			qbxmlmsgsrq.AppendChild(invoicerq);

			invoicerq.SetAttribute("requestID", "0");

			// specify the date range
			XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
			invoicerq.AppendChild(txndaterange);

			txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");
			// A pEndDate earlier than pStartDate gives an inverted range, which QuickBooks answers
			// with no matching invoices or an error status in the response rather than a COM
			// error.
			txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = pEndDate.Date.ToString("yyyy-MM-dd");

			// return LineItems
			invoicerq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("InvoiceQuery", "MARS InvoiceQuery");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					Log.Source = "MARS InvoiceQuery:";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}


			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}

		/// <summary>
		/// Returns the raw response for sales orders dated from 180 days before schedStartDate
		/// onward, with line items. Example: a schedStartDate on day N gives FromTxnDate day N-180.
		/// </summary>
		public void gfGetSalesOrdersXML(DateTime schedStartDate, ref string return_message, ref string response, ref EventArgs e)
		{
			/*
			 * Get the date 180 days before schedStartDate
			 */
			DateTime pStartDate = DateTime.Now;
			TimeSpan lookBack = new TimeSpan(180, 0, 0, 0);
			XmlDocument doc = new XmlDocument();
			// Only the date part of this result is sent. A schedStartDate that carries a time of
			// day gives the same filter as midnight of that day.
			pStartDate = schedStartDate.Subtract(lookBack);

			//
			// build the XML packet to send to quickbooks
			//

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement salesorderrq = doc.CreateElement("SalesOrderQueryRq");
			qbxmlmsgsrq.AppendChild(salesorderrq);

			salesorderrq.SetAttribute("requestID","0");

			XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
			salesorderrq.AppendChild(txndaterange);

			txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");
			txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = "2099-12-31";

			// Line items are included, so each returned sales order lists its item lines under the
			// order header.
			salesorderrq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("SalesOrderQuery", "MARS SalesOrderQuery");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					// This event log source differs from the one the invoice methods use, so log
					// entries can be told apart by source.
					Log.Source = "MARS OrderQuery:";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}


			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}

		/// <summary>
		/// Variant of gfGetSalesOrdersXML with a caller-chosen lookbackPeriod instead of a fixed
		/// 180 days. Like gfGetInvoicesWLookbackXML, it clears return_message first and turns any
		/// exception into a message.
		/// </summary>
		public void gfGetSalesOrdersWLookbackXML(DateTime schedStartDate, int lookbackPeriod, ref string return_message, ref string response, ref EventArgs e)
		{
			/*
			 * Get the date that is lookbackPeriod days before schedStartDate
			 */
			DateTime pStartDate = DateTime.Now;
			TimeSpan lookBack = new TimeSpan(lookbackPeriod, 0, 0, 0);
			return_message = "";
			XmlDocument doc = new XmlDocument();
			// A lookbackPeriod of 0 starts the range on schedStartDate. A negative value starts it
			// after that date.
			pStartDate = schedStartDate.Subtract(lookBack);

			//
			// build the XML packet to send to quickbooks
			//

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement salesorderrq = doc.CreateElement("SalesOrderQueryRq");
			qbxmlmsgsrq.AppendChild(salesorderrq);

			salesorderrq.SetAttribute("requestID","0");

			XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
			salesorderrq.AppendChild(txndaterange);

			txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");
			txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = "2099-12-31";

			salesorderrq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("SalesOrderQuery", "MARS SalesOrderQuery");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
				response = (qbrp.ProcessRequest(ticket, reqString));

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					Log.Source = "MARS OrderQuery:";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}


			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			catch (Exception ex)
			{
				// This catch covers everything except COM errors, including XML and event log
				// failures, so the method does not throw once the request phase starts.
				return_message = "System Error Detail = " + ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}


		/// <summary>
		/// Lists the sales orders whose reference numbers fall in the work-order range, headers
		/// only, and returns the raw response. Unlike the dated queries, it does not write short
		/// responses to the event log.
		/// </summary>
		public void gfGetWorkOrdersXML(ref string return_message, ref string response)
		{

			//
			// build the XML packet to send to quickbooks
			//

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement salesorderrq = doc.CreateElement("SalesOrderQueryRq");
			qbxmlmsgsrq.AppendChild(salesorderrq);

			salesorderrq.SetAttribute("requestID","0");

			// A reference-number range replaces the date filter, so orders are chosen by RefNumber
			// whatever their date. The local keeps a date-filter name but holds the
			// reference-number range.
			XmlElement txndaterange = doc.CreateElement("RefNumberRangeFilter");
			salesorderrq.AppendChild(txndaterange);

			// work orders are sales orders with the WO reference number prefix
			txndaterange.AppendChild(doc.CreateElement("FromRefNumber")).InnerText = "WO0000-00";
			txndaterange.AppendChild(doc.CreateElement("ToRefNumber")).InnerText = "WO9999-999";

			// 0 leaves line items out, so each returned order carries only its header fields.
			salesorderrq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "0";


			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				// The application name differs from the sales-order methods, but the application
				// ID is the same SalesOrderQuery string.
				qbrp.OpenConnection("SalesOrderQuery", "MARS WorkOrderQuery");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}


		/// <summary>
		/// Returns the raw response for estimates dated from 180 days before now onward, with line
		/// items. Like the lookback methods, it clears return_message first and converts any
		/// exception into a message.
		/// </summary>
		public void gfGetEstimatesXML(ref string return_message, ref string response, ref EventArgs e)
		{
			/*
			 * Get the date 180 days before today's date
			 */
			DateTime pStartDate = DateTime.Now;
			TimeSpan lookBack = new TimeSpan(180, 0, 0, 0);
			// Example: run on day N, the filter starts on day N-180, with the time of day dropped
			// when it is formatted.
			pStartDate = pStartDate.Subtract(lookBack);

			//
			// build the XML packet to send to quickbooks
			//
			return_message = "";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			// The local is named after sales orders, but it holds an EstimateQueryRq, which is
			// what makes QuickBooks return estimates.
			XmlElement salesorderrq = doc.CreateElement("EstimateQueryRq");
			qbxmlmsgsrq.AppendChild(salesorderrq);

			salesorderrq.SetAttribute("requestID","0");

			XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
			salesorderrq.AppendChild(txndaterange);

			txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = pStartDate.Date.ToString("yyyy-MM-dd");
			txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = "2099-12-31";
			salesorderrq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;

			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("SalesOrderQuery", "MARS EstimateQuery");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					Log.Source = "MARS EstimateQuery:";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			catch (Exception ex)
			{
				return_message = "System Error Detail = " + ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}


		/// <summary>
		/// Returns the raw response for item receipts across the whole date span the filter allows,
		/// each with its lines and linked transactions.
		/// </summary>
		public void gfGetItemReceiptsXML(ref string return_message, ref string response, ref EventArgs e)
		{
			// 
			// build the XML packet to send to quickbooks
			//
			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement invoicerq = doc.CreateElement("ItemReceiptQueryRq");
			qbxmlmsgsrq.AppendChild(invoicerq);

			invoicerq.SetAttribute("requestID", "0");

			// specify the date range
			XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
			invoicerq.AppendChild(txndaterange);

			// The two fixed bounds cover every realistic transaction date, so the filter
			// effectively selects all receipts.
			txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = "1901-01-01";
			txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = "2099-12-31";

			// return LineItems
			invoicerq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";
			// IncludeLinkedTxns adds references to the transactions each receipt is linked to,
			// such as the purchase orders it was received against. Callers can use these to match
			// receipts to orders.
			invoicerq.AppendChild(doc.CreateElement("IncludeLinkedTxns")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("ItemReceiptQuery", "MARS Item Receipt Query");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}

		/// <summary>
		/// Returns the raw response for purchase orders dated on or after startDate, with lines and
		/// linked transactions, under qbXML 7.0.
		/// </summary>
		public void gfGetPurchaseOrdersXML(DateTime startDate, ref string return_message, ref string response, ref EventArgs e)
		{
			//
			// build the XML packet to send to quickbooks
			//
			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement invoicerq = doc.CreateElement("PurchaseOrderQueryRq");
			qbxmlmsgsrq.AppendChild(invoicerq);

			invoicerq.SetAttribute("requestID", "0");

			// specify the date range
			XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
			invoicerq.AppendChild(txndaterange);

			txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = startDate.Date.ToString("yyyy-MM-dd");
			// The upper bound is the last day of the largest four-digit year, so no future-dated
			// order is cut off.
			txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = "9999-12-31";

			// return LineItems
			invoicerq.AppendChild(doc.CreateElement("IncludeLineItems")).InnerText = "1";
			// Linked transactions show which receipts or bills already draw on each order.
			invoicerq.AppendChild(doc.CreateElement("IncludeLinkedTxns")).InnerText = "1";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("PurchaseOrderQuery", "MARS Purchase Order Query");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

		}


		/// <summary>
		/// Creates one purchase order for vendorID with k lines, taken from the first k entries of
		/// itemNo, qty and cost. Each array needs at least k entries, or indexing throws before any
		/// request is sent. return_message becomes OK once QuickBooks answers, whatever status the
		/// response carries. To know the order was added, the caller must read statusCode in
		/// response.
		/// </summary>
		public void gfPurchaseOrderAddXML(string vendorID, DateTime expectedDate, int k, string[] itemNo, decimal[] qty, decimal[] cost, ref string return_message, ref string response, ref EventArgs e)
		{
			return_message = "";
			string strDate = "";
			string mon = "";
			string day = "";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement pordrq = doc.CreateElement("PurchaseOrderAddRq");
			qbxmlmsgsrq.AppendChild(pordrq);

			pordrq.SetAttribute("requestID","0");

			XmlElement pord = doc.CreateElement("PurchaseOrderAdd");
			pordrq.AppendChild(pord);

			// Get the vendor info
			XmlElement vendref = doc.CreateElement("VendorRef");
			pord.AppendChild(vendref);
			// The vendor is referenced by ListID, so vendorID must be a QuickBooks list
			// identifier, not a display name.
			vendref.AppendChild(doc.CreateElement("ListID")).InnerText = vendorID;

			// set the date
			day = expectedDate.Day.ToString();
			// The date is built by hand with two-digit month and day. Example: month 3, day 7
			// gives year-03-07.
			if (day.Length < 2) day = "0" + day;
			mon = expectedDate.Month.ToString();
			if (mon.Length < 2) mon = "0" + mon;
			strDate = expectedDate.Year.ToString() + "-" + mon + "-" + day;

			// Due date and expected date are both taken from expectedDate.
			pord.AppendChild(doc.CreateElement("DueDate")).InnerText = strDate;
			pord.AppendChild(doc.CreateElement("ExpectedDate")).InnerText = strDate;


			// A k of 0 or less adds no line elements and sends a header-only order.
			for (int i = 0; i < k; i++)
			{
				// Get the item info
				XmlElement poline = doc.CreateElement("PurchaseOrderLineAdd");
				pord.AppendChild(poline);

				XmlElement item = doc.CreateElement("ItemRef");
				poline.AppendChild(item);
				// Items are referenced by ListID, so itemNo holds list identifiers despite its
				// name.
				item.AppendChild(doc.CreateElement("ListID")).InnerText = itemNo[i];

				poline.AppendChild(doc.CreateElement("Quantity")).InnerText = qty[i].ToString();
				// A zero or negative cost leaves out Rate, which leaves the line price to
				// QuickBooks, so callers pass 0 to mean no price.
				if (cost[i] > 0)
					poline.AppendChild(doc.CreateElement("Rate")).InnerText = cost[i].ToString();
			}

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("PurchaseOrderAdd", "MARS Purchase Order Add");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));
				// OK is set only after ProcessRequest returns without a COM error. A rejection
				// reported inside the response still produces OK.
				return_message = "OK";

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}
		}

		/// <summary>
		/// Adds a purchase order under qbXML 13.0. Beyond the vendor and dates, it stamps today's
		/// date as TxnDate, puts a fixed marker in Other1, and gives each line a description, unit
		/// of measure and service date. All six per-line arrays need at least k entries.
		/// </summary>
		public void gfPOAddWithLineDatesXML(string vendorID, DateTime expectedDate, int k, string[] itemNo, string[] itemDesc, decimal[] qty, string[] qtyDesc, decimal[] cost, DateTime[] date, ref string return_message, ref string response, ref EventArgs e)
		{
			return_message = "";
			string strDate = "";
			string mon = "";
			string day = "";
			DateTime dt = DateTime.Now;
			dt = dt.Date;
			// TxnDate is today's local date, not expectedDate, so the order is dated the day it is
			// created.
			string sTxnDate = dt.ToString("yyyy-MM-dd");

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"13.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement pordrq = doc.CreateElement("PurchaseOrderAddRq");
			qbxmlmsgsrq.AppendChild(pordrq);

			pordrq.SetAttribute("requestID", "0");

			XmlElement pord = doc.CreateElement("PurchaseOrderAdd");
			pordrq.AppendChild(pord);

			// Get the vendor info
			XmlElement vendref = doc.CreateElement("VendorRef");
			pord.AppendChild(vendref);
			vendref.AppendChild(doc.CreateElement("ListID")).InnerText = vendorID;

			// set transaction date to today
			pord.AppendChild(doc.CreateElement("TxnDate")).InnerText = sTxnDate;

			// set the date
			day = expectedDate.Day.ToString();
			if (day.Length < 2) day = "0" + day;
			mon = expectedDate.Month.ToString();
			if (mon.Length < 2) mon = "0" + mon;
			strDate = expectedDate.Year.ToString() + "-" + mon + "-" + day;

			pord.AppendChild(doc.CreateElement("DueDate")).InnerText = strDate;
			// qbXML checks the order of child elements. TxnDate, DueDate, ExpectedDate and Other1
			// are appended in the order the schema lists them, so a new header element must go in
			// at its schema position, not at the end.
			pord.AppendChild(doc.CreateElement("ExpectedDate")).InnerText = strDate;

			// set the header memo to MARSPO
			pord.AppendChild(doc.CreateElement("Other1")).InnerText = "MARSPO";

			for (int i = 0; i < k; i++)
			{
				// Get the item info
				XmlElement poline = doc.CreateElement("PurchaseOrderLineAdd");
				pord.AppendChild(poline);

				XmlElement item = doc.CreateElement("ItemRef");
				poline.AppendChild(item);
				item.AppendChild(doc.CreateElement("ListID")).InnerText = itemNo[i];

				// Each line sends Desc, Quantity, UnitOfMeasure, Rate and ServiceDate in that
				// order, which is again the schema order.
				poline.AppendChild(doc.CreateElement("Desc")).InnerText = itemDesc[i];
				poline.AppendChild(doc.CreateElement("Quantity")).InnerText = qty[i].ToString();
				// qtyDesc supplies the unit-of-measure name for each line. It has to belong to the
				// unit set of that item.
				poline.AppendChild(doc.CreateElement("UnitOfMeasure")).InnerText = qtyDesc[i].ToString();
				// As in gfPurchaseOrderAddXML, a cost of zero or less leaves out Rate.
				if (cost[i] > 0)
					poline.AppendChild(doc.CreateElement("Rate")).InnerText = cost[i].ToString();

				// set the date
				day = date[i].Day.ToString();
				if (day.Length < 2) day = "0" + day;
				mon = date[i].Month.ToString();
				if (mon.Length < 2) mon = "0" + mon;
				// Each line gets its own ServiceDate from date[i], padded the same way. strDate is
				// reused here only after the header dates have already been written.
				strDate = date[i].Year.ToString() + "-" + mon + "-" + day;

				poline.AppendChild(doc.CreateElement("ServiceDate")).InnerText = strDate;
			}

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;


			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("PurchaseOrderAdd", "MARS Purchase Order Add");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));
				return_message = "OK";

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}
		}

		/// <summary>
		/// Records a work order as a QuickBooks sales order. It uses a fixed in-house customer and
		/// the Work Order template, the caller's refNumber, txnDate as both transaction and due
		/// date, and reqShipDate as ship date. It adds k zero-rate lines from itemListID, desc and
		/// qty. return_message becomes OK once QuickBooks answers.
		/// </summary>
		public void gfWorkOrderAddXML(string refNumber, DateTime txnDate, DateTime reqShipDate, int k, string[] itemListID, decimal[] qty, string[] desc, ref string return_message, ref string response, ref EventArgs e)
		{
			/***********************************************************
//***  ADD A NEW SALES ORDER FOR THE CORRESPONDING WORK ORDER  ***
//***********************************************************/
		return_message = "";
		string strDate = "";
		string mon = "";
		string day = "";

		// build request to add a sales order to QB
		// Build Request

		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");


		XmlElement salesordrq = doc.CreateElement("SalesOrderAddRq");
		qbxmlmsgsrq.AppendChild(salesordrq);

		salesordrq.SetAttribute("requestID","0");

		XmlElement salesord = doc.CreateElement("SalesOrderAdd");
		salesordrq.AppendChild(salesord);

		// Get the customer info
		XmlElement custref = doc.CreateElement("CustomerRef");
		salesord.AppendChild(custref);
		// Customer and template are matched by full name, so both must exist in the company file
		// under exactly these names.
		custref.AppendChild(doc.CreateElement("FullName")).InnerText = "IN-HOUSE";

		// set the template
		XmlElement templateref = doc.CreateElement("TemplateRef");
		salesord.AppendChild(templateref);
		templateref.AppendChild(doc.CreateElement("FullName")).InnerText = "Work Order";


		// set the date
		day = txnDate.Day.ToString();
		if (day.Length < 2) day = "0" + day;
		mon = txnDate.Month.ToString();
		if (mon.Length < 2) mon = "0" + mon;
		strDate = txnDate.Year.ToString() + "-" + mon + "-" + day;

		salesord.AppendChild(doc.CreateElement("TxnDate")).InnerText = strDate;
		// refNumber is sent as given. Work-order numbers that fall inside the range
		// gfGetWorkOrdersXML queries will be found by that method.
		salesord.AppendChild(doc.CreateElement("RefNumber")).InnerText = refNumber;

		XmlElement billaddr = doc.CreateElement("BillAddress");
		salesord.AppendChild(billaddr);
		// Bill and ship addresses carry the same two warning lines instead of a real address.
		billaddr.AppendChild(doc.CreateElement("Addr1")).InnerText = "-- IN-HOUSE MANUFACTURING ORDER --";
		billaddr.AppendChild(doc.CreateElement("Addr2")).InnerText = "--   DO NOT SEND TO SUPPLIERS   --";

		XmlElement shipaddr = doc.CreateElement("ShipAddress");
		salesord.AppendChild(shipaddr);
		shipaddr.AppendChild(doc.CreateElement("Addr1")).InnerText = "-- IN-HOUSE MANUFACTURING ORDER --";
		shipaddr.AppendChild(doc.CreateElement("Addr2")).InnerText = "--   DO NOT SEND TO SUPPLIERS   --";

		// DueDate reuses strDate while it still holds txnDate. The ship-date block just below
		// overwrites strDate, so this line must stay above it.
		salesord.AppendChild(doc.CreateElement("DueDate")).InnerText = strDate;

		// set the shipdate
		day = reqShipDate.Day.ToString();
		if (day.Length < 2) day = "0" + day;
		mon = reqShipDate.Month.ToString();
		if (mon.Length < 2) mon = "0" + mon;
		strDate = reqShipDate.Year.ToString() + "-" + mon + "-" + day;

		salesord.AppendChild(doc.CreateElement("ShipDate")).InnerText = strDate;

		for(int i=0; i<k; i++)
		{
			// Get the item info
			XmlElement soline = doc.CreateElement("SalesOrderLineAdd");
			salesord.AppendChild(soline);

			XmlElement item = doc.CreateElement("ItemRef");
			soline.AppendChild(item);
			item.AppendChild(doc.CreateElement("ListID")).InnerText = itemListID[i];

			soline.AppendChild(doc.CreateElement("Desc")).InnerText = desc[i];
			soline.AppendChild(doc.CreateElement("Quantity")).InnerText = qty[i].ToString();
			// Rate is always zero, so the order records quantities without any money value.
			soline.AppendChild(doc.CreateElement("Rate")).InnerText = "0.00";
		}

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;


		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("  SalesOrderAdd", "MARS Work Order Add");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));
			return_message = "OK";

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}


		}

		/// <summary>
		/// Adds one build-assembly transaction for each assembly in itemListID, through QBFC
		/// objects rather than hand-built XML. Each of the k items costs one item-type lookup, and
		/// each assembly one more connection and session. response is cleared first and becomes a
		/// pipe-separated list. A non-assembly adds an empty slot, and a successful build adds its
		/// RefNumber. Example: assembly, inventory item, assembly with refNumber R gives R||R|.
		/// </summary>
		public void gfBuildAssemblyAddXML(string refNumber, DateTime txnDate, DateTime[] reqBuildDate, int k, string[] itemListID, decimal[] qty, ref string return_message, ref string response)
		{
			bool ProgramSessionBegun = false;
			bool IsConnectionOpen = false;
			QBSessionManager sessionManager = null;

			string itemType = "";
			string return_msg = "";

			response = "";

			for(int i=0; i<k; i++)
			{
				// only add Assemblies here
				gfGetItemType("", itemListID[i], out itemType, ref return_msg);

				// If the type lookup hits a COM error, itemType keeps the NonItemInventory default
				// that gfGetItemType sets first. The item is then skipped like any non-assembly,
				// and return_msg is not examined.
				if(itemType != "ItemAssembly")
				{
					// The empty slot keeps positions in response in step with the skipped inputs.
					response += "|";
					continue;
				}

				// Create the session Manager object
				sessionManager = new QBSessionManager();

				// Create the message set request object to hold our request
				IMsgSetRequest requestMsgSet = sessionManager.CreateMsgSetRequest("US", 12, 0);
				// The message set targets the US edition at SDK version 12.0. roeContinue is the
				// QBFC counterpart of continueOnError.
				requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

				IBuildAssemblyAdd BuildAssemblyAddRq = requestMsgSet.AppendBuildAssemblyAddRq();
				BuildAssemblyAddRq.defMacro.SetValue("IQBStringType");
				BuildAssemblyAddRq.ItemInventoryAssemblyRef.ListID.SetValue(itemListID[i]);
				// TxnDate comes from reqBuildDate[i], so each build can carry its own date.
				// RefNumber and Memo get the same refNumber for every build in the call.
				BuildAssemblyAddRq.TxnDate.SetValue(reqBuildDate[i]);
				BuildAssemblyAddRq.RefNumber.SetValue(refNumber);
				BuildAssemblyAddRq.Memo.SetValue(refNumber);
				// QuantityToBuild takes a double, so the decimal quantity is converted.
				BuildAssemblyAddRq.QuantityToBuild.SetValue((double)qty[i]);
				// With this flag, QuickBooks saves the build as pending when components are short
				// instead of rejecting it.
				BuildAssemblyAddRq.MarkPendingIfRequired.SetValue(true);

				try
				{
					// Do the request
					sessionManager.OpenConnection("", "MARS Build Assembly");
					// Each flag is set only after its step succeeds, so the finally block undoes
					// only what was actually done.
					IsConnectionOpen = true;
					sessionManager.BeginSession("", ENOpenMode.omDontCare);
					ProgramSessionBegun = true;
					IMsgSetResponse responseMsgSet = sessionManager.DoRequests(requestMsgSet);

					// A null response set or list ends the whole method, not just this item, so
					// later items are not processed. The finally block still closes this item's
					// session.
					if (responseMsgSet == null) return;
					IResponseList responseList = responseMsgSet.ResponseList;
					if (responseList == null) return;

					for (int r = 0; r < responseList.Count; r++)
					{
						IResponse qbResponse = responseList.GetAt(r);
						//check the status code of the response, 0=ok, >0 is warning
						if (qbResponse.StatusCode >= 0)
						{
							if (qbResponse.Detail != null)
							{
								ENResponseType responseType = (ENResponseType)qbResponse.Type.GetValue();
								// Only a BuildAssemblyAddRs result with detail adds anything: its
								// RefNumber followed by a pipe. An item whose result lacks detail
								// leaves no slot in response.
								if (responseType == ENResponseType.rtBuildAssemblyAddRs)
								{
									IBuildAssemblyRet buildAssemblyRet = (IBuildAssemblyRet)qbResponse.Detail;
									string builtRefNumber = buildAssemblyRet.RefNumber.GetValue();
									response += builtRefNumber + "|";
									string txnID = buildAssemblyRet.TxnID.GetValue();
									DateTime timeCreated = buildAssemblyRet.TimeCreated.GetValue();
									DateTime timeModified = buildAssemblyRet.TimeModified.GetValue();
									string editSequence = buildAssemblyRet.EditSequence.GetValue();
									if (buildAssemblyRet.TxnNumber != null)
									{
										int txnNumber = buildAssemblyRet.TxnNumber.GetValue();
									}
								}
							}
						}
					}
				}
				finally
				{
					// Uninitialize
					if (ProgramSessionBegun) sessionManager.EndSession();
					// Resetting the flags readies them for the next pass, which creates a new
					// session manager. There is no catch, so a COM error propagates after this
					// cleanup and ends the loop.
					ProgramSessionBegun = false;
					if (IsConnectionOpen) sessionManager.CloseConnection();
					IsConnectionOpen = false;
				}
			}
	}

	/// <summary>
	/// Runs a QBFC build-assembly query over a fixed transaction date range, without component
	/// lines, and walks the results. The session is closed as soon as DoRequests returns. On any
	/// exception, the steps already taken are undone and the exception is rethrown.
	/// </summary>
	public void gfBuildAssemblyQuery(string refNumber)
	{
		bool ProgramSessionBegun = false;
		bool IsConnectionOpen = false;
		QBSessionManager sessionManager = null;

		try
		{

			// Create the session Manager object
			sessionManager = new QBSessionManager();

			// Create the message set request object to hold our request
			IMsgSetRequest requestMsgSet = sessionManager.CreateMsgSetRequest("US", 13, 0);
			// Targets the US edition at SDK version 13.0 and continues past errors inside the set.
			requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

			IBuildAssemblyQuery BuildAssemblyQueryRq = requestMsgSet.AppendBuildAssemblyQueryRq();
			BuildAssemblyQueryRq.iteratorID.SetValue("IQBUUIDType");

			//We have multiple choices to filter our search 
			//but we can only choose one of them.
			if ("BuildAssemblyFilter" == "BuildAssemblyFilter")
			{
				if ("TxnDateRangeFilter" == "TxnDateRangeFilter")
				{
					if ("TxnDateFilter" == "TxnDateFilter")
					{
						BuildAssemblyQueryRq.ORBuildAssemblyQuery.BuildAssemblyFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.
							TxnDateFilter.FromTxnDate.SetValue(DateTime.Parse("01/01/2010"));
						BuildAssemblyQueryRq.ORBuildAssemblyQuery.BuildAssemblyFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.
							TxnDateFilter.ToTxnDate.SetValue(DateTime.Parse("12/31/2020"));
					}

				}
			}
			// Component lines are left out, so each result holds header data only.
			BuildAssemblyQueryRq.IncludeComponentLineItems.SetValue(false);

			// Do the request
			sessionManager.OpenConnection("", "MARS Build Assembly Query");
			IsConnectionOpen = true;
			sessionManager.BeginSession("", ENOpenMode.omDontCare);
			ProgramSessionBegun = true;
			IMsgSetResponse responseMsgSet = sessionManager.DoRequests(requestMsgSet);

			// Uninitialize
			sessionManager.EndSession();
			ProgramSessionBegun = false;
			sessionManager.CloseConnection();
			IsConnectionOpen = false;

			if (responseMsgSet == null) return;
			IResponseList responseList = responseMsgSet.ResponseList;
			if (responseList == null) return;

			//if we sent only one request, there is only one response, we'll walk the list for this sample
			for (int r = 0; r < responseList.Count; r++)
			{
				IResponse response = responseList.GetAt(r);
				//check the status code of the response, 0=ok, >0 is warning
				if (response.StatusCode >= 0)
				{
					//the request-specific response is in the details, make sure we have some
					if (response.Detail != null)
					{
						//make sure the response is the type we're expecting
						ENResponseType responseType = (ENResponseType)response.Type.GetValue();
						if (responseType == ENResponseType.rtBuildAssemblyQueryRs)
						{
							//upcast to more specific type here, this is safe because we checked with response.Type check above
							IBuildAssemblyRetList BuildAssemblyRet = (IBuildAssemblyRetList)response.Detail;
						}
					}
				}
			}
		}
		catch(Exception ex1)
		{
			if (ProgramSessionBegun) sessionManager.EndSession();
			if (IsConnectionOpen)
			{
				sessionManager.CloseConnection();
			}
			// throw without an operand rethrows the caught exception with its original stack
			// trace.
			throw;
		}

	}

	/// <summary>
	/// Returns the raw response for build-assembly transactions dated on or after startDate,
	/// without component lines, under qbXML 13.0. return_message changes only on a COM error.
	/// </summary>
	public void gfBuildAssemblyQueryXML(DateTime startDate, ref string return_message, ref string response)
	{
		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"13.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement invoicerq = doc.CreateElement("BuildAssemblyQueryRq");
		qbxmlmsgsrq.AppendChild(invoicerq);

		invoicerq.SetAttribute("requestID", "0");

		// specify the date range
		XmlElement txndaterange = doc.CreateElement("TxnDateRangeFilter");
		invoicerq.AppendChild(txndaterange);

		txndaterange.AppendChild(doc.CreateElement("FromTxnDate")).InnerText = startDate.Date.ToString("yyyy-MM-dd");
		// The far-future upper bound leaves the range effectively open at the top.
		txndaterange.AppendChild(doc.CreateElement("ToTxnDate")).InnerText = "9999-12-31";

		// return LineItems
		invoicerq.AppendChild(doc.CreateElement("IncludeComponentLineItems")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;


		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("BuildAssemblyQuery", "MARS Build Assembly Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}


	}

	/// <summary>
	/// Looks up a vendor by exact full name and asks for five fields only. Whether a VendorRet
	/// element comes back in the raw response tells the caller if that name exists.
	/// </summary>
	public void gfValidateVendorQueryXML(string vendorFullName, ref string return_message, ref string response)
	{
		//
		// build the XML packet to send to quickbooks
		// the vendor query uses the "Fullname" as a query filter so:
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement vendorrq = doc.CreateElement("VendorQueryRq");
		qbxmlmsgsrq.AppendChild(vendorrq);

		vendorrq.SetAttribute("requestID","0");

		vendorrq.AppendChild(doc.CreateElement("FullName")).InnerText = vendorFullName;
		// IncludeRetElement limits each returned vendor to ListID, Name, FullName, IsActive and
		// AccountNumber, which keeps the response small.
		vendorrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "ListID";
		vendorrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Name";
		vendorrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "FullName";
		vendorrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "IsActive";
		vendorrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "AccountNumber";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;


		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("VendorQuery", "MARS VendorQuery");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Same vendor check as gfValidateVendorQueryXML, but keyed by ListID instead of full name. The
	/// caller reads the same five fields from the raw response.
	/// </summary>
	public void gfValidateVendorQueryListID(string listID, ref string return_message, ref string response)
	{
		//
		// build the XML packet to send to quickbooks
		// the vendor query uses the listID as a query filter so:
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement invoicerq = doc.CreateElement("VendorQueryRq");
		qbxmlmsgsrq.AppendChild(invoicerq);

		invoicerq.SetAttribute("requestID", "0");

		invoicerq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "ListID";
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Name";
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "FullName";
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "IsActive";
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "AccountNumber";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;


		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("VendorQuery", "MARS VendorQuery");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Checks an item by ListID across all item types. It returns ListID, Name, FullName and
	/// IsActive in the raw response. The name of the returned element, such as ItemInventoryRet,
	/// shows the item's type.
	/// </summary>
	public void gfValidateItemQueryListID(string listID, ref string return_message, ref string response)
	{
		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement invoicerq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(invoicerq);

		invoicerq.SetAttribute("requestID", "0");

		invoicerq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "ListID";
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Name";
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "FullName";
		invoicerq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "IsActive";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;


		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS ItemQuery");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Writes one check drawn on checkAccountFullName and paid to payeeFullName, with a single
	/// expense line debiting debitAccountFullName for amount. Accounts and payee are matched by
	/// full name. return_message is cleared first and becomes OK once QuickBooks answers, whatever
	/// status the response holds.
	/// </summary>
	public void gfCheckAddXML(string checkAccountFullName, string debitAccountFullName, string payeeFullName, string refNumber, DateTime txnDate, string memo, decimal amount, ref string return_message, ref string response)
	{
		//
		// build the XML packet to send to quickbooks
		//
		return_message = "";
		string strDate = "";
		string mon = "";
		string day = "";


		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		// Declares qbXML 4.0 for the check request.
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"4.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);
		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement checkrq = doc.CreateElement("CheckAddRq");
		qbxmlmsgsrq.AppendChild(checkrq);
		checkrq.SetAttribute("requestID","0");

		XmlElement check = doc.CreateElement("CheckAdd");
		checkrq.AppendChild(check);

		XmlElement accountref = doc.CreateElement("AccountRef");
		check.AppendChild(accountref);
		accountref.AppendChild(doc.CreateElement("FullName")).InnerText = checkAccountFullName;

		XmlElement payeeref = doc.CreateElement("PayeeEntityRef");
		check.AppendChild(payeeref);
		payeeref.AppendChild(doc.CreateElement("FullName")).InnerText = payeeFullName;

		// refNumber becomes the check number shown in QuickBooks.
		check.AppendChild(doc.CreateElement("RefNumber")).InnerText = refNumber;

		// set the date
		day = txnDate.Day.ToString();
		if (day.Length < 2) day = "0" + day;
		mon = txnDate.Month.ToString();
		if (mon.Length < 2) mon = "0" + mon;
		strDate = txnDate.Year.ToString() + "-" + mon + "-" + day;

		check.AppendChild(doc.CreateElement("TxnDate")).InnerText = strDate;

		check.AppendChild(doc.CreateElement("Memo")).InnerText = memo;
		// false keeps the check out of the queue of checks waiting to be printed.
		check.AppendChild(doc.CreateElement("IsToBePrinted")).InnerText = "false";

		XmlElement expenseline = doc.CreateElement("ExpenseLineAdd");
		check.AppendChild(expenseline);

		XmlElement expenseAccountref = doc.CreateElement("AccountRef");
		expenseline.AppendChild(expenseAccountref);
		expenseAccountref.AppendChild(doc.CreateElement("FullName")).InnerText = debitAccountFullName;

		// Always two decimals: an amount of 7.5 is sent as 7.50, with the decimal separator of the
		// current culture. The check total is taken from this single line.
		expenseline.AppendChild(doc.CreateElement("Amount")).InnerText = String.Format("{0:0.00}", amount);


		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("CheckAdd", "MARS Check Add");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));
			return_message = "OK";

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}


	}

	/// <summary>
	/// Queries accounts with no filter element and trims each returned account to six fields. The
	/// raw response goes back to the caller.
	/// </summary>
	public void gfGetAccountQueryXML(string accountNumberPrefix, ref string return_message, ref string response)
	{
		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement accountrq = doc.CreateElement("AccountQueryRq");
		qbxmlmsgsrq.AppendChild(accountrq);

		accountrq.SetAttribute("requestID", "0");
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "ListID";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Name";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "FullName";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "IsActive";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "AccountType";
		// Desc is the last of the six elements kept per account; AccountType lets callers tell
		// bank accounts from expense accounts.
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Desc";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("AccountQuery", "MARS AccountQuery");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}


	/// <summary>
	/// Returns the company name from a company query. It returns an empty string when the response
	/// is short, has no CompanyQueryRs, or has no CompanyName element. Parsing happens inside the
	/// try, so an XmlException from a malformed response propagates after the finally block closes
	/// the session.
	/// </summary>
	public string gfGetCompanyName(ref string return_message)
	{
		int i = 0;
		string response = "";
		string rtn = "";

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement companyqueryrq = doc.CreateElement("CompanyQueryRq");
		qbxmlmsgsrq.AppendChild(companyqueryrq);

		// No requestID is set on this request. The response is found below by element name
		// instead.
		companyqueryrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "CompanyName";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("CompanyQuery", "MARS Company Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

			// if no response, then the request must have been bad.
			if (response.Length < 5)
			{
				EventLog Log = new EventLog();
				Log.Source = "MARS CompanyQuery:";
				Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
			}
			else
			{
				//
				// now get result and read the pieces we want
				//
				XmlDocument responseDoc = new XmlDocument();
				// LoadXml throws an XmlException on malformed text. It is not caught here, so it
				// reaches the caller after the finally block runs.
				responseDoc.LoadXml(response);

				// GetElementsByTagName searches the whole document, so the response element is
				// found at whatever depth it sits under the message set.
				XmlNodeList myList = responseDoc.GetElementsByTagName("CompanyQueryRs");
				if (myList.Count > 0)
				{
					XmlAttributeCollection attributeList = myList.Item(0).Attributes;
					// GetNamedItem returns null for a missing attribute, so these lines need all
					// three status attributes on the response element.
					string statusCode = attributeList.GetNamedItem("statusCode").Value;
					string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
					string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

					XmlNodeList currentList = myList.Item(0).ChildNodes;
					if (currentList.Count > 0)
					{
						// Walks two levels: the children of CompanyQueryRs and their children. A
						// CompanyName at any other depth is not found. If several match, the last
						// one wins.
						for(i = 0; i < currentList.Count; i++)
						{
							XmlNodeList SubList = currentList.Item(i).ChildNodes;

							foreach (XmlNode SubNode in SubList)
							{
								if (SubNode.Name.Equals("CompanyName"))
								{
									rtn = SubNode.InnerText.Trim();
								}
							}
						}
					}
				}
			}

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			// ProcessRequest is the last COM call before parsing, so on this path rtn is still
			// empty.
			response = "";
			return rtn;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

		return rtn;
	}

		/// <summary>
		/// Returns the names of top-level inventory sites, each followed by a pipe, in the shape
		/// gfGetSitesItemQuantities takes as its site list. Sites with a parent site are left out.
		/// Example: site A, site B with parent A, and site C give A|C|. An empty string means no
		/// site qualified or the call failed.
		/// </summary>
		public string gfGetInventorySites(ref string return_message)
		{
			int i = 0;
			string response = "";
			string siteName = "";
			bool HasParentSite = false;
			string rtn = "";

			//
			// build the XML packet to send to quickbooks
			//
			XmlDocument doc = new XmlDocument();

			// Unlike most requests here, this one declares utf-8 encoding explicitly, together
			// with qbXML 12.0.
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"12.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			// The request has no filter elements and no requestID, so the result is the unfiltered
			// site list.
			XmlElement sitequeryrq = doc.CreateElement("InventorySiteQueryRq");
			qbxmlmsgsrq.AppendChild(sitequeryrq);

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;

			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("InventorySiteQuery", "MARS Company Query");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));

				// if no response, then the request must have been bad.
				if (response.Length < 5)
				{
					EventLog Log = new EventLog();
					Log.Source = "MARS InventorySiteQuery:";
					Log.WriteEntry("An XML request for data from MARS might have failed.  Please email the following XML data to support@mailhost.example:\n" + reqString);
				}
				else
				{
					//
					// now get result and read the pieces we want
					//
					XmlDocument responseDoc = new XmlDocument();
					responseDoc.LoadXml(response);

					XmlNodeList myList = responseDoc.GetElementsByTagName("InventorySiteQueryRs");
					if (myList.Count > 0)
					{
						XmlAttributeCollection attributeList = myList.Item(0).Attributes;
						string statusCode = attributeList.GetNamedItem("statusCode").Value;
						string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
						string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

						XmlNodeList currentList = myList.Item(0).ChildNodes;
						if (currentList.Count > 0)
						{
							for(i = 0; i < currentList.Count; i++)
							{
								XmlNodeList SubList = currentList.Item(i).ChildNodes;

								// Fields in each site record are read in document order. Name is
								// remembered, ParentSiteRef marks the record as a child, and
								// reaching IsDefaultSite triggers the decision. This depends on
								// Name and ParentSiteRef coming before IsDefaultSite, and a record
								// without IsDefaultSite adds nothing.
								foreach (XmlNode SubNode in SubList)
								{
									if (SubNode.Name.Equals("Name"))
									{
										siteName = SubNode.InnerText.Trim();

									}
									else if (SubNode.Name.Equals("ParentSiteRef"))
									{
										HasParentSite = true;
									}
									else if (SubNode.Name.Equals("IsDefaultSite"))
									{
										if (HasParentSite == false)
										{
											// The site name is appended with a trailing pipe, so
											// the result always ends in a pipe when at least one
											// site qualifies.
											rtn = rtn + siteName + "|";
										}
										else
										{
											// Clearing the flag here stops a child site's marker
											// from excluding the next record.
											HasParentSite = false;
										}

									}
								}
							}
						}
					}
				}

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				response = "";
				return rtn;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}

			return rtn;
		}


	/// <summary>
	/// Looks up one account by ListID and returns its six requested fields in the raw response.
	/// </summary>
	public void gfValidateAccountQueryXML(string accountListID, ref string return_message, ref string response)
	{
		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement accountrq = doc.CreateElement("AccountQueryRq");
		qbxmlmsgsrq.AppendChild(accountrq);

		accountrq.SetAttribute("requestID", "0");
		accountrq.AppendChild(doc.CreateElement("ListID")).InnerText = accountListID;
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "ListID";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Name";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "FullName";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "IsActive";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "AccountType";
		accountrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "Desc";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("AccountQuery", "MARS AccountQuery");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Posts one journal entry dated txnDate with refNumber, with one line for each positive amount
	/// among the first k entries of the four arrays. jeType gives the line element name for each
	/// entry. It must be a name the JournalEntryAdd schema accepts, such as JournalDebitLine or
	/// JournalCreditLine, so debits and credits are interleaved in the caller's order.
	/// </summary>
	public void gfJournalEntryAddXML(DateTime txnDate, string refNumber, int k, string[] jeType, string[] jeMemo, string[] jeAccountListID, decimal[] jeAmount, ref string return_message, ref string response)
	{
		return_message = "";
		string strDate = "";
		string mon = "";
		string day = "";


		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"4.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);
		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement journalrq = doc.CreateElement("JournalEntryAddRq");
		qbxmlmsgsrq.AppendChild(journalrq);
		journalrq.SetAttribute("requestID","0");

		XmlElement journalentry = doc.CreateElement("JournalEntryAdd");
		journalrq.AppendChild(journalentry);

	// set the date
		day = txnDate.Day.ToString();
		if (day.Length < 2) day = "0" + day;
		mon = txnDate.Month.ToString();
		if (mon.Length < 2) mon = "0" + mon;
		// Same hand-built date as elsewhere: month 11, day 4 gives year-11-04.
		strDate = txnDate.Year.ToString() + "-" + mon + "-" + day;

		journalentry.AppendChild(doc.CreateElement("TxnDate")).InnerText = strDate;
		journalentry.AppendChild(doc.CreateElement("RefNumber")).InnerText = refNumber;

		for(int i=0; i<k; i++)
		{
			// Zero and negative amounts are skipped, not sent. Example: amounts 100, 0 and 100
			// give two lines. A credit is expressed through jeType, not through the sign.
			if (jeAmount[i] > 0)
			{
				// CreateElement throws for a jeType that is not a valid XML name. That happens
				// before any connection is opened.
				XmlElement journaldebit = doc.CreateElement(jeType[i]);
				journalentry.AppendChild(journaldebit);

				XmlElement accountref = doc.CreateElement("AccountRef");
				journaldebit.AppendChild(accountref);

				accountref.AppendChild(doc.CreateElement("ListID")).InnerText = jeAccountListID[i];

				// Amount text always has two decimals. Memo comes after Amount, matching the
				// schema order of a journal line's children.
				journaldebit.AppendChild(doc.CreateElement("Amount")).InnerText = String.Format("{0:0.00}", jeAmount[i]);
				journaldebit.AppendChild(doc.CreateElement("Memo")).InnerText = jeMemo[i];

			}

		}

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("JournalEntryAdd", "MARS Journal Entry Add");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));
			// OK only means QuickBooks answered. An unbalanced entry is reported inside response,
			// not in return_message.
			return_message = "OK";

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}



	/// <summary>
	/// Deletes one transaction by TxnID. txnDelType names the transaction kind, as the TxnDel
	/// request requires. return_message is cleared first and becomes OK once QuickBooks answers,
	/// whatever status the response carries.
	/// </summary>
	public void gfTxnDelXML(string txnID, string txnDelType, ref string return_message, ref string response)
	{
		return_message = "";


		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);
		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement TxnDelRq = doc.CreateElement("TxnDelRq");
		qbxmlmsgsrq.AppendChild(TxnDelRq);
		TxnDelRq.SetAttribute("requestID","0");

		// TxnDelType must come before TxnID in this request.
		TxnDelRq.AppendChild(doc.CreateElement("TxnDelType")).InnerText = txnDelType;
		TxnDelRq.AppendChild(doc.CreateElement("TxnID")).InnerText = txnID;

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("TxnDel", "MARS Transaction Delete");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));
			return_message = "OK";

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Fetches one inventory assembly by ListID with the default set of fields, returned raw.
	/// QuickBooks echoes requestID 2 on the response element.
	/// </summary>
	public void gfGetItemInventoryAssemblyXML(string query_type, string listID, ref string return_message, ref string response, ref EventArgs e)
	{
		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement prodcostrq = doc.CreateElement("ItemInventoryAssemblyQueryRq");
		qbxmlmsgsrq.AppendChild(prodcostrq);

		prodcostrq.SetAttribute("requestID", "2");

		// Only a ListID filter is sent, so the response holds at most one assembly.
		prodcostrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemInventoryAssemblyQuery", "MARS Assembly Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Fetches one item of any type by ListID and returns the raw response. The name of the
	/// returned element tells the caller which type it is.
	/// </summary>
	public void gfGetItemXML(string query_type, string listID, ref string return_message, ref string response, ref EventArgs e)
	{
		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "2");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}


	/// <summary>
	/// Starts a paged listing of customer names on a processor the caller created and passed in. It
	/// opens the connection and session, sends the start request, and returns with both still open.
	/// On a COM error the message gets a prefix naming this method and the method ends normally,
	/// leaving cleanup to the caller.
	/// </summary>
	public void gfStartCustomerIteration(ref RequestProcessor2 rp, ref string return_message, ref string response, ref string ticket)
	{

			// Build Request

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"5.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError","stopOnError");

			XmlElement custrq = doc.CreateElement("CustomerQueryRq");
			qbxmlmsgsrq.AppendChild(custrq);

			custrq.SetAttribute("requestID","5001");
			custrq.SetAttribute("iterator","Start");

			// Ten customers per page, each trimmed to FullName alone.
			custrq.AppendChild(doc.CreateElement("MaxReturned")).InnerText = "10";

			custrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "FullName";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			try
			{
				// rp is used here, not created, so the caller must construct it first. The method
				// name also serves as the application name.
				rp.OpenConnection("CustomerQuery", "gfStartCustomerIteration");
				ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				// The iteratorID attribute of this response is what gfContinueCustomerIteration
				// needs next.
				response = (rp.ProcessRequest(ticket, reqString));
		}

		catch (COMException ex)
		{
			return_message = "COM Error Description on gfStartCustomerIteration = " + ex.Message;
		}

	}

	/// <summary>
	/// Fetches the next page of customer names through the rp and ticket from
	/// gfStartCustomerIteration, using the iteratorID from the previous response. Example: 23
	/// customers take a start call and two continues, which return 10, 10 and 3 names.
	/// </summary>
	public void gfContinueCustomerIteration(ref RequestProcessor2 rp, string iteratorID, ref string return_message, ref string response, ref string ticket)
	{

			// Build Request

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"5.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError","stopOnError");

			XmlElement custrq = doc.CreateElement("CustomerQueryRq");
			qbxmlmsgsrq.AppendChild(custrq);

			custrq.SetAttribute("requestID","5001");
			custrq.SetAttribute("iterator" ,"Continue");
			custrq.SetAttribute("iteratorID", iteratorID);

			custrq.AppendChild(doc.CreateElement("MaxReturned")).InnerText = "10";

			custrq.AppendChild(doc.CreateElement("IncludeRetElement")).InnerText = "FullName";

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			try
			{
				// This sends the request over the session the start call opened and still holds.
				// Closing it is left to the caller.
				response = (rp.ProcessRequest(ticket, reqString));
			}

		catch (COMException ex)
		{
			return_message = "COM Error Description on gfContinueCustomerIteration = " + ex.Message;
		}

	}

	/// <summary>
	/// Reads one customer by ListID into tbl. FullName goes to CUSTNAME, the ListID to CUSTNMBR,
	/// and the Ship Lead Time custom field to GF_Ship_Lead_Time when its value passes a numeric
	/// check. Fields that are not found keep the values tbl came in with.
	/// </summary>
	public void gfGetCustomerInfo(string query_type, string listID, ref string return_message, ref GFCSTIFO tbl, ref EventArgs e)
	{
		int i = 0;
		string sElementName = "";
		string tmpValue = "";
		string strBaseData = "";
		bool IsNumber = false;

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement custrq = doc.CreateElement("CustomerQueryRq");
		qbxmlmsgsrq.AppendChild(custrq);

		custrq.SetAttribute("requestID", "0");

		custrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		// OwnerID 0 asks QuickBooks to include the public custom fields. They come back as
		// DataExtRet elements, which are parsed below.
		custrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("CustomerQuery", "MARS Customer Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			// This method parses the response itself and does not return it to the caller.
			strBaseData = qbrp.ProcessRequest(ticket, reqString);

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// A malformed response throws XmlException here. That exception passes straight
			// through the COMException handler.
			responseDoc.LoadXml(strBaseData);

			XmlNodeList myList = responseDoc.GetElementsByTagName("CustomerQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				// Parsing starts only when the first child is a CustomerRet, so an empty or error
				// response leaves tbl untouched.
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("CustomerRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("FullName"))
							{
								tbl.CUSTNAME = SubNode.InnerText.Trim();
								tbl.CUSTNMBR = listID;
							}
							else if (SubNode.Name.Equals("DataExtRet"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("DataExtName"))
									{
										// The last DataExtName seen is kept, and each DataExtValue
										// is judged against it. The name must therefore come
										// before its value, as it does inside a DataExtRet.
										sElementName = SubNode1.InnerText.Trim();
									}

									if (SubNode1.Name.Equals("DataExtValue"))
									{
										if (sElementName == "Ship Lead Time")
										{
											tmpValue = SubNode1.InnerText.Trim();

											IsNumber = true;

											// The value is accepted only if Char.IsNumber holds
											// for every character. Example: 14 gives 14, while 14
											// days and -3 are rejected and leave the field as it
											// was.
											for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
											{
												IsNumber = Char.IsNumber(tmpValue, tCnt);
												if (IsNumber == false)
												{
													break;
												}
											}
											// The conversion parses the untrimmed text.
											// Convert.ToInt32 allows surrounding whitespace, so
											// this matches the trimmed value that passed the
											// check.
											if (IsNumber == true)  tbl.GF_Ship_Lead_Time = Convert.ToInt32(SubNode1.InnerText);
										}
									}
								}
							}
						}
					}
				}
			}

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}


	/// <summary>
	/// Reads one vendor by ListID into tbl. Name goes to VENDNAME, the ListID to VENDORID, and the
	/// Order Lead Time custom field to GF_Ship_Lead_Time.
	/// </summary>
	public void gfGetVendorInfo(string query_type, string listID, ref string return_message, ref GFVENIFO tbl)
	{
		int i = 0;
		int shipLeadTime = 0;
		string strBaseData = "";
		string sElementName = "";
		string tmpValue = "";
		bool IsNumber = false;

		//
		// build the XML packet to send to quickbooks
		// the vendor query uses the listID as a query filter so:
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("VendorQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		itemrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("VendorQuery", "MARS Vendor Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			strBaseData = qbrp.ProcessRequest(ticket, reqString);

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// The response is parsed inside the try block. A malformed document ends the method
			// with an XmlException after the session is closed.
			responseDoc.LoadXml(strBaseData);

			XmlNodeList myList = responseDoc.GetElementsByTagName("VendorQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				// Parsing runs only when the first result is a VendorRet. Otherwise tbl keeps the
				// values it came in with.
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("VendorRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("Name"))
							{
								tbl.VENDNAME = SubNode.InnerText.Trim();
								tbl.VENDORID = listID;
							}
							else if (SubNode.Name.Equals("DataExtRet"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("DataExtName"))
									{
										sElementName = SubNode1.InnerText.Trim();
									}

									if (SubNode1.Name.Equals("DataExtValue"))
									{
										if (sElementName == "Order Lead Time")
										{
											tmpValue = SubNode1.InnerText.Trim();

											IsNumber = true;

											for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
											{
												IsNumber = Char.IsNumber(tmpValue, tCnt);
												if (IsNumber == false)
												{
													break;
												}
											}
											if (IsNumber == true)  shipLeadTime = Convert.ToInt32(SubNode1.InnerText);
											// Only a positive lead time replaces the field. A
											// value of 0 parses but leaves GF_Ship_Lead_Time as it
											// was.
											if (shipLeadTime > 0) tbl.GF_Ship_Lead_Time = shipLeadTime;
										}
									}
								}
							}

						}

					}
				}
			}

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}


	/// <summary>
	/// Gets the rush and normal ship modes from the vendor's custom fields.
	/// </summary>
	public void gfGetVendorShipModes(string query_type, string listID, ref string return_message, out string normalMode, out string rushMode)
	{
		int i = 0;
		string sElementName = "";
		string strBaseData = "";
		// Both outputs start empty, so every exit returns a defined value, the COM error path
		// included. A vendor without these custom fields leaves them empty.
		normalMode = "";
		rushMode = "";

		//
		// build the XML packet to send to quickbooks
		// the vendor query uses the listID as a query filter so:
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("VendorQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		itemrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("VendorQuery", "MARS Vendor Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			strBaseData = qbrp.ProcessRequest(ticket, reqString);

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// As in the other vendor lookup, a malformed response throws from here past the COM
			// handler.
			responseDoc.LoadXml(strBaseData);

			XmlNodeList myList = responseDoc.GetElementsByTagName("VendorQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("VendorRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("DataExtRet"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("DataExtName"))
									{
										sElementName = SubNode1.InnerText.Trim();
									}

									if (SubNode1.Name.Equals("DataExtValue"))
									{
										// The name match is exact and case-sensitive. Values are
										// trimmed before being returned.
										if (sElementName == "Normal Ship Mode")
										{
											normalMode = SubNode1.InnerText.Trim();
										}
										else if (sElementName == "Rush Ship Mode")
										{
											rushMode = SubNode1.InnerText.Trim();
										}
									}
								}
							}

						}

					}
				}
			}

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}


	/// <summary>
	/// Fills tbl and ven from one item query: quantity on hand, reorder or build point, preferred
	/// vendor, name, and for inventory items the two lead-time custom fields. Which fields are read
	/// depends on the element type of the first result. Values replace what tbl held; they are not
	/// added to it.
	/// </summary>
	public void gfGetItemQuantities(string query_type, string listID, ref string return_message, ref GFBMSCH1 tbl, ref GFVENIFO ven, ref EventArgs e)
	{
		int i = 0;
		string sElementName = "";
		string tmpValue = "";
		string strBaseData = "";
		bool IsNumber = false;

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		itemrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			strBaseData = qbrp.ProcessRequest(ticket, reqString);

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// A malformed response throws here. It is not caught by the COM handler, but the
			// finally block still closes the session.
			responseDoc.LoadXml(strBaseData);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				// The type of the first child picks the branch, and every child is then read with
				// that branch's rules. An unrecognised type returns early with tbl unchanged, and
				// the finally block still closes the session.
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("QuantityOnHand"))
							{
								tbl.QTYONHND = Convert.ToDecimal(SubNode.InnerText);
							}
							else if (SubNode.Name.Equals("ReorderPoint"))
							{
								// The reorder point fills both MINORQTY and REORDLVL with the same
								// number.
								tbl.MINORQTY = Convert.ToDecimal(SubNode.InnerText);
								tbl.REORDLVL = Convert.ToDecimal(SubNode.InnerText);
							}
							else if (SubNode.Name.Equals("PrefVendorRef"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("ListID"))
									{
										tbl.VENDORID = SubNode1.InnerText.Trim();
										// ven receives the same vendor ListID and name as tbl.
										ven.VENDORID = SubNode1.InnerText.Trim();
									}
									if (SubNode1.Name.Equals("FullName"))
									{
										tbl.VENDNAME = SubNode1.InnerText.Trim();
										ven.VENDNAME = SubNode1.InnerText.Trim();
									}
								}
							}
							else if (SubNode.Name.Equals("Name"))
							{
								// For inventory items the name sets only the sort key and the
								// description. ITEMNMBR stays as it was, unlike in the branches
								// below.
								tbl.GF_Sort_By = SubNode.InnerText.Trim();
								tbl.ITEMDESC = SubNode.InnerText.Trim();
							}
							else if (SubNode.Name.Equals("DataExtRet"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("DataExtName"))
									{
										sElementName = SubNode1.InnerText.Trim();
									}

									if (SubNode1.Name.Equals("DataExtValue"))
									{
										if (sElementName == "Prod Lead Time")
										{
											tmpValue = SubNode1.InnerText.Trim();

											IsNumber = true;

											for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
											{
												IsNumber = Char.IsNumber(tmpValue, tCnt);
												if (IsNumber == false)
												{
													break;
												}
											}
											// Prod Lead Time feeds GF_Production_Lead_Time, and
											// Item Lead Time feeds GF_Ship_Lead_Time, each under
											// the same numeric check. Values that are not numeric
											// leave the field unchanged.
											if (IsNumber == true)  tbl.GF_Production_Lead_Time = Convert.ToInt32(SubNode1.InnerText);

										}
										else if (sElementName == "Item Lead Time")
										{
											tmpValue = SubNode1.InnerText.Trim();

											IsNumber = true;

											for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
											{
												IsNumber = Char.IsNumber(tmpValue, tCnt);
												if (IsNumber == false)
												{
													break;
												}
											}
											if (IsNumber == true)  tbl.GF_Ship_Lead_Time = Convert.ToInt32(SubNode1.InnerText);

										}
									}
								}
							}
						}
					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("QuantityOnHand"))
							{
								tbl.QTYONHND = Convert.ToDecimal(SubNode.InnerText);
							}
							else if (SubNode.Name.Equals("BuildPoint"))
							{
								// Assemblies use BuildPoint where inventory items use
								// ReorderPoint. Custom fields are not read for assemblies.
								tbl.MINORQTY = Convert.ToDecimal(SubNode.InnerText);
								tbl.REORDLVL = Convert.ToDecimal(SubNode.InnerText);
							}
							else if (SubNode.Name.Equals("PrefVendorRef"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("ListID"))
									{
										tbl.VENDORID = SubNode1.InnerText.Trim();
										ven.VENDORID = SubNode1.InnerText.Trim();
									}
									if (SubNode1.Name.Equals("FullName"))
									{
										tbl.VENDNAME = SubNode1.InnerText.Trim();
										ven.VENDNAME = SubNode1.InnerText.Trim();
									}
								}
							}
							else if (SubNode.Name.Equals("Name"))
							{
								// Do NOT use ManufacturerPartNumber for GF_Sort_By here
								tbl.GF_Sort_By = SubNode.InnerText.Trim();
								tbl.ITEMNMBR = SubNode.InnerText.Trim();
								tbl.ITEMDESC = SubNode.InnerText.Trim();
							}

						}

					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemNonInventoryRet")))
				{
					// Non-inventory, service and other-charge items only supply a name. Quantities
					// and vendor stay as passed in.
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("Name"))
							{
								// Do NOT use ManufacturerPartNumber for GF_Sort_By here
								tbl.GF_Sort_By = SubNode.InnerText.Trim();
								tbl.ITEMNMBR = SubNode.InnerText.Trim();
								tbl.ITEMDESC = SubNode.InnerText.Trim();
							}
						}
					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemServiceRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("Name"))
							{
								// Do NOT use ManufacturerPartNumber for GF_Sort_By here
								tbl.GF_Sort_By = SubNode.InnerText.Trim();
								tbl.ITEMNMBR = SubNode.InnerText.Trim();
								tbl.ITEMDESC = SubNode.InnerText.Trim();
							}
						}
					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemOtherChargeRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("Name"))
							{
								// Do NOT use ManufacturerPartNumber for GF_Sort_By here
								tbl.GF_Sort_By = SubNode.InnerText.Trim();
								tbl.ITEMNMBR = SubNode.InnerText.Trim();
								tbl.ITEMDESC = SubNode.InnerText.Trim();
							}
						}
					}
				}
				else
				{
					// Any other item type leaves through the finally block with tbl and ven as
					// they were.
					return;
				}

			}

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

		/// <summary>
		/// Sums on-hand quantity and reorder level for one item over the sites named in siteList, a
		/// pipe-separated list in the shape gfGetInventorySites returns. Name, vendor and lead-time
		/// fields are filled from the same response. Amounts are added with +=, so the caller must
		/// zero QTYONHND, MINORQTY and REORDLVL first. Progress is appended to a trace file in the
		/// temp folder. Example: sites A and C selected, with 5 on hand at A, 7 at B and 3 at C,
		/// adds 8.
		/// </summary>
		public void gfGetSitesItemQuantities(string query_type, string siteList, string itemListID, ref string return_message, ref GFBMSCH1 tbl, ref GFVENIFO ven, ref EventArgs e)
		{
			int i = 0;
			string sElementName = "";
			string tmpValue = "";
			string siteName = "";
			// Names are compared with == further down, so case and spacing in siteList must match
			// the site FullName QuickBooks returns.
			string[] split = siteList.Split('|');
			string strBaseData = "";
			bool IsNumber = false;
			bool IsSiteSelected = false;

			//
			// build the XML packet to send to quickbooks
			// the Item Sites Query uses the item "ListID" field
			// as a query filter so:
			//

			//<?xml version="1.0" encoding="utf-8"?>
			//<?qbxml version="12.0"?>
			//<QBXML>
			//	<QBXMLMsgsRq onError="continueOnError">
			//		<ItemSitesQueryRq>
			//			<ItemSiteFilter>
			//				<ItemFilter>
			//					<ListID>...</ListID>
			//				</ItemFilter>
			//			</ItemSiteFilter>
			//		</ItemSitesQueryRq>
			//	</QBXMLMsgsRq>
			//</QBXML>


			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
			// Declared as qbXML 12.0 with utf-8 encoding, the same as the site list query.
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"12.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement itemrq = doc.CreateElement("ItemSitesQueryRq");
			qbxmlmsgsrq.AppendChild(itemrq);

			XmlElement itemsitefilter = doc.CreateElement("ItemSiteFilter");
			itemrq.AppendChild(itemsitefilter);

			XmlElement itemFilter = doc.CreateElement("ItemFilter");
			itemsitefilter.AppendChild(itemFilter);

			// The filter nests ItemSiteFilter, then ItemFilter, then ListID, so only site records
			// for this one item come back.
			itemFilter.AppendChild(doc.CreateElement("ListID")).InnerText = itemListID;

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB
			RequestProcessor2 qbrp = null;
			string ticket = null;
			string itemFullName = "";
			string itemDataType = "";
			string itemReturnMessage = "";
			// The trace writer opens in append mode before the try block, so earlier traces are
			// kept. The finally block writes a summary line and closes it.
			TextWriter tw = new StreamWriter(Path.Combine(Path.GetTempPath(), "dbTrace.txt"), true);

			// The item's full name is fetched first, in a separate connection and session. It is
			// used only for trace lines and the diagnostic check below. A COM failure there leaves
			// it empty and does not stop this method.
			gfGetItemFullName("", itemListID, ref itemFullName, ref itemDataType, ref itemReturnMessage);

			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("ItemSitesQuery", "MARS Item Query");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				strBaseData = qbrp.ProcessRequest(ticket, reqString);

				//
				// now get result and read the required data
				//
				XmlDocument responseDoc = new XmlDocument();
				responseDoc.LoadXml(strBaseData);

				try
				{
					// For one hard-coded item full name, the whole response is saved as an XML
					// file in the temp folder. Any failure while saving is written to the trace
					// and ignored.
					if (itemFullName.Trim() == "25A15IF/230V-E27")
					{
						// The specific items in the seleced sites may be several levels down of Item Assemblies and Groups.
						// Hence, the conditional switches turn on AND off more than once per item such that the resulting
						// file cannot be analyzed in any orderly manner.
						// This trace file includes all the returned data explaining what data pieces have been summed-in,
						// this saved file may be loaded into XMLSpy for a better diagnostic.
						responseDoc.Save(Path.Combine(Path.GetTempPath(), "dbTrace.xml"));
					}
				}
				catch (Exception saveEx)
				{
					tw.WriteLine(saveEx.ToString());
					tw.Flush();
				}


				// An empty result list, for example after an error status, sums nothing and leaves
				// tbl as passed in.
				XmlNodeList myList = responseDoc.GetElementsByTagName("ItemSitesQueryRs");
				if (myList.Count > 0)
				{
					StringBuilder output = new StringBuilder();
					XmlAttributeCollection attributeList = myList.Item(0).Attributes;
					string statusCode = attributeList.GetNamedItem("statusCode").Value;
					string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
					string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

					output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
						statusCode,
						statusSeverity,
						statusMessage);

					XmlNodeList currentList = myList.Item(0).ChildNodes;
					// Only ItemSitesRet results are summed. The branches below handle an item-type
					// element as the first child by assigning values, not adding them.
					if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemSitesRet")))
					{
						for(i = 0; i < currentList.Count; i++)
						{
							XmlNodeList SubList = currentList.Item(i).ChildNodes;

							foreach (XmlNode SubNode in SubList)
							{
								// Each ItemSitesRet is read child by child, with IsSiteSelected
								// carrying state between children. A selected InventorySiteRef
								// sets it, an InventorySiteLocationRef clears it, and
								// QuantityOnHand uses it up. The flag is not reset between
								// records, so a selection can carry into the next record if no
								// QuantityOnHand clears it.
								if (SubNode.Name.Equals("InventorySiteRef"))
								{
									tw.WriteLine("Processing item: " + itemFullName + ", ListId: " + itemListID + ", Selected sites: " + siteList);
									XmlNodeList subList1 = SubNode.ChildNodes;

									foreach(XmlNode SubNode1 in subList1)
									{
										if (SubNode1.Name.Equals("FullName"))
										{
											siteName = SubNode1.InnerText.Trim();
											// Is this in the SelectedSites list
											foreach (string site in split)
											{
												tw.WriteLine("Processing site: " + siteName + ", Selected sites: " + siteList);
												// The comparison is exact and case-sensitive. The
												// trace line above is written once for every
												// candidate site checked.
												if (siteName == site)
												{
													tw.WriteLine(">>>> Site " + siteName + " isSelected set to true, Item name: " + itemFullName + ", ListId: " + itemListID);
													IsSiteSelected = true;
													break; // break out of the inner loop
												}
											}
										}
									}
								}

								// If an ItemSite does NOT have a specific InventorySiteRef, then the data within it shall NOT be summed.
								if (SubNode.Name.Equals("InventorySiteLocationRef"))
								{
									XmlNodeList subList1 = SubNode.ChildNodes;

									foreach(XmlNode SubNode1 in subList1)
									{
										if (SubNode1.Name.Equals("FullName"))
										{
											siteName = SubNode1.InnerText.Trim();
											tw.WriteLine("Site:Location " + siteName + " is selected, Item name: " + itemFullName + ", Site isSelected set to false");
											IsSiteSelected = false;
											break; // break out of the inner loop
										}
									}
								}
								else if (SubNode.Name.Equals("QuantityOnHand"))
								{
									if (IsSiteSelected == true) // The conditional MUST be set explicitly.
									{
										decimal qty = Convert.ToDecimal(SubNode.InnerText);
										// The quantity is added rather than assigned, and the flag
										// is then cleared, so only one quantity is counted per
										// selected site record.
										tbl.QTYONHND += Convert.ToDecimal(SubNode.InnerText);
										IsSiteSelected = false; // The conditional MUST be set so as to NOT erroneously sum a quantity on hand.
										tw.WriteLine("Quantity for site " + siteName + " is added, Item name: " + itemFullName + ", Quantity: " + tbl.QTYONHND.ToString());
									}
								}
								else if (SubNode.Name.Equals("ReorderLevel"))
								{
									// QuantityOnHand clears the flag, so ReorderLevel is summed
									// only when it comes before QuantityOnHand within the same
									// record.
									if (IsSiteSelected == true) // The conditional MUST be set explicitly.
									{
										tbl.MINORQTY += Convert.ToDecimal(SubNode.InnerText);
										tbl.REORDLVL += Convert.ToDecimal(SubNode.InnerText);
									}
								}
								else if (SubNode.Name.Equals("PrefVendorRef"))
								{
									XmlNodeList subList1 = SubNode.ChildNodes;

									foreach(XmlNode SubNode1 in subList1)
									{
										if (SubNode1.Name.Equals("ListID"))
										{
											// Vendor and name fields are assigned in every record
											// where they appear, so the values from the last such
											// record remain.
											tbl.VENDORID = SubNode1.InnerText.Trim();
											ven.VENDORID = SubNode1.InnerText.Trim();
										}
										if (SubNode1.Name.Equals("FullName"))
										{
											tbl.VENDNAME = SubNode1.InnerText.Trim();
											ven.VENDNAME = SubNode1.InnerText.Trim();
										}
									}
								}
								else if (SubNode.Name.Equals("Name"))
								{
									tbl.GF_Sort_By = SubNode.InnerText.Trim();
									tbl.ITEMDESC = SubNode.InnerText.Trim();
								}
								else if (SubNode.Name.Equals("DataExtRet"))
								{
									XmlNodeList subList1 = SubNode.ChildNodes;

									foreach(XmlNode SubNode1 in subList1)
									{
										if (SubNode1.Name.Equals("DataExtName"))
										{
											sElementName = SubNode1.InnerText.Trim();
										}

										if (SubNode1.Name.Equals("DataExtValue"))
										{
											if (sElementName == "Prod Lead Time")
											{
												tmpValue = SubNode1.InnerText.Trim();

												IsNumber = true;

												for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
												{
													IsNumber = Char.IsNumber(tmpValue, tCnt);
													if (IsNumber == false)
													{
														break;
													}
												}
												if (IsNumber == true)  tbl.GF_Production_Lead_Time = Convert.ToInt32(SubNode1.InnerText);

											}
											else if (sElementName == "Item Lead Time")
											{
												tmpValue = SubNode1.InnerText.Trim();

												IsNumber = true;

												for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
												{
													IsNumber = Char.IsNumber(tmpValue, tCnt);
													if (IsNumber == false)
													{
														break;
													}
												}
												if (IsNumber == true)  tbl.GF_Ship_Lead_Time = Convert.ToInt32(SubNode1.InnerText);

											}
										}
									}
								}
							}

						}
					}
					else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet")))
					{
						for(i = 0; i < currentList.Count; i++)
						{
							XmlNodeList SubList = currentList.Item(i).ChildNodes;

							foreach (XmlNode SubNode in SubList)
							{
								if (SubNode.Name.Equals("QuantityOnHand"))
								{
										tbl.QTYONHND = Convert.ToDecimal(SubNode.InnerText);
								}
								else if (SubNode.Name.Equals("BuildPoint"))
								{
										tbl.MINORQTY = Convert.ToDecimal(SubNode.InnerText);
										tbl.REORDLVL = Convert.ToDecimal(SubNode.InnerText);
								}
								else if (SubNode.Name.Equals("PrefVendorRef"))
								{
									XmlNodeList subList1 = SubNode.ChildNodes;

									foreach(XmlNode SubNode1 in subList1)
									{
										if (SubNode1.Name.Equals("ListID"))
										{
											// In this branch only the vendor ListID is copied, and
											// only to tbl. ven is not touched.
											tbl.VENDORID = SubNode1.InnerText.Trim();
										}
									}
								}
								else if (SubNode.Name.Equals("Name"))
								{
									// Do NOT use ManufacturerPartNumber for GF_Sort_By here
									tbl.GF_Sort_By = SubNode.InnerText.Trim();
									tbl.ITEMNMBR = SubNode.InnerText.Trim();
									tbl.ITEMDESC = SubNode.InnerText.Trim();
								}
							}

						}
					}
					else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemNonInventoryRet")))
					{
						for(i = 0; i < currentList.Count; i++)
						{
							XmlNodeList SubList = currentList.Item(i).ChildNodes;

							foreach (XmlNode SubNode in SubList)
							{
								if (SubNode.Name.Equals("Name"))
								{
									// Do NOT use ManufacturerPartNumber for GF_Sort_By here
									tbl.GF_Sort_By = SubNode.InnerText.Trim();
									tbl.ITEMNMBR = SubNode.InnerText.Trim();
									tbl.ITEMDESC = SubNode.InnerText.Trim();
								}
							}
						}
					}
					else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemServiceRet")))
					{
						for(i = 0; i < currentList.Count; i++)
						{
							XmlNodeList SubList = currentList.Item(i).ChildNodes;

							foreach (XmlNode SubNode in SubList)
							{
								if (SubNode.Name.Equals("Name"))
								{
									// Do NOT use ManufacturerPartNumber for GF_Sort_By here
									tbl.GF_Sort_By = SubNode.InnerText.Trim();
									tbl.ITEMNMBR = SubNode.InnerText.Trim();
									tbl.ITEMDESC = SubNode.InnerText.Trim();
								}
							}
						}
					}
				}

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
			}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);
				if (qbrp != null)
					qbrp.CloseConnection();
				// The closing trace line reports the last site name seen and the running total. tw
				// is closed here on every exit, the COM error path included.
				tw.WriteLine("All done for site " + siteName + " is added, Item name: " + itemFullName + ", Quantity: " + tbl.QTYONHND.ToString());
				tw.Flush();
				tw.Close();
				tw = null;
			}

		}

	/// <summary>
	/// Returns the QuantityOnHand of an inventory or assembly item. It returns 0 for other types or
	/// when no quantity is found. The raw response also comes back through the out parameter.
	/// </summary>
	public decimal gfGetItemQOH(string query_type, string listID, ref string rtn_msg, out string response)
	{
		response = "";
		int i = 0;
		decimal parentQty;
		parentQty = default(decimal);

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		itemrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// A malformed response throws XmlException here, past the COM handler, after the
			// finally block has closed the session.
			responseDoc.LoadXml(response);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryRet")))
				{
					
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("QuantityOnHand"))
							{
								parentQty = Convert.ToDecimal(SubNode.InnerText);
								// Returning from inside the try still runs the finally block, so
								// the session is closed before the value reaches the caller. This
								// early return skips the Okay assignment below, leaving rtn_msg as
								// passed.
								return parentQty;
							}
						}
					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet")))
				{

					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("QuantityOnHand"))
							{
								parentQty = Convert.ToDecimal(SubNode.InnerText);
								return parentQty;
							}
						}
					}
				}

			}

			// Okay is written only on this path, where no quantity was found and the result is 0.
			rtn_msg = "Okay";
			return parentQty;

		}
		catch (COMException ex)
		{
			rtn_msg = ex.Message;
			return parentQty;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Returns an item's lead time from its custom fields, working through the shared
	/// itemLevelLeadTime field. A numeric Prod Lead Time is stored and returned at once. Otherwise
	/// a numeric Item Lead Time is added and returned, but only while the field is below 1. If
	/// neither is found, the field's current value is returned, which may be left over from an
	/// earlier call on this instance.
	/// </summary>
	public int gfGetItemLevelLeadTime(string query_type, string listID, ref string rtn_msg, out string response)
	{
		response = "";
		int i = 0;
		string sElementName = "";
		string tmpValue = "";
		bool IsNumber = false;

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		itemrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			responseDoc.LoadXml(response);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				// Only inventory and assembly items are searched. Other types fall through to the
				// current field value.
				if ((currentList.Count > 0) && ((currentList.Item(0).Name.Equals("ItemInventoryRet")) || (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet"))))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("DataExtRet"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("DataExtName"))
									{
										sElementName = SubNode1.InnerText.Trim();
									}

									if (SubNode1.Name.Equals("DataExtValue"))
									{
										if (sElementName == "Prod Lead Time")
										{
											tmpValue = SubNode1.InnerText.Trim();

											// Validate if prod lead time 
											IsNumber = true;

											for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
											{
												IsNumber = Char.IsNumber(tmpValue, tCnt);
												if (IsNumber == false)
												{
													break;
												}
											}
											if (IsNumber == true) 
											{
												// Example: Prod Lead Time 5 returns 5 and leaves the
												// field at 5. Prod Lead Time 0 also returns at once,
												// with 0.
												itemLevelLeadTime = Convert.ToInt32(SubNode1.InnerText);
												return itemLevelLeadTime;
											}
										}
										else if ((sElementName == "Item Lead Time") && (itemLevelLeadTime < 1))
										{
											tmpValue = SubNode1.InnerText.Trim();

											IsNumber = true;

											for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
											{
												IsNumber = Char.IsNumber(tmpValue, tCnt);
												if (IsNumber == false)
												{
													break;
												}
											}
											if (IsNumber == true) 
											{
												// item prod lead time is 0
												itemLevelLeadTime = itemLevelLeadTime + Convert.ToInt32(SubNode1.InnerText);
												return itemLevelLeadTime;
											}
										}
									}
								}
							}

						}

					}
				}
			}

			rtn_msg = "Okay";
			// Okay is set only when no lead time caused an early return.
			return itemLevelLeadTime;

		}
		catch (COMException ex)
		{
			rtn_msg = ex.Message;
			return itemLevelLeadTime;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}


	/// <summary>
	/// Describes one unit-of-measure set, looked up by full name. The base unit goes to baseUnit as
	/// Name|Abbreviation. Each related unit is appended to relatedUnits as
	/// Name|Abbreviation|ConversionRatio, and each default unit to defaultUnits as
	/// UnitUsedFor|Unit. The lists are appended to, not cleared, so callers pass empty ones.
	/// </summary>
	public void gfGetUnitsOfMeasure(string query_type, string uofmName, ref string return_message, out string baseUnit, ref ArrayList relatedUnits, ref ArrayList defaultUnits)
	{
		int i = 0;
		string sElementData = "";
		string response = "";
		baseUnit = "";
		const string separator = "|";

		//
		// build the XML packet to send to quickbooks
		// the unit of measure set query uses the "FullName" as a query filter so:
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"13.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("UnitOfMeasureSetQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.AppendChild(doc.CreateElement("FullName")).InnerText = uofmName; 

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("UnitOfMeasureSetQuery", "MARS Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// A malformed response throws here, past the COM handler, and leaves baseUnit empty.
			responseDoc.LoadXml(response);

			XmlNodeList myList = responseDoc.GetElementsByTagName("UnitOfMeasureSetQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("UnitOfMeasureSetRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("BaseUnit"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("Name"))
									{
										sElementData = SubNode1.InnerText.Trim(); 
									}
									else if (SubNode1.Name.Equals("Abbreviation"))
									{
										// Pieces are joined in the order they appear, so the name
										// must come before the abbreviation. Example: base unit
										// Each with abbreviation ea gives Each|ea.
										sElementData = sElementData + separator + SubNode1.InnerText.Trim(); 
										baseUnit = sElementData;
										sElementData = "";
									}
								}
							}
							else if (SubNode.Name.Equals("RelatedUnit"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("Name"))
									{
										sElementData = SubNode1.InnerText.Trim(); 
									}
									else if (SubNode1.Name.Equals("Abbreviation"))
									{
										sElementData = sElementData + separator + SubNode1.InnerText.Trim(); 
									}
									else if (SubNode1.Name.Equals("ConversionRatio"))
									{
										sElementData = sElementData + separator + SubNode1.InnerText.Trim(); 
										// A related unit is added when its ConversionRatio is
										// reached: Box, bx, 12 gives Box|bx|12. sElementData is
										// cleared after each add so entries do not run together.
										relatedUnits.Add(sElementData);
										sElementData = "";
									}
								}
							}
							else if (SubNode.Name.Equals("DefaultUnit"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("UnitUsedFor"))
									{
										sElementData = SubNode1.InnerText.Trim(); 
									}
									else if (SubNode1.Name.Equals("Unit"))
									{
										sElementData = sElementData + separator + SubNode1.InnerText.Trim(); 
										// Example: a default unit for Purchase using Box gives
										// Purchase|Box.
										defaultUnits.Add(sElementData);
										sElementData = "";
									}
								}
							}
						}

					}
				}
			}

		}
		catch (COMException 	ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Gets the units of purchase and the unit of measure set of an inventory or assembly item.
	/// </summary>
	public void gfGetItemUnitsOfPurchase(string query_type, string listID, ref string return_message, out decimal unitsOfPurchase, out string unitOfMeasure)
	{
		int i = 0;
		string sElementName = "";
		string tmpValue = "";
		string strBaseData = "";
		bool IsNumber = false;
		// The defaults stay when the item is neither inventory nor assembly, has no such custom
		// field, has a value that fails the numeric check, or the call fails. In that case the
		// result is 1 unit and no unit-of-measure set.
		unitsOfPurchase = 1M;
		unitOfMeasure = "";

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"13.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		itemrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			strBaseData = qbrp.ProcessRequest(ticket, reqString);

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// A malformed response throws here, past the COM handler, with both outputs still at
			// their defaults.
			responseDoc.LoadXml(strBaseData);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && ((currentList.Item(0).Name.Equals("ItemInventoryRet")) || (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet"))))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("DataExtRet"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("DataExtName"))
									{
										sElementName = SubNode1.InnerText.Trim();
									}

									if (SubNode1.Name.Equals("DataExtValue"))
									{
										// Upper-casing makes the custom field name match
										// regardless of case, so Units of Purchase and UNITS OF
										// PURCHASE both qualify.
										sElementName = sElementName.ToUpper();
										if (sElementName == "UNITS OF PURCHASE")
										{
											tmpValue = SubNode1.InnerText.Trim();

											IsNumber = true;

											for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
											{
												IsNumber = Char.IsNumber(tmpValue, tCnt);
												if (IsNumber == false)
												{
													break;
												}
											}
											// Only whole numbers pass the check. 12 sets 12, while
											// 2.5 is rejected because of the dot and keeps the
											// default.
											if (IsNumber == true)  
											{
												unitsOfPurchase = Convert.ToDecimal(SubNode1.InnerText);
											}
										}
									}
								}
							}
							else if (SubNode.Name.Equals("UnitOfMeasureSetRef"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("FullName"))
									{
										// The unit-of-measure set name comes from
										// UnitOfMeasureSetRef, independent of the custom field. It
										// is the kind of full name gfGetUnitsOfMeasure looks up.
										unitOfMeasure = SubNode1.InnerText.Trim();
									}
								}

							}

						}

					}
				}
			}

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}


	/// <summary>
	/// Reads the Qty Price Break custom field of an inventory or assembly item, matched without
	/// regard to case, into the output named unitsOfPurchase. The default of 1 stays when the field
	/// is missing, is not a whole number, or the call fails. This request declares qbXML 3.0, while
	/// the units-of-purchase lookup declares 13.0.
	/// </summary>
	public void gfGetItemQtyPriceBreak(string query_type, string listID, ref string return_message, out decimal unitsOfPurchase)
	{
		int i = 0;
		string sElementName = "";
		string tmpValue = "";
		string strBaseData = "";
		bool IsNumber = false;
		unitsOfPurchase = 1M;

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		itemrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			strBaseData = qbrp.ProcessRequest(ticket, reqString);

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			responseDoc.LoadXml(strBaseData);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && ((currentList.Item(0).Name.Equals("ItemInventoryRet")) || (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet"))))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("DataExtRet"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("DataExtName"))
									{
										sElementName = SubNode1.InnerText.Trim();
									}

									if (SubNode1.Name.Equals("DataExtValue"))
									{
										sElementName = sElementName.ToUpper();
										// Example: a custom field named Qty price break with value
										// 50 sets the output to 50. A value of 50+ fails the check
										// and leaves 1.
										if (sElementName == "QTY PRICE BREAK")
										{
											tmpValue = SubNode1.InnerText.Trim();

											IsNumber = true;

											for (int tCnt = 0; tCnt < tmpValue.Length; tCnt++)
											{
												IsNumber = Char.IsNumber(tmpValue, tCnt);
												if (IsNumber == false)
												{
													break;
												}
											}
											if (IsNumber == true)  
											{
												unitsOfPurchase = Convert.ToDecimal(SubNode1.InnerText);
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
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}



	/// <summary>
	/// Returns the preferred vendor's ListID and full name for an item, or two empty strings.
	/// Unlike most item lookups here, it does not check the item type. The PrefVendorRef of every
	/// result element is read, so any type that carries one supplies a vendor.
	/// </summary>
	public void gfGetPreferredVendor(string query_type, string listID, ref string return_message, out string vendorID, out string vendorName)
	{
		int i = 0;
		string strBaseData = "";
		vendorID = "";
		vendorName = "";

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;
		itemrq.AppendChild(doc.CreateElement("OwnerID")).InnerText = "0";

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			strBaseData = qbrp.ProcessRequest(ticket, reqString);

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// A malformed response throws here, past the COM handler, with both outputs still
			// empty.
			responseDoc.LoadXml(strBaseData);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				for(i = 0; i < currentList.Count; i++)
				{
					XmlNodeList SubList = currentList.Item(i).ChildNodes;

					foreach (XmlNode SubNode in SubList)
					{
						if (SubNode.Name.Equals("PrefVendorRef"))
						{
							XmlNodeList subList1 = SubNode.ChildNodes;

							foreach(XmlNode SubNode1 in subList1)
							{
								if (SubNode1.Name.Equals("ListID"))
								{
									vendorID = SubNode1.InnerText.Trim();
								}

								if (SubNode1.Name.Equals("FullName"))
								{
									vendorName = SubNode1.InnerText.Trim();
								}
							}
						}
					}
				}
			}
		}

		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}


	/// <summary>
	/// Reads an item's purchase cost, and for inventory items its quantity on order as well.
	/// Inventory items carry PurchaseCost at the top level; non-inventory and service items carry
	/// it inside SalesAndPurchase. Other types and responses without ItemQueryRs set cost to 0.
	/// quantityOnOrder changes only for inventory items.
	/// </summary>
	public void gfGetItemCost(string query_type, string listID, ref decimal cost, ref decimal quantityOnOrder, ref string return_message)
	{
		string response = "";
		int i = 0;

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// Malformed text throws here, past the COM handler, leaving cost and quantityOnOrder
			// as passed.
			responseDoc.LoadXml(response);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("PurchaseCost"))
							{
								cost = Convert.ToDecimal(SubNode.InnerText);
							}
							else if (SubNode.Name.Equals("QuantityOnOrder"))
							{
								quantityOnOrder = Convert.ToDecimal(SubNode.InnerText);
							}

						}

					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemNonInventoryRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("SalesAndPurchase"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									// Only items set up for both sales and purchase have a
									// SalesAndPurchase block. An item without one leaves cost as
									// passed in.
									if (SubNode1.Name.Equals("PurchaseCost"))
									{
										cost = Convert.ToDecimal(SubNode1.InnerText);
									}
								}
							}
						}

					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemServiceRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("SalesAndPurchase"))
							{
								XmlNodeList subList1 = SubNode.ChildNodes;

								foreach(XmlNode SubNode1 in subList1)
								{
									if (SubNode1.Name.Equals("PurchaseCost"))
									{
										cost = Convert.ToDecimal(SubNode1.InnerText);
									}
								}
							}
						}

					}
				}
				else
				{
					// Item types not handled above report a cost of 0.
					cost = default(Decimal);
				}

			}
			else
			{
				cost = default(Decimal);
			}

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Classifies an item by the element name of its query result. It returns ItemAssembly,
	/// ItemInventory, NonItemInventory, ItemService, ItemOtherCharge or Unknown, a different set of
	/// strings from the raw element names gfGetItemFullName returns. gfBuildAssemblyAddXML depends
	/// on the exact string ItemAssembly.
	/// </summary>
	public void gfGetItemType(string query_type, string listID, out string itemType, ref string return_message)
	{
		string response = "";
		// Set before anything else so the out parameter has a value on the COM error path. This
		// default is the same string as the non-inventory result.
		itemType = "NonItemInventory";
		
		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			responseDoc.LoadXml(response);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryRet")))
				{
					itemType = "ItemInventory";
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet")))
				{
					itemType = "ItemAssembly";
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemNonInventoryRet")))
				{
					itemType = "NonItemInventory";
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemServiceRet")))
				{
					itemType = "ItemService";
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemOtherChargeRet")))
				{
					itemType = "ItemOtherCharge";
				}
				else
				{
					itemType = "Unknown";
				}

			}
			else
			{
				// With no ItemQueryRs in the response, the item counts as Unknown rather than
				// keeping the default.
				itemType = "Unknown";
			}

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}



	/// <summary>
	/// Gets the full name and the item type of an item.
	/// </summary>
	public void gfGetItemFullName(string query_type, string listID, ref string fullName, ref string itemType, ref string return_message)
	{
		// fullName and itemType are ref parameters, so they keep the caller's values after a COM
		// error or when no FullName element is found. itemType receives the raw element name, such
		// as ItemInventoryAssemblyRet.
		string response = "";
	
		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);
		itemrq.SetAttribute("requestID", "0");
		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB
		RequestProcessor2 qbrp = null;
		string ticket = null;

		int i = 0;

		try
		{
			qbrp = new RequestProcessor2();
			// OpenConnection2 with localQBD names the connection type explicitly as the locally
			// installed desktop product. The other methods call OpenConnection.
			qbrp.OpenConnection2("ItemQuery", "MARS Item Query", QBXMLRPConnectionType.localQBD);
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			responseDoc.LoadXml(response);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("FullName"))
							{
								fullName = SubNode.InnerText.Trim();
								itemType = currentList.Item(0).Name;
							}
						}
					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("FullName"))
							{
								fullName = SubNode.InnerText.Trim();
								itemType = currentList.Item(0).Name;
							}
						}
					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemNonInventoryRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("FullName"))
							{
								fullName = SubNode.InnerText.Trim();
								itemType = currentList.Item(0).Name;
							}
						}
					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemServiceRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("FullName"))
							{
								fullName = SubNode.InnerText.Trim();
								itemType = currentList.Item(0).Name;
							}
						}
					}

				}
				else
				{
					// Other-charge items and unknown types land here too. They get the No parent
					// marker, with itemType unchanged.
					fullName = "No parent";
				}
			}
			else
			{
				fullName = "No parent";
			}
		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

	/// <summary>
	/// Looks for top-level SalesDesc and PurchaseDesc children in inventory, assembly,
	/// non-inventory and service results. For other types, or a response without ItemQueryRs,
	/// marker texts replace both. When a description element is absent, the ref value stays as
	/// passed.
	/// </summary>
	public void gfGetItemDescription(string query_type, string listID, ref string salesDesc, ref string purchaseDesc, ref string return_message)
	{

		string response = "";
		int i = 0;

		//
		// build the XML packet to send to quickbooks
		//
		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("ItemQueryRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		itemrq.SetAttribute("requestID", "0");

		itemrq.AppendChild(doc.CreateElement("ListID")).InnerText = listID;

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("ItemQuery", "MARS Item Query");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

			response = (qbrp.ProcessRequest(ticket, reqString));

			//
			// now get result and read the pieces we want
			//
			XmlDocument responseDoc = new XmlDocument();
			// A malformed response throws here, past the COM handler, and both descriptions keep
			// their incoming values.
			responseDoc.LoadXml(response);

			XmlNodeList myList = responseDoc.GetElementsByTagName("ItemQueryRs");
			if (myList.Count > 0)
			{
				StringBuilder output = new StringBuilder();
				XmlAttributeCollection attributeList = myList.Item(0).Attributes;
				string statusCode = attributeList.GetNamedItem("statusCode").Value;
				string statusSeverity = attributeList.GetNamedItem("statusSeverity").Value;
				string statusMessage = attributeList.GetNamedItem("statusMessage").Value;

				output.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}",
					statusCode,
					statusSeverity,
					statusMessage);

				XmlNodeList currentList = myList.Item(0).ChildNodes;
				if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("SalesDesc"))
							{
								salesDesc = SubNode.InnerText.Trim();
							}
							else if (SubNode.Name.Equals("PurchaseDesc"))
							{
								purchaseDesc = SubNode.InnerText.Trim();
							}
						}

					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemInventoryAssemblyRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("SalesDesc"))
							{
								salesDesc = SubNode.InnerText.Trim();
							}
							else if (SubNode.Name.Equals("PurchaseDesc"))
							{
								purchaseDesc = SubNode.InnerText.Trim();
							}
						}

					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemNonInventoryRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("SalesDesc"))
							{
								salesDesc = SubNode.InnerText.Trim();
							}
							else if (SubNode.Name.Equals("PurchaseDesc"))
							{
								purchaseDesc = SubNode.InnerText.Trim();
							}
						}

					}
				}
				else if ((currentList.Count > 0) && (currentList.Item(0).Name.Equals("ItemServiceRet")))
				{
					for(i = 0; i < currentList.Count; i++)
					{
						XmlNodeList SubList = currentList.Item(i).ChildNodes;

						foreach (XmlNode SubNode in SubList)
						{
							if (SubNode.Name.Equals("SalesDesc"))
							{
								salesDesc = SubNode.InnerText.Trim();
							}
							else if (SubNode.Name.Equals("PurchaseDesc"))
							{
								purchaseDesc = SubNode.InnerText.Trim();
							}
						}

					}
				}
				else
				{
					// Marker text rather than an empty string lets callers tell an unsupported
					// item type from an item that simply has no description.
					salesDesc = "Unknown Item Type";
					purchaseDesc = "Unknown Item Type";
				}
			}
			else
			{
				salesDesc = "no data returned";
				purchaseDesc = "no data returned";
			}
		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}

	}

		/// <summary>
		/// Defines a custom field from ownerId, name, type and the object type it attaches to, sent
		/// in that order as DataExtDefAdd requires. return_message becomes OK once QuickBooks
		/// answers. The result status is in response.
		/// </summary>
		public void gfDataExtDefAddXML(string ownerId, string dataExtName, string dataExtType, string assignToObject, ref string return_message, ref string response, ref EventArgs e)
		{
			return_message = "";

			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"3.0\""));

			XmlElement qbxml = doc.CreateElement("QBXML");
			doc.AppendChild(qbxml);

			XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
			qbxml.AppendChild(qbxmlmsgsrq);

			qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

			XmlElement pordrq = doc.CreateElement("DataExtDefAddRq");
			qbxmlmsgsrq.AppendChild(pordrq);

			pordrq.SetAttribute("requestID","0");

			XmlElement pord = doc.CreateElement("DataExtDefAdd");
			pordrq.AppendChild(pord);

			// OwnerID 0 makes a public custom field, the kind the lead-time and ship-mode readers
			// ask for when they query with OwnerID 0.
			pord.AppendChild(doc.CreateElement("OwnerID")).InnerText = ownerId;
			pord.AppendChild(doc.CreateElement("DataExtName")).InnerText = dataExtName;
			pord.AppendChild(doc.CreateElement("DataExtType")).InnerText = dataExtType;
			pord.AppendChild(doc.CreateElement("AssignToObject")).InnerText = assignToObject;

			// save the request in string form
			string reqString = doc.OuterXml;

			// Get the data from QB

			RequestProcessor2 qbrp = null;
			string ticket = null;

			try
			{
				qbrp = new RequestProcessor2();
				qbrp.OpenConnection("DataExtDefAdd", "MARS Data Extension Definition Add");
				ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);

				response = (qbrp.ProcessRequest(ticket, reqString));
				return_message = "OK";

			}
			catch (COMException ex)
			{
				return_message = ex.Message;
				return;
		}
			finally
			{
				if (ticket != null)
					qbrp.EndSession(ticket);

				if (qbrp != null)
					qbrp.CloseConnection();
			}
		}

	/// <summary>
	/// Deletes one transaction under qbXML 7.0. Despite its name, listID must hold the
	/// transaction's TxnID. Unlike gfTxnDelXML, it sets no requestID and leaves return_message
	/// empty on success, setting it only on a COM error.
	/// </summary>
	public void gfDeleteTxn(string txnType, string listID, ref string return_message, ref string response)
	{
		//
		// build the XML packet to send to quickbooks
		//

		return_message = "";

		XmlDocument doc = new XmlDocument();

		doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
		doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));

		XmlElement qbxml = doc.CreateElement("QBXML");
		doc.AppendChild(qbxml);

		XmlElement qbxmlmsgsrq = doc.CreateElement("QBXMLMsgsRq");
		qbxml.AppendChild(qbxmlmsgsrq);

		qbxmlmsgsrq.SetAttribute("onError", "continueOnError");

		XmlElement itemrq = doc.CreateElement("TxnDelRq");
		qbxmlmsgsrq.AppendChild(itemrq);

		// txnType gives the kind of transaction to delete and must come before TxnID.
		itemrq.AppendChild(doc.CreateElement("TxnDelType")).InnerText = txnType;
		itemrq.AppendChild(doc.CreateElement("TxnID")).InnerText = listID;

		// save the request in string form
		string reqString = doc.OuterXml;

		// Get the data from QB

		RequestProcessor2 qbrp = null;
		string ticket = null;

		try
		{
			qbrp = new RequestProcessor2();
			qbrp.OpenConnection("TxnDel", "MARS Transaction Delete Request");
			ticket = qbrp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);


			response = (qbrp.ProcessRequest(ticket, reqString));

		}
		catch (COMException ex)
		{
			return_message = ex.Message;
			return;
		}
		finally
		{
			if (ticket != null)
				qbrp.EndSession(ticket);

			if (qbrp != null)
				qbrp.CloseConnection();
		}


	} // End deleteTXN

	} // End QbXmlRequestProcessor
} // end namespace
