/*
 * Declares a form's read access to trial limits and their inclusion flags, plus per-field error
 * toggles and reset calls.
 */
using System;
using System.Windows.Forms;

namespace TrialMaker.Views.TrialPeriodView
{
    public interface ITrialPeriodView
    {
        int Times { get; }
        int Hours { get; }
        int Minutes { get; }
        int Days { get; }
        DateTime ExpireDate { get; }

        bool ExecutionsIncluded { get; }
        bool UsageTimeIncluded { get; }
        bool UsagePeriodIncluded { get; }
        bool ExperitionIncluded { get; }

        void ShowTimesError(bool show);
        void ShowHoursError(bool show);
        void ShowMinutesError(bool show);
        /// <summary>
        /// This is separate from the hours and minutes toggles, so the pair can be flagged
        /// together.
        /// </summary>
        void ShowHoursMinutesError(bool show);
        void ShowDaysError(bool show);

        void ClearErrors();
        void Clear();

    }
}
