using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Infrastructure.UI;
using Infrastructure.UI.Views.BaseContainerView;
using TrialMaker.Model;
using TrialMaker.Views.TrialPeriodView;
using Xunit;

namespace TrialMaker.Tests
{
    /// <summary>
    /// The wizard as Program joins it, on a product file in a folder of its own, with the stand-in
    /// service started as its README starts it, on the loopback address of App.config, over a
    /// fresh copy of its example accounts.
    /// </summary>
    [CollectionDefinition("Wizard")]
    public class WizardCollection : ICollectionFixture<WizardCollection>, IDisposable
    {
        /// <summary>
        /// The tests share the engine's singletons and the stand-in, so they run one at a time,
        /// and the stand-in is stopped after the last.
        /// </summary>
        public void Dispose()
        {
            Wizard.StopService();
        }
    }

    public sealed class Wizard : IDisposable
    {
        public const string Address = "http://localhost:8731/TrialMaker";
        public static readonly string AccountsFile = Path.Combine(Path.GetTempPath(), "TrialMakerTests", "accounts.xml");
        private static Process service;

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "TrialMakerTests", Guid.NewGuid().ToString("N"));
        public readonly string ProductFile;
        public readonly BaseContainerView Main;

        static Wizard()
        {
            Resources.InstanseType = "TrialMaker";
        }

        private Wizard(string product, int productLength)
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("APPDATA", Folder);
            ProductFile = Path.Combine(Folder, product + ".exe");
            File.WriteAllBytes(ProductFile, new byte[productLength]);
            ResetService();
            Main = Program.Start(ProductFile);
            Main.Show();
        }

        /// <summary>
        /// Runs the test with a new wizard on a thread of its own: under Mono, Application.Exit
        /// ends every later message loop of the thread that holds the first window.
        /// </summary>
        public static void Run(Action<Wizard> test, string product = "NewProduct", int productLength = 3)
        {
            OnOwnThread(() =>
            {
                using (Wizard wizard = new Wizard(product, productLength))
                {
                    test(wizard);
                }
            });
        }

        public static void OnOwnThread(Action test)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Gives the stand-in, which reads its accounts at every call, a fresh copy of its example
        /// accounts, and starts it when it is not running.
        /// </summary>
        public static void ResetService()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(AccountsFile));
            File.Copy("accounts.xml", AccountsFile, true);
            if (service == null || service.HasExited)
            {
                StartService();
            }
        }

        public static void StartService()
        {
            service = Process.Start(new ProcessStartInfo("mono", "TrialMakerServer.exe \"" + AccountsFile + "\" " + Address)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The stand-in prints its address once it listens.
            service.StandardOutput.ReadLine();
        }

        public static void StopService()
        {
            if (service != null && !service.HasExited)
            {
                service.Kill();
                service.WaitForExit();
            }
        }

        /// <summary>
        /// The model Program registered, as the presenters get it.
        /// </summary>
        public ITrialMakerModel Model => BLL.ServiceContainer.Instance.Resolve<TrialPeriodPresenter>().Model;

        public Form Modal => (Form)typeof(SinkController).GetField("modalView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(SinkController.Instance);

        /// <summary>
        /// The step on screen: the dialog's while it is open, else the main window's.
        /// </summary>
        public Control View => (Modal.Visible ? Modal : Main).Controls[0];

        public T Get<T>(string name) where T : Control => (T)View.Controls.Find(name, true).Single();
        public string Text(string name) => Get<Control>(name).Text;
        public void Set(string name, string text) => Get<Control>(name).Text = text;
        public void Tick(string name) => Get<CheckBox>(name).Checked = true;
        public void Click(string name) => Get<Button>(name).PerformClick();

        public void SignIn(string email = "vendor@example.com", string password = "secret1")
        {
            Set("emailText", email);
            Set("passwordText", password);
            Tick("termsCheck");
            Click("nextButton");
        }

        /// <summary>
        /// Five executions and 1 h 30 min of usage time.
        /// </summary>
        public void SetLimits()
        {
            Tick("executionsCheck");
            Set("timesText", "5");
            Tick("usageTimeCheck");
            Set("hoursText", "1");
            Set("minutesText", "30");
            Click("nextButton");
        }

        public string WriteIcon(int width, int height)
        {
            string path = Path.Combine(Folder, width + "x" + height + ".png");
            using (System.Drawing.Bitmap icon = new System.Drawing.Bitmap(width, height))
            {
                icon.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        public void ChooseIcon(string path)
        {
            Set("pathText", path);
            View.GetType().GetMethod("pathText_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(View, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action from the message loop of the dialog that blocks the caller, once that
        /// dialog is on screen.
        /// </summary>
        public static void WhenShown(Func<Form> dialog, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form shown = dialog();
                if (shown != null && shown.Visible)
                {
                    timer.Dispose();
                    action();
                }
            };
            timer.Start();
        }

        public static Form OpenForm<T>() => Application.OpenForms.OfType<T>().Cast<Form>().FirstOrDefault();

        public void Dispose()
        {
            Modal.Dispose();
            Main.Dispose();
        }
    }
}
