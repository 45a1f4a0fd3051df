/*
 * Holds the trial-limit step of a wizard as a WinForms user control: four checkboxes (executions,
 * usage time, usage period, expiration) each enable their own input and together decide whether
 * Next is enabled. Digit-only key filters limit what the text boxes accept. Validation is
 * delegated to the presenter, which the constructor resolves from the service container and links
 * back to this view; the presenter then reports results through the Show*Error methods. Next and
 * Back clicks are forwarded to the presenter, and it is told the view is ready whenever the parent
 * changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TrialMaker.Views.TrialPeriodView;
using BLL;
using BLL.Licenses;
using Infrastructure.UI;

namespace TrialMaker.Views.TrialPeriodView {
    public partial class TrialPeriodView : UserControl, ITrialPeriodView {

        /// <summary>
        /// Resolved once in the constructor; every validation and navigation call goes through this
        /// instance.
        /// </summary>
        private TrialPeriodPresenter presenter;

        public TrialPeriodView() {
            // HACK: To fix following problem
            // Component designer maximum date is not allowed to use actual date
            InitializeComponent();
            presenter = ServiceContainer.Instance.Resolve<TrialPeriodPresenter>();
            presenter.View = this;
            // Limits the picker to between now and three years ahead. It stays disabled until
            // Expiration is checked.
            expireDate.MaxDate = DateTime.Now.AddYears(3);
            expireDate.MinDate = DateTime.Now;
            expireDate.Enabled = false;
            Resources.Current.Apply(this);
            SinkController.Instance.UpdateStepLabel(this, 2);
        }

        /// <summary>
        /// ParentChanged fires on both attach and detach, so OnViewReady can run more than once
        /// over the control's life.
        /// </summary>
        protected override void OnParentChanged(EventArgs e) {
            base.OnParentChanged(e);
            presenter.OnViewReady();
        }

        /// <summary>
        /// Clear the time entered by user
        /// </summary>
        public void Clear() {
            // Returns the step to its initial state. Unchecking a box that was checked fires its
            // CheckedChanged handler, which disables that input and recomputes Next.
            ClearErrors();
            hoursText.Text = minutesText.Text = timesText.Text = daysText.Text = string.Empty;
            expireDate.MinDate = DateTime.Now;
            expireDate.MaxDate = DateTime.Now.AddYears(3);
            expireDate.Enabled = false;
            usageTimeCheck.Checked = experitionCheck.Checked = executionsCheck.Checked = usagePeriodCheck.Checked = false;
        }

        #region /// Field Event Handling ///

        /// <summary>
        /// Enable & Clear error msg when checked/unchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usageTimeCheck_CheckedChanged(object sender, EventArgs e) {
            // Toggling clears both fields so no stale value survives. Focus has no effect when the
            // boxes were just disabled.
            hoursText.Enabled = minutesText.Enabled = usageTimeCheck.Checked;
            hoursText.Text = minutesText.Text = "";
            hoursText.Focus();
            // Next stays enabled while any one of the four limits is still checked.
            nextButton.Enabled = AnyLimitationsChecked();
            // Clear error msgs if Usage Time is unchecked
            if (!usageTimeCheck.Checked) {
                ShowHoursError(false);
                ShowMinutesError(false);
                ShowHoursMinutesError(false);
            }
        }

        /// <summary>
        /// Same pattern as usage time, for the execution count field.
        /// </summary>
        private void executionsCheck_CheckedChanged(object sender, EventArgs e) {
            timesText.Enabled = executionsCheck.Checked;
            timesText.Text = "";
            timesText.Focus();
            nextButton.Enabled = AnyLimitationsChecked();
            // Clear error msg if Executions is unchecked
            if (!executionsCheck.Checked) {
                ShowTimesError(false);
            }
        }

        private void usagePeriodCheck_CheckedChanged(object sender, EventArgs e) {
            daysText.Enabled = usagePeriodCheck.Checked;
            daysText.Text = "";
            daysText.Focus();
            nextButton.Enabled = AnyLimitationsChecked();
            // Clear error msg if Usage Period is unchecked
            if (!usagePeriodCheck.Checked) {
                ShowDaysError(false);
            }
        }

        /// <summary>
        /// Only toggles the picker; its value is kept, unlike the text fields, which are emptied.
        /// </summary>
        private void experitionCheck_CheckedChanged(object sender, EventArgs e) {
            expireDate.Enabled = experitionCheck.Checked;
            nextButton.Enabled = AnyLimitationsChecked();
        }
        #endregion

        #region /// ITrialPeriodView Implementation ///
        /// <summary>
        /// An empty field reads as 0. Otherwise the key filter restricts the text to at most three
        /// digits, so "120" parses to 120.
        /// </summary>
        public int Times {
            get { return string.IsNullOrEmpty(timesText.Text) ? 0 : int.Parse(timesText.Text); }
        }

        public int Hours {
            get { return string.IsNullOrEmpty(hoursText.Text) ? 0 : int.Parse(hoursText.Text); }
        }

        public int Minutes {
            get { return string.IsNullOrEmpty(minutesText.Text) ? 0 : int.Parse(minutesText.Text); }
        }

        public int Days {
            get { return string.IsNullOrEmpty(daysText.Text) ? 0 : int.Parse(daysText.Text); }
        }

        /// <summary>
        /// Returns the picker value even when Expiration is unchecked; callers pair it with
        /// ExperitionIncluded.
        /// </summary>
        public DateTime ExpireDate {
            get { return expireDate.Value; }
        }

        public bool ExecutionsIncluded {
            get { return executionsCheck.Checked; }
        }

        public bool UsageTimeIncluded {
            get { return usageTimeCheck.Checked; }
        }

        public bool UsagePeriodIncluded {
            get { return usagePeriodCheck.Checked; }
        }

        public bool ExperitionIncluded {
            get { return experitionCheck.Checked; }
        }
        #endregion

        #region /// Action Button Event Handling ///
        /// <summary>
        /// Re-checks Enabled, which tracks AnyLimitationsChecked, before advancing.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e) {
            if (nextButton.Enabled) {
                presenter.Next();
            }
        }

        #region ClearError Method
        /// <summary>
        /// Hides all five error labels but leaves field values and checkboxes untouched.
        /// </summary>
        public void ClearErrors() {
            timesErrorLabel.Visible = hoursErrorLabel.Visible = minutesErrorLabel.Visible = hoursMinutesErrorLabel.Visible = daysErrorLabel.Visible = false;
        }
        #endregion

        #region Go-back event
        private void backButton_Click(object sender, EventArgs e) {
            presenter.Back();
        }
        #endregion
        #endregion

        #region /// Error Message Methods ///

        public void ShowTimesError(bool show) {
            timesErrorLabel.Visible = show;
        }

        public void ShowHoursError(bool show) {
            hoursErrorLabel.Visible = show;
        }

        public void ShowMinutesError(bool show) {
            minutesErrorLabel.Visible = show;
        }

        /// <summary>
        /// A request to show the combined hours/minutes error is ignored while either of those
        /// boxes has focus, unless the force flag is set. Hiding always goes through.
        /// </summary>
        public void ShowHoursMinutesError(bool show) {
            if (!forceHourceMinutesError && show && (hoursText.Focused || minutesText.Focused)) {
                return;
            }
            hoursMinutesErrorLabel.Visible = show;
        }

        public void ShowDaysError(bool show) {
            daysErrorLabel.Visible = show;
        }
        #endregion

        #region /// Utillity Methods ///

        /// <summary>
        /// Check whether one of the checkbox is checked
        /// </summary>
        /// <returns></returns>
        private bool AnyLimitationsChecked() {
            return executionsCheck.Checked || usageTimeCheck.Checked || usagePeriodCheck.Checked || experitionCheck.Checked;
        }

        /// <summary>
        /// Shared Validated handler for all four text boxes, routed by sender: times to executions,
        /// days to usage period, and hours or minutes to usage time.
        /// </summary>
        private void hoursText_Validated(object sender, EventArgs e) {
            Control c = sender as Control;
            if (c == timesText) {
                presenter.ValidateExecutions();
            }
            else if (c == daysText) {
                presenter.ValidateUsagePeriod();
            }
            else  {
                presenter.ValidateUsageTime();
            }
        }

        /// <summary>
        /// Runs the combined hours-and-minutes check when focus leaves either field.
        /// </summary>
        private void hoursMinutesText_Leave(object sender, EventArgs e) {
            presenter.ValidateFullUsageTime();
        }

        /// <summary>
        /// True only during usagePeriodCheck_Enter, so the combined error can be shown there
        /// regardless of which box reports focus.
        /// </summary>
        bool forceHourceMinutesError;
        private void usagePeriodCheck_Enter(object sender, EventArgs e) {
            forceHourceMinutesError = true;
            presenter.ValidateFullUsageTime();
            forceHourceMinutesError = false;
        }

        /// <summary>
        /// Key filter shared by the times, hours and days boxes.
        /// </summary>
        private void timesText_KeyPress(object sender, KeyPressEventArgs e) {
            MaskedTextBox maskTextBox = sender as MaskedTextBox;
            if (maskTextBox != null) {
                // Allows at most 3 digits (0 to 999) unless text is selected, since typing then
                // replaces the selection. Backspace always passes.
                if (maskTextBox.Text.Length == 3 && string.IsNullOrEmpty(maskTextBox.SelectedText) && e.KeyChar != (char) Keys.Back) {
                    e.Handled = true;
                }

                // Backspace returns early. Any other non-digit is rejected, and a Handled set by
                // the length check is never reset here, so typing '4' into "123" stays blocked.
                switch (e.KeyChar) {
                    case (char) Keys.Back:
                        return;

                    default:
                        if (e.KeyChar < '0' || e.KeyChar > '9') {
                            e.Handled = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Same filter as timesText_KeyPress but capped at two digits (0 to 99); used only by the
        /// minutes box.
        /// </summary>
        private void minutesText_KeyPress(object sender, KeyPressEventArgs e) {
            MaskedTextBox maskTextBox = sender as MaskedTextBox;
            if (maskTextBox != null) {
                if (maskTextBox.Text.Length == 2 && string.IsNullOrEmpty(maskTextBox.SelectedText) && e.KeyChar != (char) Keys.Back) {
                    e.Handled = true;
                }

                switch (e.KeyChar) {
                    case (char) Keys.Back:
                        return;

                    default:
                        if (e.KeyChar < '0' || e.KeyChar > '9') {
                            e.Handled = true;
                        }
                        break;
                }
            }
        }
        #endregion
    }
}
