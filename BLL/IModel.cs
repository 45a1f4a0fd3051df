using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// The sign-in side of the model, shared by the Infrastructure.UI presenters.
    /// </summary>
    public interface IModel
    {
        Dictionary<string, object> State { get; }

        LoginResult Login(string email, string password);

        string[] GetVendorProducts();
    }
}
