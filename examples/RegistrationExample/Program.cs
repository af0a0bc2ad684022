// Does the part of the vendor's tracker program that calls gfMarsAccessVerification.entryPoint:
// a command word and its argument (an XML file, a key, a text); prints what the call returns.
using System;
using System.IO;
using gfMarsAccessVerification;

namespace RegistrationExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            // Fewer than two arguments prints the usage and exits with 2, the same code an unknown
            // command gets. Exit code 0 means only that a command ran, not what it returned.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: RegistrationExample processRegistration|checkRegistration FILE.xml");
                Console.WriteLine("       RegistrationExample getRegistrationAccessRights|checkSubscriptionStatus|getSubscriptionId ACCESSKEY");
                Console.WriteLine("       RegistrationExample updateRegistrationAccessRights ROWKEY ACCESSRIGHTS SUBSCRIPTIONID");
                Console.WriteLine("       RegistrationExample gfGetMnpAccessKey|gfGetCompanyData PRODUCTCODE");
                Console.WriteLine("       RegistrationExample encryptPassword|decryptPassword TEXT");
                return 2;
            }

            entryPoint access = new entryPoint();
            // For the two XML commands args[1] is a file path, and the file's text is what gets
            // passed on. For every other command the argument is passed as it stands.
            string arg = args[1];
            switch (args[0])
            {
                case "processRegistration": Console.WriteLine(access.processRegistration(File.ReadAllText(arg))); break;
                case "checkRegistration": Console.WriteLine(access.checkRegistration(File.ReadAllText(arg))); break;
                case "getRegistrationAccessRights": Console.WriteLine(access.getRegistrationAccessRights(arg)); break;
                case "checkSubscriptionStatus": Console.WriteLine(access.checkSubscriptionStatus(arg)); break;
                case "getSubscriptionId": Console.WriteLine(access.getSubscriptionId(arg)); break;
                // The access rights and subscription ID are taken from the third and fourth
                // arguments.
                case "updateRegistrationAccessRights": Console.WriteLine(access.updateRegistrationAccessRights(arg, args[2], args[3])); break;
                case "encryptPassword": Console.WriteLine(access.encryptPassword(arg)); break;
                case "decryptPassword": Console.WriteLine(access.decryptPassword(arg)); break;
                case "gfGetMnpAccessKey":
                    // The call fills xmlResponseData through ref. It is printed straight after the
                    // returned value with no separator, so it starts empty.
                    string xmlResponseData = "";
                    Console.WriteLine(access.gfGetMnpAccessKey(arg, ref xmlResponseData) + xmlResponseData);
                    break;
                case "gfGetCompanyData":
                    string companyName, contactName, phoneNumber, emailAddress, zipCode;
                    // The five out values are printed in this order, joined by "|", so the line
                    // reads like "A|B|C|D|E".
                    access.gfGetCompanyData(arg, out companyName, out contactName, out phoneNumber, out emailAddress, out zipCode);
                    Console.WriteLine(string.Join("|", companyName, contactName, phoneNumber, emailAddress, zipCode));
                    break;
                default:
                    Console.WriteLine("unknown command " + args[0]);
                    return 2;
            }
            return 0;
        }
    }
}
