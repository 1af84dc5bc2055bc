using System.Windows.Forms;

namespace Plugin.EpsonFP90IIIRT.Admin
{
    /// <summary>
    /// Holds the RT page that the plug-in moves into the host's payments form.
    /// </summary>
    public partial class InjectingPaymentsForm : Form
    {
        public InjectingPaymentsForm()
        {
            InitializeComponent();
        }
    }
}
