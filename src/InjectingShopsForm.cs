using System.Windows.Forms;

namespace Plugin.EpsonFP90IIIRT.Admin
{
    /// <summary>
    /// Holds the RT page that the plug-in moves into the host's shops form.
    /// </summary>
    public partial class InjectingShopsForm : Form
    {
        public InjectingShopsForm()
        {
            InitializeComponent();
        }
    }
}
