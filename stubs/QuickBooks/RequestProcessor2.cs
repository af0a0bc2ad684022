// Stand-in for Intuit's QBXMLRP2 request processor (Interop.QBXMLRP2.RequestProcessor2), which needs
// QuickBooks Desktop: a session is the company open in the QuickBooks stand-in (QuickBooksCompany),
// and each qbXML request is answered from it.
using System;
using QuickBooksStandIn;

namespace Interop.QBXMLRP2
{
    public class RequestProcessor2
    {
        private QuickBooksCompany company;
        private string ticket;

        public void OpenConnection(string appID, string appName)
        {
        }

        public void OpenConnection2(string appID, string appName, QBXMLRPConnectionType connType)
        {
        }

        public string BeginSession(string qbFileName, QBFileMode reqFileMode)
        {
            company = QuickBooksCompany.Open();
            ticket = "{" + Guid.NewGuid().ToString() + "}";
            return ticket;
        }

        public string ProcessRequest(string ticket, string inputRequest)
        {
            if (company == null || ticket != this.ticket)
                throw new System.Runtime.InteropServices.COMException("The ticket parameter is invalid.", unchecked((int)0x80040400));
            return company.ProcessRequest(inputRequest);
        }

        public void EndSession(string ticket)
        {
            this.ticket = null;
        }

        public void CloseConnection()
        {
            company = null;
        }
    }
}
