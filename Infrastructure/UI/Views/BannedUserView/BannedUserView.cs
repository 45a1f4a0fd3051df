using System;
using System.Windows.Forms;
using BLL;

namespace Infrastructure.UI.Views.BannedUserView
{
    /// <summary>
    /// Shown in the BannedUser state; its OK button ends the wizard.
    /// </summary>
    public partial class BannedUserView : UserControl, IBannedUserView
    {
        private BannedUserPresenter presenter;

        public BannedUserView()
        {
            InitializeComponent();
            presenter = ServiceContainer.Instance.Resolve<BannedUserPresenter>();
            presenter.View = this;
            Resources.Current.Apply(this);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            presenter.Ok();
        }
    }
}
