/*
 * Shows a form whose detail-view list loads 256 rows and its column headers from resources.
 */
using System.Windows.Forms;

namespace SuperGorillaMaker2.Util.ASM._65816
{
    public partial class Mnemonic : Form
    {
        public Mnemonic()
        {
            InitializeComponent();
        }
    }
}
