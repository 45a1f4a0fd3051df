/*
 * Fills the finish view from the model's TrialLicense. It first blanks the value labels, then, for
 * each of the four limits, shows its value or, when that limit is null, the not-set text chosen by
 * the limit's number. Finish ends the controller's run.
 */
using BLL;
using BLL.Licenses;
using Infrastructure.UI;
using TrialMaker.Model;

namespace TrialMaker.Views.FinishView
{
    /// <summary>
    /// Shows the limits the product was wrapped with; parameters are numbered 1 executions,
    /// 2 usage time, 3 usage period, 4 expiration.
    /// </summary>
    public class FinishPresenter : Presenter<IFinishView>
    {
        [ServiceDependency]
        public ITrialMakerModel Model { get; set; }

        public override void OnViewReady()
        {
            View.Clear();
            TrialLicense license = Model.License;

            if (license.Executions.HasValue)
                View.ShowExecutions(license.Executions.Value);
            else
                View.ShowEmptyParameter(1);

            // Total minutes are split into whole hours and leftover minutes, so 135 gives 2 and
            // 15.
            if (license.UsageMinutes.HasValue)
                View.ShowUsageTime((int)(license.UsageMinutes.Value / 60), license.UsageMinutes.Value % 60);
            else
                View.ShowEmptyParameter(2);

            if (license.UsageDays.HasValue)
                View.ShowUsagePeriod(license.UsageDays.Value);
            else
                View.ShowEmptyParameter(3);

            if (license.Expiration.HasValue)
                View.ShowAbsoluteExpiration(license.Expiration.Value);
            else
                View.ShowEmptyParameter(4);
        }

        public void Finish()
        {
            SinkController.Instance.End(false);
        }
    }
}
