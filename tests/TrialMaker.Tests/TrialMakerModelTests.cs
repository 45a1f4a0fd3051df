/*
 * Calls TrialMakerModel directly against the running vendor service, without the wizard's views.
 * The constructor gives each test its own temporary folder and resets the service's accounts. It
 * also fills the icon, the GUI parameter file and a three-execution license, so each test only
 * sets the product file and logs in. The tests cover the login result for each account status, a
 * wrap that records the product, refusals that keep the service's error code and text, and the
 * exception when the service is down.
 */
using System;
using System.IO;
using System.ServiceModel;
using BLL;
using BLL.Licenses;
using TrialMaker.Model;
using Xunit;

namespace TrialMaker.Tests
{
    /// <summary>
    /// The model against the stand-in vendor service, over a fresh copy of its example accounts.
    /// </summary>
    [Collection("Wizard")]
    public class TrialMakerModelTests
    {
        /// <summary>
        /// A new GUID per test instance keeps each test's written files apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "TrialMakerTests", Guid.NewGuid().ToString("N"));
        private readonly TrialMakerModel model = new TrialMakerModel();

        public TrialMakerModelTests()
        {
            Directory.CreateDirectory(folder);
            // Copies the accounts file afresh, so a product wrapped by an earlier test is not seen
            // here.
            Wizard.ResetService();
            model.IconFile = Write("Icon.bmp", new byte[] { 66, 77 });
            model.AdditionalGuiParamsFile = Write("GuiParams.xml", new byte[] { 60, 97, 47, 62 });
            model.License = new TrialLicense { Executions = 3 };
        }

        private string Write(string name, byte[] bytes)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void LoginAnswersWithTheAccountsStatus()
        {
            Assert.Equal(LoginResult.Activated, model.Login("vendor@example.com", "secret1"));
            Assert.Equal(LoginResult.NotVerified, model.Login("unverified@example.com", "secret1"));
            Assert.Equal(LoginResult.Banned, model.Login("banned@example.com", "secret1"));
            Assert.Equal(LoginResult.Deactivated, model.Login("deactivated@example.com", "secret1"));
            // A wrong password and an unknown address both give BadCredentials.
            Assert.Equal(LoginResult.BadCredentials, model.Login("vendor@example.com", "wrong-password"));
            Assert.Equal(LoginResult.BadCredentials, model.Login("nobody@example.com", "secret1"));
        }

        [Fact]
        public void WrappedProductIsRecordedAndThenExists()
        {
            model.ProductFile = Write("Editor.exe", new byte[] { 1, 2, 3 });
            model.Login("vendor@example.com", "secret1");
            // The vendor account already lists one product, "Sample", so the new "Editor" does not
            // exist until the wrap.
            Assert.Equal(new[] { "Sample" }, model.GetVendorProducts());
            Assert.False(model.ProductExists);

            Assert.True(model.PerformWrap());

            Assert.Equal(0, model.ErrorCode);
            // ProductName is the product file's name without its extension.
            Assert.Equal("Editor", model.ProductName);
            Assert.True(model.ProductExists);
        }

        [Fact]
        public void RefusedWrapKeepsTheServicesCodeAndText()
        {
            // This file is never written, and the service answers code 2 for it.
            model.ProductFile = Path.Combine(folder, "Missing.exe");
            model.Login("vendor@example.com", "secret1");
            Assert.False(model.PerformWrap());
            Assert.Equal(2, model.ErrorCode);
            Assert.Equal("The product is empty.", model.ErrorText);

            model.ProductFile = Write("Editor.exe", new byte[] { 1 });
            // Logging in as a not-activated account makes the wrap fail with code 1 even with a
            // non-empty file, and nothing is recorded.
            model.Login("unverified@example.com", "secret1");
            Assert.False(model.PerformWrap());
            Assert.Equal(1, model.ErrorCode);
            Assert.Equal("The account is not activated.", model.ErrorText);
            Assert.False(model.ProductExists);
        }

        [Fact]
        public void UnreachableServiceThrowsCommunicationException()
        {
            // With the service process killed, Login throws instead of returning a LoginResult.
            Wizard.StopService();
            Assert.ThrowsAny<CommunicationException>(() => model.Login("vendor@example.com", "secret1"));
        }
    }
}
