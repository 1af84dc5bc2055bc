using System.Windows.Forms;

namespace Plugin.EpsonFP90IIIRT.Admin
{
    /// <summary>
    /// Holds the RT page that the plug-in moves into the host's transactions form.
    /// </summary>
    public partial class InjectingTransactionsForm : Form
    {
        public InjectingTransactionsForm()
        {
            InitializeComponent();
        }
    }
}
