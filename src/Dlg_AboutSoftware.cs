/*
 * Shows the about box, filling the version and company labels from Form1 constants once the
 * designer layout exists.
 */
using System.Windows.Forms;

namespace QT_Controller
{
    /// <summary>
    /// バージョン情報
    /// </summary>
    public partial class Dlg_AboutSoftware : Form
    {
        public Dlg_AboutSoftware()
        {
            InitializeComponent();
            VersionLabel.Text = "バージョン: " + Form1.VERSION;
            CompanyLabel.Text = Form1.COMPANY;
        }
    }
}
