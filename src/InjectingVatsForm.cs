using System.Windows.Forms;

namespace Plugin.EpsonFP90IIIRT.Admin
{
    /// <summary>
    /// Holds the RT page that the plug-in moves into the host's VAT rates form.
    /// </summary>
    public partial class InjectingVatsForm : Form
    {
        public InjectingVatsForm()
        {
            InitializeComponent();
        }
    }
}
