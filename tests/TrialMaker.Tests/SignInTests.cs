/*
 * Signs in through the wizard's first step with accounts in each status and checks which view
 * follows. New accounts go through account creation and activation, and a banned account ends the
 * program. Bad input and a deactivated account stay on the login view with a message. Remembered
 * credentials reappear in a second wizard started on the same product file. SetAccount edits the
 * service's accounts file between clicks, so one address can change status within a test.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infrastructure.UI;
using Infrastructure.UI.Views.ActivationView;
using Infrastructure.UI.Views.BannedUserView;
using Infrastructure.UI.Views.LoginView;
using Infrastructure.UI.Views.NewAccountView;
using TrialMaker.Views.TrialPeriodView;
using Xunit;

namespace TrialMaker.Tests
{
    [Collection("Wizard")]
    public class SignInTests
    {
        /// <summary>
        /// Removes every account entry with this email before adding one with the given status and
        /// password "secret1", so repeated calls leave a single entry. The file is saved at once so
        /// the next click sees the new status.
        /// </summary>
        private static void SetAccount(string email, string status)
        {
            XDocument accounts = XDocument.Load(Wizard.AccountsFile);
            accounts.Root.Elements("account").Where(a => (string)a.Attribute("email") == email).Remove();
            accounts.Root.Add(new XElement("account", new XAttribute("email", email), new XAttribute("password", "secret1"), new XAttribute("status", status)));
            accounts.Save(Wizard.AccountsFile);
        }

        [Fact]
        public void NewAccountGoesThroughActivationToTheTrialPeriod()
        {
            Wizard.Run(wizard =>
            {
                Assert.Equal("Step 1 of 4", wizard.Text("stepsLabel"));
                // An address absent from the accounts file lands on the new-account view.
                wizard.SignIn("fresh@example.com");
                Assert.IsType<NewAccountView>(wizard.View);

                SetAccount("fresh@example.com", "NotVerified");
                wizard.Click("continueButton");
                Assert.IsType<ActivationView>(wizard.View);

                // Continuing while the account is still NotVerified keeps the activation view and
                // shows its error label.
                wizard.Click("continueButton");
                Assert.IsType<ActivationView>(wizard.View);
                Assert.True(wizard.Get<Label>("activationErrorLabel").Visible);

                SetAccount("fresh@example.com", "Activated");
                wizard.Click("continueButton");
                Assert.IsType<TrialPeriodView>(wizard.View);
            });
        }

        [Fact]
        public void BannedUserIsToldAndTheProgramEnds()
        {
            Wizard.Run(wizard =>
            {
                wizard.SignIn("banned@example.com");
                Assert.IsType<BannedUserView>(wizard.View);

                wizard.Click("okButton");
                Assert.False(wizard.Main.Visible);
            });
        }

        [Fact]
        public void WrongInputAndDeactivatedAccountStayOnTheSignInWithTheirMessage()
        {
            Wizard.Run(wizard =>
            {
                wizard.Set("emailText", "vendor@example.com");
                wizard.Set("passwordText", "secret1");
                // With the terms box unticked, Next stays disabled although email and password are
                // filled in.
                Assert.False(wizard.Get<Button>("nextButton").Enabled);

                // Each failed attempt below expects its own resource message. The password box is
                // cleared after a too-short password and after a deactivated account.
                wizard.SignIn("not-an-email", "short");
                Assert.Equal(Resources.Current["CheckEmailPassword"], wizard.Text("errorLabel"));

                wizard.SignIn("not-an-email", "secret1");
                Assert.Equal(Resources.Current["CheckEmailMessage"], wizard.Text("errorLabel"));

                wizard.SignIn("vendor@example.com", "short");
                Assert.Equal(Resources.Current["CheckPasswordLength"], wizard.Text("errorLabel"));
                Assert.Equal(string.Empty, wizard.Text("passwordText"));

                wizard.SignIn("deactivated@example.com");
                Assert.Equal(Resources.Current["ResetPasswordMessage"], wizard.Text("errorLabel"));
                Assert.Equal(string.Empty, wizard.Text("passwordText"));
                Assert.IsType<LoginView>(wizard.View);
            });
        }

        [Fact]
        public void RememberedCredentialsPrefillTheNextSignIn()
        {
            Wizard.Run(wizard =>
            {
                wizard.Tick("rememberCheck");
                wizard.SignIn("vendor@example.com", "pässwört1");

                // A second wizard on the same product file and the same APPDATA folder reads back
                // what the first one remembered, including the non-ASCII password.
                using (Form next = Program.Start(wizard.ProductFile))
                {
                    // The login view is the new window's first child control.
                    Control login = next.Controls[0];
                    Assert.Equal("vendor@example.com", login.Controls["emailText"].Text);
                    Assert.Equal("pässwört1", login.Controls["passwordText"].Text);
                    Assert.True(((CheckBox)login.Controls["rememberCheck"]).Checked);
                }
            });
        }
    }
}
