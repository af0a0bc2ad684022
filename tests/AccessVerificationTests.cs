using System;
using System.IO;
using System.Text.RegularExpressions;
using gfMarsAccessVerification;
using Microsoft.Win32;
using Xunit;

namespace MARS.Tests
{
    // entryPoint as its callers use it: a copy of the registry stand-in (stubs/Registry) and the cloud service's stand-in.
    [Collection("cloud")]
    public class AccessVerificationTests
    {
        /// <summary>
        /// One fixture serves the whole cloud collection, and its log keeps growing across tests,
        /// so checks use Contains with values unique to the test.
        /// </summary>
        private CloudServiceFixture cloud;
        private entryPoint access = new entryPoint();
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own code: TEST plus the
        /// first eight hex digits of a GUID in upper case, such as TEST1A2B3C4D.
        /// </summary>
        private string productCode = "TEST" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        static AccessVerificationTests()
        {
            string copy = Path.Combine(Path.GetTempPath(), "mars-registry-" + Guid.NewGuid());
            CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Registry"), copy);
            // Mono reads its registry from the folder named by MONO_REGISTRY_PATH, so this has to
            // be set before the registry is first used.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", copy);
        }

        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(from))
                CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        public AccessVerificationTests(CloudServiceFixture cloud)
        {
            this.cloud = cloud;
        }

        private string Registration(string accessKey)
        {
            // The company name is already written as &amp; because this string goes out as XML
            // without any escaping.
            return "<MarsAccessRq><ProductCode>" + productCode + "</ProductCode><CompanyName>Smith &amp; Sons</CompanyName><ContactName>Ann Smith</ContactName>" +
                "<PhoneNumber>555-0101</PhoneNumber><emailAddress>ann@example.test</emailAddress><ZipCode>12345</ZipCode><AccessKey>" + accessKey + "</AccessKey><UserId>ann</UserId></MarsAccessRq>";
        }

        private RegistryKey ProductKey()
        {
            return Registry.LocalMachine.OpenSubKey("SOFTWARE\\ValneLorCloud\\" + productCode);
        }

        private static string Decrypted(object rights)
        {
            // Decrypts the stored AccessRights value with the RijndaelSimple settings from
            // mbsParms; the cast throws if the value is not a string.
            return RijndaelSimple.Decrypt((string)rights, mbsParms.passPhrase, mbsParms.saltValue, mbsParms.hashAlgorithm, mbsParms.passwordIterations, mbsParms.initVector, mbsParms.keySize);
        }

        [Fact]
        public void FirstRegistrationCreatesTheKeyAndComesBackRefused()
        {
            string rsp = access.processRegistration(Registration(""));

            Assert.StartsWith("<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>E009", rsp);
            RegistryKey key = ProductKey();
            // The access key is MN followed by exactly seven digits, as in MN0012345.
            Assert.Matches(new Regex("^MN[0-9]{7}$"), (string)key.GetValue("AccessKey"));
            // The five contact values are joined with | so that one comparison checks them all;
            // Smith & Sons is expected back stored as Smith and Sons.
            Assert.Equal("Smith and Sons|Ann Smith|555-0101|ann@example.test|12345", string.Join("|", key.GetValue("CompanyName"), key.GetValue("ContactName"), key.GetValue("PhoneNumber"), key.GetValue("emailAddress"), key.GetValue("ZipCode")));
            // The trial rights written first are closed by the licence service's refusal.
            Assert.StartsWith("CQB", Decrypted(key.GetValue("AccessRights")));
        }

        [Fact]
        public void SetupRegistrationRegistersTheProgramsProductCode()
        {
            // The form is never shown: the call reads its empty text boxes and velmeNia.mbsParms,
            // and so registers that product code rather than the test's own.
            string msg = new velmeNia.frmRegistration().gfProcessRegistration();

            Assert.StartsWith("E009 - Your access status is 'Closed.'", msg);
            Assert.StartsWith("MN", (string)Registry.LocalMachine.OpenSubKey("SOFTWARE\\ValneLorCloud\\" + velmeNia.mbsParms.mnpProductCode).GetValue("AccessKey"));
        }

        [Fact]
        public void AnExistingRegistrationKeepsItsAccessKey()
        {
            string xmlResponse = "";
            Assert.Equal("NF", access.gfGetMnpAccessKey(productCode, ref xmlResponse));
            access.processRegistration(Registration(""));
            string accessKey = access.gfGetMnpAccessKey(productCode, ref xmlResponse);
            Assert.StartsWith("MN", accessKey);

            // A new entryPoint sends the existing key back; the key must stay the same, and the
            // lookup leaves xmlResponse empty.
            string rsp = new entryPoint().processRegistration(Registration(accessKey));
            Assert.Contains("<AccessStatus>Closed</AccessStatus>", rsp);
            Assert.Equal(accessKey, access.gfGetMnpAccessKey(productCode, ref xmlResponse));
            Assert.Equal("", xmlResponse);
        }

        [Fact]
        public void MalformedRegistrationIsTheErrorAnswerAndItsEventRecord()
        {
            // The request has no closing tag, so it is not well-formed: the answer is Error with
            // E007, an event record still carries the key taken from the text, and no registry key
            // is created.
            string rsp = access.processRegistration("<MarsAccessRq><ProductCode>" + productCode + "</ProductCode><AccessKey>MN7654321</AccessKey>");

            Assert.StartsWith("<MarsAccessRsp><AccessStatus>Error</AccessStatus><AccessMsg>E007", rsp);
            Assert.Contains("MN7654321\tgfMarsAccessVerification\tprocessRegistration\tError", cloud.Log());
            Assert.Null(ProductKey());
        }

        [Fact]
        public void CheckRegistrationIsClosedWithItsEventRecord()
        {
            string rsp = access.checkRegistration("<MarsAccessRq><ProductCode>" + productCode + "</ProductCode><AccessKey>MN1112223</AccessKey></MarsAccessRq>");

            Assert.StartsWith("<MarsAccessRsp><AccessStatus>Closed</AccessStatus><AccessMsg>E009 - Your access status is 'Closed.'", rsp);
            Assert.Contains("MN1112223\tgfMarsAccessVerification\tcheckRegistration\tProcess", cloud.Log());

            // Unclosed and without an AccessKey, this request is logged under NOACCESSKEY.
            rsp = access.checkRegistration("<MarsAccessRq><ProductCode>" + productCode + "</ProductCode><CompanyName>x</CompanyName>");
            Assert.StartsWith("<MarsAccessRsp><AccessStatus>Error</AccessStatus>", rsp);
            Assert.Contains("NOACCESSKEY\tgfMarsAccessVerification\tcheckRegistration\tError", cloud.Log());
        }

        [Fact]
        public void PasswordsRoundTripThroughEncryption()
        {
            string encrypted = access.encryptPassword("s3cret pass");
            Assert.NotEqual("s3cret pass", encrypted);
            Assert.Equal("s3cret pass", access.decryptPassword(encrypted));
        }

        [Fact]
        public void LicencePassThroughsReturnTheServicesAnswer()
        {
            Assert.Equal("Closed", access.getRegistrationAccessRights("MN1"));
            Assert.Equal("NoActiveSubscription", access.checkSubscriptionStatus("MN1"));
            Assert.Equal("NF", access.getSubscriptionId("MN1"));
            Assert.Equal("Refused", access.updateRegistrationAccessRights("MN1", "Full", "S1"));
        }
    }
}
