using System;
using System.Windows.Forms;
using BLL;

namespace Infrastructure.UI.Views.NewAccountView
{
    /// <summary>
    /// Shown in the NewAccount state, when the service does not know the e-mail and password.
    /// </summary>
    public partial class NewAccountView : UserControl, INewAccountView
    {
        private NewAccountPresenter presenter;

        public NewAccountView()
        {
            InitializeComponent();
            presenter = ServiceContainer.Instance.Resolve<NewAccountPresenter>();
            presenter.View = this;
            Resources.Current.Apply(this);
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
