// Stand-in for the vendor's sign-in and wrapping service, which can't be had here. It answers from
// an accounts file, re-read at every call, and records wrapped products with their limits in it;
// it does not wrap anything.
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using BLL;
using BLL.Licenses;

namespace TrialMakerServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class VendorService : IVendorService
    {
        private readonly string accountsFile;

        public VendorService(string accountsFile)
        {
            this.accountsFile = accountsFile;
        }

        /// <summary>
        /// Opens the service over the accounts file at the address, over basicHttpBinding.
        /// </summary>
        public static ServiceHost Host(string accountsFile, string address)
        {
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            ServiceHost host = new ServiceHost(new VendorService(accountsFile), new Uri(address));
            host.AddServiceEndpoint(typeof(IVendorService), binding, "");
            host.Open();
            return host;
        }

        public LoginResult Login(string email, string password)
        {
            lock (this)
            {
                XElement account = FindAccount(XDocument.Load(accountsFile), email, password);
                return account == null ? LoginResult.BadCredentials : Status(account);
            }
        }

        public string[] GetVendorProducts(string email, string password)
        {
            lock (this)
            {
                XElement account = FindAccount(XDocument.Load(accountsFile), email, password);
                return account == null ? new string[0] : account.Elements("product").Select(p => (string)p.Attribute("name")).ToArray();
            }
        }

        public int Wrap(string email, string password, string productName, byte[] product, TrialLicense license, byte[] icon, string guiParams, out string errorText)
        {
            lock (this)
            {
                XDocument accounts = XDocument.Load(accountsFile);
                XElement account = FindAccount(accounts, email, password);
                if (account == null || Status(account) != LoginResult.Activated)
                {
                    errorText = "The account is not activated.";
                    return 1;
                }
                if (product == null || product.Length == 0)
                {
                    errorText = "The product is empty.";
                    return 2;
                }

                account.Elements("product").Where(p => (string)p.Attribute("name") == productName).Remove();
                XElement recorded = new XElement("product", new XAttribute("name", productName));
                recorded.SetAttributeValue("executions", license.Executions);
                recorded.SetAttributeValue("usageMinutes", license.UsageMinutes);
                recorded.SetAttributeValue("usageDays", license.UsageDays);
                recorded.SetAttributeValue("expiration", license.Expiration);
                account.Add(recorded);
                accounts.Save(accountsFile);
                errorText = string.Empty;
                return 0;
            }
        }

        private static XElement FindAccount(XDocument accounts, string email, string password)
        {
            return accounts.Root.Elements("account").FirstOrDefault(a => (string)a.Attribute("email") == email && (string)a.Attribute("password") == password);
        }

        private static LoginResult Status(XElement account)
        {
            return (LoginResult)Enum.Parse(typeof(LoginResult), (string)account.Attribute("status"));
        }
    }
}
