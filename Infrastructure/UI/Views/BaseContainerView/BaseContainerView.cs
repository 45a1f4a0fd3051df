using System;
using System.Reflection;
using System.Windows.Forms;

namespace Infrastructure.UI.Views.BaseContainerView
{
    /// <summary>
    /// The window that holds one view at a time: the main window, and the dialog that shows modal
    /// views.
    /// </summary>
    public class BaseContainerView : Form
    {
        public BaseContainerView()
        {
            Text = Resources.Current["trialMaker"];
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Puts the view in place of the one shown and sizes the window to it; the view's field
        /// marked [AcceptButton] becomes the accept button and the one marked [FirstFocus] gets the
        /// focus.
        /// </summary>
        public void ShowView(UserControl view)
        {
            Controls.Clear();
            ClientSize = view.Size;
            Controls.Add(view);
            AcceptButton = MarkedField(view, typeof(AcceptButtonAttribute)) as IButtonControl;
            Control first = MarkedField(view, typeof(FirstFocusAttribute)) as Control;
            if (first != null)
            {
                ActiveControl = first;
            }
        }

        private static object MarkedField(Control view, Type attribute)
        {
            foreach (FieldInfo field in view.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.IsDefined(attribute, false))
                {
                    return field.GetValue(view);
                }
            }
            return null;
        }
    }
}
