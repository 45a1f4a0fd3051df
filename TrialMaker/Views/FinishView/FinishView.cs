/*
 * The last-step control renders the limits its FinishPresenter pushes in. Each Show method formats
 * one value label from a resource template, Clear blanks all four, and ShowEmptyParameter puts the
 * not-set text into one label by number. The constructor resolves and attaches the presenter and
 * sets the step label to 4. OnViewReady reruns on each parent change, and the Finish button hands
 * off to the presenter.
 */
using System;
using System.Windows.Forms;
using BLL;
using Infrastructure.UI;

namespace TrialMaker.Views.FinishView
{
    /// <summary>
    /// The last step: the summary of the trial limits; Finish closes the program without asking.
    /// </summary>
    [FinishView]
    public partial class FinishView : UserControl, IFinishView
    {
        private FinishPresenter presenter;

        public FinishView()
        {
            InitializeComponent();
            presenter = ServiceContainer.Instance.Resolve<FinishPresenter>();
            presenter.View = this;
            Infrastructure.UI.Resources.Current.Apply(this);
            SinkController.Instance.UpdateStepLabel(this, 4);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            presenter.OnViewReady();
        }

        public void ShowExecutions(int executions)
        {
            executionsValue.Text = string.Format(Infrastructure.UI.Resources.Current["finishExecutions"], executions);
        }

        public void ShowUsageTime(int hours, long minutes)
        {
            // minutes is a long because the presenter passes the remainder of a long minute count.
            usageTimeValue.Text = string.Format(Infrastructure.UI.Resources.Current["finishUsageTime"], hours, minutes);
        }

        public void ShowUsagePeriod(int days)
        {
            usagePeriodValue.Text = string.Format(Infrastructure.UI.Resources.Current["finishUsagePeriod"], days);
        }

        public void ShowAbsoluteExpiration(DateTime expiration)
        {
            // Uses the current culture's long date form, without the time.
            expirationValue.Text = expiration.ToLongDateString();
        }

        public void Clear()
        {
            executionsValue.Text = usageTimeValue.Text = usagePeriodValue.Text = expirationValue.Text = string.Empty;
        }

        public void ShowEmptyParameter(int labelNum)
        {
            // The label is picked at labelNum - 1, so labelNum must be 1 to 4; for example, 3
            // selects usagePeriodValue.
            Label[] values = { executionsValue, usageTimeValue, usagePeriodValue, expirationValue };
            values[labelNum - 1].Text = Infrastructure.UI.Resources.Current["finishNotSet"];
        }

        private void finishButton_Click(object sender, EventArgs e)
        {
            presenter.Finish();
        }
    }
}
