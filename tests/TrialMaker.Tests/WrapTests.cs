/*
 * Runs the wizard through the wrap. Customize signs in, sets five executions and 1 h 30 min, and
 * picks a valid 64 by 64 icon, after which Next sends the product to the service. The tests cover
 * a successful wrap and what the finish step shows, a product name that already exists, a refused
 * empty product, and a service that is down at the first try. A dialog opened by Next blocks the
 * click, so each test queues its answer with WhenShown before clicking.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infrastructure.UI.Views;
using TrialMaker.Views.CustomizeGuiView;
using TrialMaker.Views.FinishView;
using Xunit;

namespace TrialMaker.Tests
{
    [Collection("Wizard")]
    public class WrapTests
    {
        [Fact]
        public void NewProductIsWrappedAndFinishShowsItsLimits()
        {
            Wizard.Run(wizard =>
            {
                string icon = Customize(wizard);
                wizard.Click("nextButton");

                Assert.IsType<FinishView>(wizard.View);
                Assert.Equal("Step 4 of 4", wizard.Text("stepsLabel"));
                Assert.Equal("5 times", wizard.Text("executionsValue"));
                Assert.Equal("1 h 30 min", wizard.Text("usageTimeValue"));
                Assert.Equal("not set", wizard.Text("usagePeriodValue"));
                Assert.Equal("not set", wizard.Text("expirationValue"));

                // The service writes the wrapped product into the accounts file. 1 h 30 min is
                // stored as 90 usage minutes, and unticked limits get no attribute.
                XElement product = XDocument.Load(Wizard.AccountsFile).Descendants("product").Single(p => (string)p.Attribute("name") == "NewProduct");
                Assert.Equal("5", (string)product.Attribute("executions"));
                Assert.Equal("90", (string)product.Attribute("usageMinutes"));
                Assert.Null(product.Attribute("usageDays"));
                // The icon is not held open, so it can be saved again.
                File.WriteAllBytes(icon, File.ReadAllBytes(icon));

                // Finish closes the main window.
                wizard.Click("finishButton");
                Assert.False(wizard.Main.Visible);
            });
        }

        private static string Customize(Wizard wizard)
        {
            wizard.SignIn();
            wizard.SetLimits();
            string icon = wizard.WriteIcon(64, 64);
            wizard.ChooseIcon(icon);
            return icon;
        }

        [Fact]
        public void ExistingProductAsksBeforeWrappingAgain()
        {
            // The product file is named "Sample", matching a product the vendor account already
            // has.
            Wizard.Run(wizard =>
            {
                Customize(wizard);
                string question = null;
                // The first answer to the duplicate question is Back, which returns to the
                // customize step without wrapping.
                Wizard.WhenShown(() => wizard.Modal, () =>
                {
                    question = wizard.Text("duplicateProductLabel");
                    wizard.Click("backButton");
                });
                wizard.Click("nextButton");
                Assert.Contains("\"Sample\"", question);
                Assert.IsType<CustomizeGuiView>(wizard.View);

                // The second time Continue wraps over the existing product. The file still holds a
                // single product, now with five executions.
                Wizard.WhenShown(() => wizard.Modal, () => wizard.Click("continueButton"));
                wizard.Click("nextButton");
                Assert.IsType<FinishView>(wizard.View);
                XElement product = XDocument.Load(Wizard.AccountsFile).Descendants("product").Single();
                Assert.Equal("5", (string)product.Attribute("executions"));
            }, "Sample");
        }

        [Fact]
        public void RefusedWrapShowsTheServicesErrorAndReturnsToCustomize()
        {
            // A zero-length product file makes the service refuse the wrap with code 2 and its
            // text, shown in the error dialog.
            Wizard.Run(wizard =>
            {
                Customize(wizard);
                string code = null, text = null;
                Wizard.WhenShown(() => wizard.Modal, () =>
                {
                    code = wizard.Text("errorCodeText");
                    text = wizard.Text("errorDescriptionText");
                    wizard.Click("okButton");
                });
                wizard.Click("nextButton");

                Assert.Equal("2", code);
                Assert.Equal("The product is empty.", text);
                Assert.IsType<CustomizeGuiView>(wizard.View);
            }, productLength: 0);
        }

        [Fact]
        public void StoppedServiceIsRetriedAfterItIsBack()
        {
            Wizard.Run(wizard =>
            {
                Customize(wizard);
                // Stopping the service after customizing makes the wrap call fail and opens the
                // error dialog. The handler restarts the service before pressing Retry, so the
                // retried wrap reaches the finish step.
                Wizard.StopService();
                Form retry = null;
                // ErrorView is looked up among the application's open forms, not through the modal
                // container.
                Wizard.WhenShown(Wizard.OpenForm<ErrorView>, () =>
                {
                    retry = Wizard.OpenForm<ErrorView>();
                    Wizard.StartService();
                    ((Button)retry.Controls["retryButton"]).PerformClick();
                });
                wizard.Click("nextButton");

                Assert.NotNull(retry);
                Assert.IsType<FinishView>(wizard.View);
            });
        }
    }
}
