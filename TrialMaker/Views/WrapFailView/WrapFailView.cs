/*
 * A dialog-step control that shows a wrap failure. The constructor resolves and attaches its
 * presenter, which is told the view is ready on each parent change. The presenter writes the
 * numeric error code and the description through write-only setters, and the OK button hands off
 * to it.
 */
using System;
using System.Windows.Forms;
using BLL;
using Infrastructure.UI;

namespace TrialMaker.Views.WrapFailView
{
    /// <summary>
    /// Shown in the dialog, in the WrapFail state, with the service's error code and text.
    /// </summary>
    [Modal]
    public partial class WrapFailView : UserControl, IWrapFailView
    {
        private WrapFailPresenter presenter;

        public WrapFailView()
        {
            InitializeComponent();
            presenter = ServiceContainer.Instance.Resolve<WrapFailPresenter>();
            presenter.View = this;
            Infrastructure.UI.Resources.Current.Apply(this);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            presenter.OnViewReady();
        }

        public int ErrorCode
        {
            // Shown as a plain decimal number in the current culture.
            set { errorCodeText.Text = value.ToString(); }
        }

        public string ErrorDescription
        {
            set { errorDescriptionText.Text = value; }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            presenter.Ok();
        }
    }
}
