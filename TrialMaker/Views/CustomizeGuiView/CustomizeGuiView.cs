/*
 * A wizard step user control where the user picks a product icon file and edits two length-limited
 * messages; it forwards user actions to a presenter resolved from the service container. That
 * presenter reads the texts and image path through this control's properties and writes back the
 * error text and the Next button state. Editing either message or switching tabs refreshes the
 * characters-left counter and asks the presenter to re-check whether Next may be enabled.
 */
using System;
using System.Windows.Forms;
using BLL;
using Infrastructure.UI;
using TrialMaker.Properties;
using TrialMaker.Views;

namespace TrialMaker.Views.CustomizeGuiView
{
    public partial class CustomizeGuiView : UserControl, ICustomizeGuiView
    {
        private OpenFileDialog ofd;
        /// <summary>
        /// The dialog is created on first access and then reused for every Browse click.
        /// </summary>
        private OpenFileDialog Ofd
        {
            get
            {
                if (ofd == null)
                {
                    ofd = new OpenFileDialog();
                    ofd.Filter = Settings.Default.ProgramIconFilter;
                    ofd.Multiselect = false;
                    ofd.AutoUpgradeEnabled = false;
                }

                return ofd;
            }
        }

        public CustomizeGuiView()
        {
            InitializeComponent();

            Infrastructure.UI.Resources.Current.Apply(this);

            SinkController.Instance.UpdateStepLabel(this, 3);

            presenter = ServiceContainer.Instance.Resolve<CustomizeGuiPresenter>();
            presenter.View = this;

            // Next starts disabled and only the presenter turns it on, through NextEnabled.
            nextButton.Enabled = false;

            // Both boxes share the same limit that UpdateLeft subtracts from, so the counter
            // reaches zero exactly when typing is blocked.
            remainingMessageText.MaxLength
                = perpetualMessageText.MaxLength
                = Settings.Default.MaxMessageCharactersCount;
        }

        /// <summary>
        /// ParentChanged fires whenever the parent is set or cleared, so OnViewReady runs on each
        /// change of parent.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            presenter.OnViewReady();
        }
        
        public string RemainingUsageMessage
        {
            get { return remainingMessageText.Text; }
            set { remainingMessageText.Text = value; }
        }

        public string PerpetualKeyMessage
        {
            get { return perpetualMessageText.Text; }
            set { perpetualMessageText.Text = value; }
        }

        public string ImagePath
        {
            get { return pathText.Text; }
        }

        public string ErrorText
        {
            set { iconFileErrorLabel.Text = value; }
        }

        public bool NextEnabled
        {
            set { nextButton.Enabled = value; }
        }

        private void MessageChanged(object sender, EventArgs e)
        {
            UpdateLeft();
            presenter.CheckNextEnabling();
        }

        /// <summary>
        /// Counts only the selected tab's text: index 0 is the remaining-usage box and any other
        /// index is the perpetual one. For example, with a limit of 200 and 150 characters typed,
        /// the label shows 50 in place of {0}.
        /// </summary>
        private void UpdateLeft()
        {
            string s = string.Empty;
            if (messageTabs.SelectedIndex == 0)
            {
                s = remainingMessageText.Text;
            }
            else
            {
                s = perpetualMessageText.Text;
            }

            int count = Settings.Default.MaxMessageCharactersCount - s.Length;
            charactersLeftLabel.Text = string.Format(Infrastructure.UI.Resources.Current["charactersLeftLabel"], count);
        }

        /// <summary>
        /// A cancelled dialog or an empty file name leaves the path unchanged and skips validation.
        /// </summary>
        private void browseButton_Click(object sender, EventArgs e)
        {
            if (Ofd.ShowDialog(this) == DialogResult.OK
                && !string.IsNullOrEmpty(Ofd.FileName))
            {
                pathText.Text = Ofd.FileName;
                presenter.CheckPath();
            }
        }

        /// <summary>
        /// A path typed by hand gets the same check when focus leaves the box.
        /// </summary>
        private void pathText_Leave(object sender, EventArgs e)
        {
            presenter.CheckPath();
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            presenter.Back();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            presenter.Next();
        }
    }
}
