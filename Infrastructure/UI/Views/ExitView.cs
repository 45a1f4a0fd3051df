using System.Windows.Forms;

namespace Infrastructure.UI.Views
{
    /// <summary>
    /// Asks whether to leave the wizard: OK exits, Cancel stays.
    /// </summary>
    public partial class ExitView : Form
    {
        public ExitView()
        {
            InitializeComponent();
            Text = Resources.Current["trialMaker"];
            Resources.Current.Apply(this);
        }
    }
}
