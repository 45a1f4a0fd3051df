/*
 * The sign-in step: it exposes the e-mail, password and two check boxes to a LoginPresenter and
 * sends every edit and button press to it. Each change to the text boxes or check boxes calls
 * DataChanged, after which the presenter can enable Next through NextEnabled; Next starts
 * disabled.
 */
using System;
using System.Windows.Forms;
using BLL;

namespace Infrastructure.UI.Views.LoginView
{
    public partial class LoginView : UserControl, ILoginView
    {
        private LoginPresenter presenter;

        public LoginView()
        {
            InitializeComponent();
            presenter = ServiceContainer.Instance.Resolve<LoginPresenter>();
            presenter.View = this;
            Resources.Current.Apply(this);
            SinkController.Instance.UpdateStepLabel(this, 1);
        }

        /// <summary>
        /// This runs each time the control gains or loses a parent, for example when
        /// BaseContainerView.ShowView adds it and when Controls.Clear removes it, so OnViewReady
        /// can run more than once.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            presenter.OnViewReady();
        }

        public bool NextEnabled
        {
            set { nextButton.Enabled = value; }
        }

        /// <summary>
        /// Setting Email, Password, Remember, TermsAgreed or ResetPassword raises the control's
        /// change event, so presenter.DataChanged also runs for changes made in code.
        /// </summary>
        public string Email
        {
            get { return emailText.Text; }
            set { emailText.Text = value; }
        }

        public string Password
        {
            get { return passwordText.Text; }
            set { passwordText.Text = value; }
        }

        public bool Remember
        {
            get { return rememberCheck.Checked; }
            set { rememberCheck.Checked = value; }
        }

        public bool TermsAgreed
        {
            get { return termsCheck.Checked; }
            set { termsCheck.Checked = value; }
        }

        public void ShowError(string text)
        {
            errorLabel.Text = text;
        }

        public void ResetPassword()
        {
            passwordText.Text = string.Empty;
        }

        private void DataChanged(object sender, EventArgs e)
        {
            presenter.DataChanged();
        }

        /// <summary>
        /// Unticking Remember, by the user or by code, calls Forget before DataChanged; ticking it
        /// only calls DataChanged.
        /// </summary>
        private void rememberCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!rememberCheck.Checked)
            {
                presenter.Forget();
            }
            presenter.DataChanged();
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            presenter.Exit();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            presenter.Next();
        }
    }
}
