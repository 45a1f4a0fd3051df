// Stand-in for the vendor service, which can't be had here: see VendorService.cs.
using System;
using System.Threading;

namespace TrialMakerServer
{
    public static class Program
    {
        /// <summary>
        /// Arguments: the accounts file (accounts.xml) and the address
        /// (http://localhost:8731/TrialMaker).
        /// </summary>
        static void Main(string[] args)
        {
            string accountsFile = args.Length > 0 ? args[0] : "accounts.xml";
            string address = args.Length > 1 ? args[1] : "http://localhost:8731/TrialMaker";
            VendorService.Host(accountsFile, address);
            Console.WriteLine("Stand-in vendor service at {0}, accounts in {1}", address, accountsFile);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
