/*
 * Declares display operations that show each trial limit, clear the display, or flag an empty
 * parameter by its label number.
 */
using System;

namespace TrialMaker.Views.FinishView
{
    public interface IFinishView
    {
        void ShowExecutions(int executions);
        void ShowUsageTime(int hours, long minutes);
        void ShowUsagePeriod(int days);
        void ShowAbsoluteExpiration(DateTime expiration);
        void Clear();
        void ShowEmptyParameter(int labelNum);
    }
}
