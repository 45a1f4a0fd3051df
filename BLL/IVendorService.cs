using System.ServiceModel;
using BLL.Licenses;

namespace BLL
{
    /// <summary>
    /// The vendor service's contract: sign-in, the vendor's products, and the wrap of a product.
    /// </summary>
    [ServiceContract]
    public interface IVendorService
    {
        [OperationContract]
        LoginResult Login(string email, string password);

        [OperationContract]
        string[] GetVendorProducts(string email, string password);

        /// <summary>
        /// Returns 0 when the product is wrapped, otherwise an error code with its text.
        /// </summary>
        [OperationContract]
        int Wrap(string email, string password, string productName, byte[] product, TrialLicense license, byte[] icon, string guiParams, out string errorText);
    }
}
