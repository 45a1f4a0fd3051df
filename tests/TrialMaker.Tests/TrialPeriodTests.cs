/*
 * Works the trial period step of the wizard: after sign-in it ticks limit boxes, fills their
 * fields and presses Next. The first test checks that only ticked limits reach the model's license
 * and that Back returns from the following step. The second checks each field's range error and
 * then the combined hours-and-minutes error.
 */
using System;
using BLL.Licenses;
using TrialMaker.Views.CustomizeGuiView;
using TrialMaker.Views.TrialPeriodView;
using Xunit;

namespace TrialMaker.Tests
{
    [Collection("Wizard")]
    public class TrialPeriodTests
    {
        [Fact]
        public void NextStoresTheTickedLimitsAndMovesOn()
        {
            Wizard.Run(wizard =>
            {
                wizard.SignIn();
                Assert.Equal("Step 2 of 4", wizard.Text("stepsLabel"));
                wizard.Tick("usagePeriodCheck");
                wizard.Set("daysText", "100");
                // Expiration is ticked without a date being entered, and the license below gets
                // today's date.
                wizard.Tick("experitionCheck");
                wizard.Click("nextButton");

                Assert.IsType<CustomizeGuiView>(wizard.View);
                TrialLicense license = wizard.Model.License;
                // Executions and usage time were not ticked, so they stay null.
                Assert.Null(license.Executions);
                Assert.Null(license.UsageMinutes);
                Assert.Equal(100, license.UsageDays);
                Assert.Equal(DateTime.Now.Date, license.Expiration.Value.Date);

                wizard.Click("backButton");
                Assert.IsType<TrialPeriodView>(wizard.View);
            });
        }

        [Fact]
        public void OutOfRangeLimitsShowTheirErrorsAndStay()
        {
            Wizard.Run(wizard =>
            {
                wizard.SignIn();
                wizard.Tick("executionsCheck");
                // 101 times, 60 minutes and 0 days each fail their own check; the combined
                // hours-and-minutes error stays hidden.
                wizard.Set("timesText", "101");
                wizard.Tick("usageTimeCheck");
                wizard.Set("minutesText", "60");
                wizard.Tick("usagePeriodCheck");
                wizard.Set("daysText", "0");
                wizard.Click("nextButton");

                // Any field error keeps the wizard on this step.
                Assert.IsType<TrialPeriodView>(wizard.View);
                Assert.True(wizard.Get<System.Windows.Forms.Label>("timesErrorLabel").Visible);
                Assert.True(wizard.Get<System.Windows.Forms.Label>("minutesErrorLabel").Visible);
                Assert.True(wizard.Get<System.Windows.Forms.Label>("daysErrorLabel").Visible);
                Assert.False(wizard.Get<System.Windows.Forms.Label>("hoursMinutesErrorLabel").Visible);

                // 100 times and 1 day pass, but with hours left unset and 0 minutes the usage time
                // is empty, which raises the combined error and still keeps the step.
                wizard.Set("timesText", "100");
                wizard.Set("minutesText", "0");
                wizard.Set("daysText", "1");
                wizard.Click("nextButton");

                Assert.IsType<TrialPeriodView>(wizard.View);
                Assert.False(wizard.Get<System.Windows.Forms.Label>("timesErrorLabel").Visible);
                Assert.True(wizard.Get<System.Windows.Forms.Label>("hoursMinutesErrorLabel").Visible);
            });
        }
    }
}
