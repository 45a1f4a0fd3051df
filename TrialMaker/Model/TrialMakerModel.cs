using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using BLL;
using BLL.Licenses;

namespace TrialMaker.Model
{
    /// <summary>
    /// Calls the vendor service on the client endpoint "VendorService" of the configuration. A
    /// service that cannot be reached throws CommunicationException, which
    /// SinkController.PerformOperation retries.
    /// </summary>
    public class TrialMakerModel : IModel, ITrialMakerModel
    {
        private string email;
        private string password;

        public Dictionary<string, object> State { get; } = new Dictionary<string, object>();

        /// <summary>
        /// The product to wrap.
        /// </summary>
        public string ProductFile { get; set; }

        public string ProductName => Path.GetFileNameWithoutExtension(ProductFile);
        public bool ProductExists => Array.IndexOf(GetVendorProducts(), ProductName) >= 0;
        public TrialLicense License { get; set; }
        public string IconFile { get; set; }
        public string AdditionalGuiParamsFile { get; set; }
        public int ErrorCode { get; private set; }
        public string ErrorText { get; private set; }

        public LoginResult Login(string email, string password)
        {
            this.email = email;
            this.password = password;
            try
            {
                return Call(service => service.Login(email, password));
            }
            catch (TimeoutException)
            {
                return LoginResult.CommunicationFailure;
            }
        }

        public string[] GetVendorProducts()
        {
            return Call(service => service.GetVendorProducts(email, password));
        }

        public bool PerformWrap()
        {
            byte[] product = File.Exists(ProductFile) ? File.ReadAllBytes(ProductFile) : null;
            byte[] icon = File.ReadAllBytes(IconFile);
            string guiParams = File.ReadAllText(AdditionalGuiParamsFile);
            string errorText = null;
            ErrorCode = Call(service => service.Wrap(email, password, ProductName, product, License, icon, guiParams, out errorText));
            ErrorText = errorText;
            return ErrorCode == 0;
        }

        private T Call<T>(Func<IVendorService, T> call)
        {
            // Under Mono a call made under the window's synchronization context can wait for a
            // completion posted back to its own blocked thread, so it runs without one.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            // A factory for each call: aborting it ends its channel, and a shared factory would be
            // ended with it.
            ChannelFactory<IVendorService> factory = new ChannelFactory<IVendorService>("VendorService");
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
