/*
 * Login screen contract the presenter drives: field values, Next enabling, error text and password
 * reset.
 */
namespace Infrastructure.UI.Views.LoginView
{
    public interface ILoginView
    {
        bool NextEnabled{set;}

        string Email { get; set; }
        string Password { get; set; }
        bool Remember { get; set; }

        bool TermsAgreed { get; set; }

        void ShowError(string text);

        void ResetPassword();
    }
}
