/*
 * Presents a wizard step that collects an icon image and two message texts, then saves them for
 * the wrap operation. CheckPath validates the image path, size and readability, and stores the
 * result in iconValid. CheckNextEnabling combines that flag with the two messages to enable Next.
 * Next writes an XML parameters file and a BMP copy of the icon into a local folder, records both
 * paths on the model, and only then hands Wrap to the controller.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using Infrastructure.UI;

using TrialMaker.Model;
using TrialMaker.Properties;

namespace TrialMaker.Views.CustomizeGuiView
{
    public class CustomizeGuiPresenter : Presenter<ICustomizeGuiView>
    {
        [BLL.ServiceDependency]
        public ITrialMakerModel Model { get; set; }

        /// <summary>
        /// The folder under local application data ends with a backslash and is created on demand
        /// in Next.
        /// </summary>
        readonly string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RenneVel\\TrialMaker\\";
        const string xmlTempFile = "GuiParams.xml";
        const string iconTempFile = "Icon.bmp";
        /// <summary>
        /// Only CheckPath sets this and only CheckNextEnabling reads it, so Next stays disabled
        /// until a path passes every check.
        /// </summary>
        bool iconValid = false;

        #region overrides

        public override void OnViewReady()
        {
            // Defaults are filled only into empty messages, so text already in the view is kept.
            View.ErrorText = string.Empty;

            if (string.IsNullOrEmpty(View.RemainingUsageMessage))
            {
                View.RemainingUsageMessage = Settings.Default.RemainingUsageDefaultMessage;
            }

            if (string.IsNullOrEmpty(View.PerpetualKeyMessage))
            {
                View.PerpetualKeyMessage = Settings.Default.PerpetualKeyDefaultMessage;
            }

            // CheckPath ends by calling CheckNextEnabling, so the view starts with a consistent
            // Next state.
            CheckPath();
        }

        #endregion

        #region other functions
        public void CheckPath()
        {
            // The flag is reset first so that every early return below leaves the icon invalid.
            iconValid = false;

            // An empty path is not reported as an error, but Next stays disabled because iconValid
            // is false.
            if (string.IsNullOrEmpty(View.ImagePath))
            {
                View.ErrorText = string.Empty;
                CheckNextEnabling();
                return;
            }

            if (!File.Exists(View.ImagePath))
            {
                View.ErrorText = Infrastructure.UI.Resources.Current[@"iconNotFound"];
                CheckNextEnabling();
                return;
            }

            Size size;
            try
            {
                // The image is loaded only to read its size, and the usings release the file right
                // after; anything that fails to load as a Bitmap lands in the catch.
                using (Stream stream = File.OpenRead(View.ImagePath))
                using (Bitmap image = new Bitmap(stream))
                {
                    size = image.Size;
                }
            }
            catch (Exception)
            {
                View.ErrorText = Infrastructure.UI.Resources.Current[@"iconCantOpen"];
                CheckNextEnabling();
                return;
            }

            // The size must match exactly: with IconWidth and IconHeight both 32, a 32x48 image is
            // refused.
            if (size.Width != Settings.Default.IconWidth || size.Height != Settings.Default.IconHeight)
            {
                View.ErrorText = Infrastructure.UI.Resources.Current[@"iconWronSize"];
                CheckNextEnabling();
                return;
            }

            View.ErrorText = string.Empty;
            iconValid = true;
            CheckNextEnabling();
        }

        public void CheckNextEnabling()
        {
            // All three conditions must hold, so an empty message disables Next even with a valid
            // icon.
            View.NextEnabled = iconValid && !string.IsNullOrEmpty(View.PerpetualKeyMessage) && !string.IsNullOrEmpty(View.RemainingUsageMessage);
        }

        public void Back()
        {
            SinkController.Instance.Previous();
        }

        public void Next()
        {
            string path;

            // create temp xml file
            var doc = new XmlDocument();
            var root = doc.CreateElement("CustomizeUI");
            doc.AppendChild(root);

            var icon = doc.CreateElement("IconFile");
            // Only the bare file name is stored, because the BMP is written into the same folder
            // as this XML.
            icon.AppendChild(doc.CreateTextNode(iconTempFile));
            root.AppendChild(icon);

            var remainUsage = doc.CreateElement("RemainingUsageMessage");
            remainUsage.AppendChild(doc.CreateTextNode(View.RemainingUsageMessage));
            root.AppendChild(remainUsage);

            var perpKey = doc.CreateElement("PerpetualKeyMessage");
            perpKey.AppendChild(doc.CreateTextNode(View.PerpetualKeyMessage));
            root.AppendChild(perpKey);

            path = Path.Combine(tempPath, xmlTempFile);
            try
            {
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                using (FileStream fs = File.Create(path))
                {
                    doc.Save(fs);
                    // The model gets the path only after the save succeeds; any exception returns
                    // before the icon step, leaving the wizard on this step.
                    Model.AdditionalGuiParamsFile = path;
                }
            }
            catch (Exception)
            {
                return;
            }

            // create temp image file
            path = Path.Combine(tempPath, iconTempFile);
            try
            {
                // The image is re-read and saved as BMP whatever its source format, so
                // Model.IconFile names a bitmap file.
                using (Stream stream = File.OpenRead(View.ImagePath))
                using (Bitmap image = new Bitmap(stream))
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }

                    using (FileStream fs = File.Create(path))
                    {
                        image.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
                        Model.IconFile = path;
                    }
                }
            }
            catch (Exception)
            {
                return;
            }

            // This is reached only when both files were written.
            SinkController.Instance.PerformOperation(Wrap, true);
        }

        /// <summary>
        /// A product the vendor already has goes to the duplicate step, which wraps it on
        /// Continue; otherwise it is wrapped here, and a refused wrap goes to the WrapFail step.
        /// </summary>
        private void Wrap()
        {
            // An existing product is checked first so that it is not wrapped here.
            if (Model.ProductExists)
            {
                SinkController.Instance.AddState(SinkStates.ProductExistsState);
            }
            else if (!Model.PerformWrap())
            {
                SinkController.Instance.AddState(SinkStates.WrapFailState);
            }
            // Next runs in every branch, after any state added above.
            SinkController.Instance.Next();
        }
        #endregion
    }
}
