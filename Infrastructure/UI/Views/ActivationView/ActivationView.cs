/*
 * Shows the activation message and passes Back and Continue to an ActivationPresenter, which the
 * shared ServiceContainer creates with its dependencies filled in. ShowError reveals the error
 * label, which starts hidden.
 */
using System;
using System.Windows.Forms;
using BLL;

namespace Infrastructure.UI.Views.ActivationView
{
    /// <summary>
    /// Shown in the Activation state, while the account's e-mail is not verified.
    /// </summary>
    public partial class ActivationView : UserControl, IActivationView
    {
        private ActivationPresenter presenter;

        public ActivationView()
        {
            InitializeComponent();
            presenter = ServiceContainer.Instance.Resolve<ActivationPresenter>();
            presenter.View = this;
            Resources.Current.Apply(this);
        }

        public void ShowError()
        {
            // Once shown, the label stays visible, since nothing in this control hides it again.
            activationErrorLabel.Visible = true;
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            presenter.Back();
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            presenter.Continue();
        }
    }
}
