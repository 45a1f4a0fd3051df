using System.Windows.Forms;

namespace Infrastructure.UI.Views
{
    /// <summary>
    /// Tells that the vendor service cannot be reached: Retry tries again, Cancel stops trying.
    /// </summary>
    public partial class ErrorView : Form
    {
        public ErrorView()
        {
            InitializeComponent();
            Text = Resources.Current["trialMaker"];
            Resources.Current.Apply(this);
        }
    }
}
