/*
 * Validates the trial-period step's inputs and, when all of them pass, builds the TrialLicense for
 * the model and moves the controller forward; Back moves it back. Each Validate method passes when
 * its limit is unticked and otherwise checks a condition. As a side effect, each one sets or
 * clears that field's error on the view.
 */
using BLL;
using BLL.Licenses;
using Infrastructure.UI;
using TrialMaker.Model;

namespace TrialMaker.Views.TrialPeriodView
{
    /// <summary>
    /// Checks the ticked trial limits and stores them in the model as a TrialLicense; unticked
    /// limits stay null.
    /// </summary>
    public class TrialPeriodPresenter : Presenter<ITrialPeriodView>
    {
        [ServiceDependency]
        public ITrialMakerModel Model { get; set; }

        public override void OnViewReady()
        {
            View.ClearErrors();
        }

        public bool ValidateExecutions()
        {
            bool valid = !View.ExecutionsIncluded || InRange(View.Times, 1, 100);
            View.ShowTimesError(!valid);
            return valid;
        }

        public bool ValidateUsagePeriod()
        {
            bool valid = !View.UsagePeriodIncluded || InRange(View.Days, 1, 100);
            View.ShowDaysError(!valid);
            return valid;
        }

        public bool ValidateUsageTime()
        {
            // Only the minutes are range-checked here, and the hours have no bound. A value of 0
            // is allowed, since ValidateFullUsageTime rejects a zero total.
            bool valid = !View.UsageTimeIncluded || InRange(View.Minutes, 0, 59);
            View.ShowMinutesError(!valid);
            return valid;
        }

        public bool ValidateFullUsageTime()
        {
            // Fails only for a ticked usage time of 0 hours and 0 minutes; 0 h 30 min passes.
            bool valid = !View.UsageTimeIncluded || View.Hours != 0 || View.Minutes != 0;
            View.ShowHoursMinutesError(!valid);
            return valid;
        }

        public void Next()
        {
            // All four run, so every wrong field shows its error at once.
            if (ValidateExecutions() & ValidateUsagePeriod() & ValidateUsageTime() & ValidateFullUsageTime())
            {
                // View.Hours * 60L widens to long before multiplying, so a large hour count does
                // not overflow int; 2 h 15 min gives 135.
                Model.License = new TrialLicense
                {
                    Executions = View.ExecutionsIncluded ? View.Times : (int?)null,
                    UsageMinutes = View.UsageTimeIncluded ? View.Hours * 60L + View.Minutes : (long?)null,
                    UsageDays = View.UsagePeriodIncluded ? View.Days : (int?)null,
                    Expiration = View.ExperitionIncluded ? View.ExpireDate : (System.DateTime?)null
                };
                SinkController.Instance.Next();
            }
        }

        public void Back()
        {
            SinkController.Instance.Previous();
        }

        private static bool InRange(int value, int min, int max)
        {
            return value >= min && value <= max;
        }
    }
}
