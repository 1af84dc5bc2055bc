using System.Windows.Forms;

namespace Plugin.EpsonFP90IIIRT.Admin
{
    /// <summary>
    /// Holds the RT settings page and the firmware page that the plug-in moves into the host's system parameters form.
    /// </summary>
    public partial class InjectingSystemParametersForm : Form
    {
        public InjectingSystemParametersForm()
        {
            InitializeComponent();
        }
    }
}
