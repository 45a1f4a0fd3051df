/*
 * Date picker that shows a blank field while disabled. Disabling saves the current display format
 * and switches to a one-space custom format; enabling restores the saved format and resets the
 * date to now. Format and CustomFormat assigned while disabled are only stored and take effect at
 * the next enable. These members hide the base ones rather than override them, so the behaviour
 * applies only when the control is used through this class.
 */
using System;
using System.Windows.Forms;

namespace Infrastructure.UI.Controls
{
    public class NullableDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// Applied by the Enabled setter only on a change from disabled to enabled.
        /// </summary>
        private DateTimePickerFormat oldFormat = DateTimePickerFormat.Long;
        private string oldCustomFormat;

        public NullableDateTimePicker()
        {            
        }

        public new DateTimePickerFormat Format
        {
            get
            {
                return base.Format;
            }
            set
            {
                if (!Enabled)
                {
                    oldFormat = value;
                    return;
                }
                base.Format = value;
            }
        }
        public new string CustomFormat
        {
            get
            {
                return base.CustomFormat;
            }
            set
            {
                if (!Enabled)
                {
                    oldCustomFormat = value;
                    return;
                }
                base.CustomFormat = value;
            }
        }

        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                if (!value)
                {
                    if (base.Enabled)
                    {
                        oldFormat = Format;
                        oldCustomFormat = CustomFormat;
                        base.Format = DateTimePickerFormat.Custom;
                        base.CustomFormat = " ";
                    }
                }
                else
                {
                    if (!base.Enabled)
                    {
                        base.Format = oldFormat;
                        base.CustomFormat = oldCustomFormat;
                        // The restored format would show a date again, so the value is reset to
                        // the current time.
                        this.Value = DateTime.Now;
                    }
                }
                base.Enabled = value;
            }
        }
    }
}
