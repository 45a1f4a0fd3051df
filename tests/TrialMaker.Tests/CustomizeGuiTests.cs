/*
 * Drives the wizard past sign-in and the limits step to the GUI customizing step. It then gives
 * the icon picker a missing file, a non-image, a 32x64 image and a 64x64 image, and checks the
 * error label and the Next button after each.
 */
using System.IO;
using System.Windows.Forms;
using Infrastructure.UI;
using TrialMaker.Views.CustomizeGuiView;
using Xunit;

namespace TrialMaker.Tests
{
    [Collection("Wizard")]
    public class CustomizeGuiTests
    {
        [Fact]
        public void IconMustExistAndHaveTheSetSize()
        {
            Wizard.Run(wizard =>
            {
                wizard.SignIn();
                wizard.SetLimits();
                // Next is fetched once and its Enabled state is read after each icon choice to see
                // whether the step lets the user move on.
                Button next = wizard.Get<Button>("nextButton");

                wizard.ChooseIcon(Path.Combine(wizard.Folder, "none.png"));
                Assert.Equal(Resources.Current["iconNotFound"], wizard.Text("iconFileErrorLabel"));

                string text = Path.Combine(wizard.Folder, "text.png");
                File.WriteAllText(text, "not an image");
                wizard.ChooseIcon(text);
                Assert.Equal(Resources.Current["iconCantOpen"], wizard.Text("iconFileErrorLabel"));
                // An unopenable icon keeps the wizard on this step with the main window still
                // shown.
                Assert.False(next.Enabled);
                Assert.IsType<CustomizeGuiView>(wizard.View);
                Assert.True(wizard.Main.Visible);

                // Only the 64 by 64 image below is accepted; 32 by 64 gets the size message.
                wizard.ChooseIcon(wizard.WriteIcon(32, 64));
                Assert.Equal(Resources.Current["iconWronSize"], wizard.Text("iconFileErrorLabel"));
                Assert.False(next.Enabled);

                string icon = wizard.WriteIcon(64, 64);
                wizard.ChooseIcon(icon);
                Assert.Equal(string.Empty, wizard.Text("iconFileErrorLabel"));
                Assert.True(next.Enabled);
                // The icon is not held open, so it can be saved again.
                File.WriteAllBytes(icon, File.ReadAllBytes(icon));

                // Clearing the perpetual message disables Next again even with a valid icon, so
                // that field is required too.
                wizard.Set("perpetualMessageText", string.Empty);
                Assert.False(next.Enabled);
            });
        }
    }
}
