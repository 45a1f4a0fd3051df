/*
 * A dialog-step control that forwards its Back and Continue clicks to a presenter resolved from
 * the service container. It shows the product name the presenter sets through the explicit
 * ProductName setter, formatted into the DuplicateProductMessage resource. The constructor
 * attaches the presenter, which is told the view is ready whenever the control's parent changes.
 */
using System;
using System.Windows.Forms;
using BLL;
using Infrastructure.UI;

namespace TrialMaker.Views.DuplicateProductView
{
    /// <summary>
    /// Shown in the dialog, in the ProductExists state, when the vendor already has the product.
    /// </summary>
    [Modal]
    public partial class DuplicateProductView : UserControl, IDuplicateProductView
    {
        private DuplicateProductPresenter presenter;

        public DuplicateProductView()
        {
            InitializeComponent();
            presenter = ServiceContainer.Instance.Resolve<DuplicateProductPresenter>();
            presenter.View = this;
            Infrastructure.UI.Resources.Current.Apply(this);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Runs on every parent change, including when the control is removed, so OnViewReady
            // can be called more than once.
            presenter.OnViewReady();
        }

        string IDuplicateProductView.ProductName
        {
            // The resource text needs a {0} placeholder for the name to appear.
            set { duplicateProductLabel.Text = string.Format(Infrastructure.UI.Resources.Current["DuplicateProductMessage"], value); }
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
