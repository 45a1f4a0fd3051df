/*
 * Presenter for the login step. It enables Next once email, password and terms are filled in, and
 * validates the input. It then stores the email and password in shared model state, saves or
 * deletes the remembered credentials, and runs the login through SinkController.PerformOperation.
 * The login result becomes a state tag that decides which later view Next shows.
 */
using System.Text.RegularExpressions;
using BLL;
using log4net;

namespace Infrastructure.UI.Views.LoginView
{
    public class LoginPresenter : Presenter<ILoginView>
    {
        [ServiceDependency]
        public IModel Model { get; set; }

        /// <summary>
        /// Dot-separated pieces of word characters and hyphens, an at sign, then a domain ending in
        /// a 2 to 6 letter suffix or a dotted four-number address, then an optional four-digit
        /// port.
        /// </summary>
        public const string EMAIL_REGEX = @"^[\w-]+(\.[\w-]+)*@([a-z0-9-]+(\.[a-z0-9-]+)*?\.[a-z]{2,6}|(\d{1,3}\.){3}\d{1,3})(:\d{4})?$";

        public void Next()
        {
            if (Validate())
            {
                // NewAccountPresenter reads these keys to repeat the login, and OnViewReady uses
                // them to refill the form.
                Model.State["Email"] = View.Email;
                Model.State["Password"] = View.Password;

                if (View.Remember)
                {
                    Remember();
                }
                else
                {
                    Forget();
                }

                // restoreRequired is false, so a communication failure only offers a retry.
                SinkController.Instance.PerformOperation(Login, false);
            }
        }

        private void Login()
        {
            LoginResult result = Model.Login(View.Email, View.Password);
            // Outcomes that move on record a tag first so that Next lands on the matching view;
            // results not listed leave this view showing.
            switch (result)
            {
                case LoginResult.BadCredentials:
                    {
                        SinkController.Instance.AddState(SinkStates.NewAccountState);
                        SinkController.Instance.Next();
                    }
                    break;
                case LoginResult.Deactivated:
                    {
                        View.ShowError(Resources.Current["ResetPasswordMessage"]);
                        View.ResetPassword();
                    };
                    break;
                case LoginResult.NotVerified:
                    {
                        SinkController.Instance.AddState(SinkStates.ActivationState);
                        SinkController.Instance.Next();
                    }; break;
                // A returned failure only shows a message; the retry dialog appears only when
                // Model.Login throws CommunicationException.
                case LoginResult.CommunicationFailure:
                    {
                        View.ShowError(Resources.Current["CommunicationProblemMessage"]);                        
                    }; break;
                case LoginResult.Banned:
                    {
                        SinkController.Instance.AddState(SinkStates.BannedUserState);
                        SinkController.Instance.Next();                        
                        View.ResetPassword();
                    }; break;
                case LoginResult.Activated:
                    {
                        if (Model.GetVendorProducts().Length == 0)
                            SinkController.Instance.AddState(SinkStates.NoProducts);
                        SinkController.Instance.Next();
                    }; break;
            }
        }
        public void Forget()
        {
            CredentialsHelper.RemoveCredentials();
        }

        private void Remember()
        {
            UserCredetials cred = new UserCredetials();
            cred.UserName = View.Email;
            cred.UserPassword = View.Password;

            CredentialsHelper.SaveCredentials(cred);
        }

        private bool Validate()
        {
            Regex r = new Regex(EMAIL_REGEX, RegexOptions.IgnoreCase);

            // An email longer than 256 characters fails even if it matches. With a bad email, the
            // message also mentions the password when it is under six characters.
            if (!r.Match(View.Email).Success || View.Email.Length > 256)
            {
                logger.Info(string.Format("Email {0} doesn't pass validation", View.Email));
                if (View.Password.Length < 6)
                    View.ShowError(Resources.Current["CheckEmailPassword"]);
                else
                    View.ShowError(Resources.Current["CheckEmailMessage"]);
                return false;
            }
            if (View.Password.Length < 6)
            {
                logger.Info(string.Format("Password doesn't pass validation"));
                View.ShowError(Resources.Current["CheckPasswordLength"]);
                View.ResetPassword();
                return false;
            }
            return true;
        }

        public override void OnViewReady()
        {
            View.NextEnabled = false;
            View.ShowError(string.Empty);

            // An empty user name, including the empty object returned after any load failure,
            // counts as nothing saved.
            UserCredetials userCred = CredentialsHelper.GetCredetials();
            if (!string.IsNullOrEmpty(userCred.UserName))
            {
                View.Email = userCred.UserName;
                View.Password = userCred.UserPassword;
                View.Remember = true;
            }
            else
            {
                View.Password = string.Empty;
                View.Remember = false;
            }

            // Values set in model state by an earlier Next override the saved ones, so returning
            // to this view keeps what was typed.
            if (Model.State.ContainsKey("Email") && !string.IsNullOrEmpty(Model.State["Email"] as string))
                View.Email = Model.State["Email"].ToString();
            if (Model.State.ContainsKey("Password") && !string.IsNullOrEmpty(Model.State["Password"] as string))
                View.Password = Model.State["Password"].ToString();

            // Terms must be agreed to again each time the view is shown, so Next starts disabled.
            View.TermsAgreed = false;
            DataChanged();
        }

        public void Exit()
        {
            SinkController.Instance.End(true);
        }

        public void DataChanged()
        {
            View.NextEnabled = !string.IsNullOrEmpty(View.Email) && !string.IsNullOrEmpty(View.Password) && View.TermsAgreed;
        }
    }
}
