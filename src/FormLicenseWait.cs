/*
 * Small window that shows a single label while the licence is being checked.
 */
using System.Windows.Forms;

namespace TsuQuest
{
    public partial class FormLicenseWait : Form
    {
        public FormLicenseWait()
        {
            InitializeComponent();
        }
    }
}
