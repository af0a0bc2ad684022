/*
 * Lays out five labelled text boxes and, on a Process Registration click, builds a MarsAccessRq
 * XML request from their text plus the mbsParms product code, access key and user id, then passes
 * it to entryPoint.processRegistration. Any access key in the MarsAccessRsp answer is written back
 * into mbsParms. The answer's message is shown in lblAccessMsg and returned.
 */
using System;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace velmeNia
{
    // Setup >> Registration: registers MARS XCEL through gfMarsAccessVerification.entryPoint.
    public class frmRegistration : Form
    {
        private TextBox txtCompanyName = new TextBox(), txtContactName = new TextBox(), txtPhoneNumber = new TextBox(), txtEmailAddress = new TextBox(), txtZipCode = new TextBox();
        private Button btnProcessRegistration = new Button { Text = "Process Registration", Left = 130, Top = 150, Width = 160 };
        private Label lblAccessMsg = new Label { Left = 12, Top = 185, Width = 420, Height = 200 };

        public frmRegistration()
        {
            Text = "MARS XCEL - Registration";
            Width = 460;
            Height = 430;
            // Captions and boxes pair by index, with rows 26 pixels apart: the fifth row (i = 4)
            // puts its label at Top 119 and its box at 116, ending at 138, above the button at
            // 150.
            string[] captions = { "Company name", "Contact name", "Phone number", "Email address", "Zip code" };
            TextBox[] boxes = { txtCompanyName, txtContactName, txtPhoneNumber, txtEmailAddress, txtZipCode };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Left = 12, Top = 15 + i * 26, Width = 110 });
                boxes[i].SetBounds(130, 12 + i * 26, 290, 22);
                Controls.Add(boxes[i]);
            }
            Controls.Add(btnProcessRegistration);
            Controls.Add(lblAccessMsg);
            // The handler drops the returned string, so the user sees the result only through
            // lblAccessMsg.
            btnProcessRegistration.Click += (s, e) => gfProcessRegistration();
        }

        public string gfProcessRegistration()
        {
            // SecurityElement.Escape turns &, <, >, quotes and apostrophes into entities, so input
            // such as Smith & Sons cannot break the request's XML.
            string xmlData = "<MarsAccessRq><ProductCode>" + SecurityElement.Escape(mbsParms.mnpProductCode) + "</ProductCode>" +
                "<CompanyName>" + SecurityElement.Escape(txtCompanyName.Text) + "</CompanyName><ContactName>" + SecurityElement.Escape(txtContactName.Text) + "</ContactName>" +
                "<PhoneNumber>" + SecurityElement.Escape(txtPhoneNumber.Text) + "</PhoneNumber><emailAddress>" + SecurityElement.Escape(txtEmailAddress.Text) + "</emailAddress>" +
                "<ZipCode>" + SecurityElement.Escape(txtZipCode.Text) + "</ZipCode><AccessKey>" + SecurityElement.Escape(mbsParms.mnpAccessKey) + "</AccessKey>" +
                "<UserId>" + SecurityElement.Escape(mbsParms.userID) + "</UserId></MarsAccessRq>";
            XmlDocument rsp = new XmlDocument();
            // LoadXml throws on an answer that is not well-formed XML, and nothing here catches
            // it.
            rsp.LoadXml(new gfMarsAccessVerification.entryPoint().processRegistration(xmlData));
            XmlNode accessKey = rsp.SelectSingleNode("/MarsAccessRsp/ValneLorAccessKey");
            if (accessKey != null)
                mbsParms.mnpAccessKey = accessKey.InnerText;
            // If the answer has no AccessMsg element, SelectSingleNode gives null and reading
            // InnerText throws.
            lblAccessMsg.Text = rsp.SelectSingleNode("/MarsAccessRsp/AccessMsg").InnerText;
            return lblAccessMsg.Text;
        }
    }
}
