/*
 * Lets the user pick one, two or three axes: the caller sets EnableAxis, Load marks it, and OK
 * writes the choice back.
 */
using System;
using System.Windows.Forms;

namespace QT_Controller
{
    /// <summary>
    /// 軸数選択ダイアログ
    /// </summary>
    public partial class Dlg_ChoiceNumOfAxis : Form
    {
        /// <summary>
        /// 有効軸数(CH1:1軸、CH2:2軸、CH3:3軸)
        /// </summary>
        public QTAK.AXIS EnableAxis { get; set; } = QTAK.AXIS.CH3;

        public Dlg_ChoiceNumOfAxis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示時に現在の軸数を選択(プロパティはコンストラクタの後で設定される)
        /// </summary>
        private void Dlg_ChoiceNumOfAxis_Load(object sender, EventArgs e)
        {
            radioButton1.Checked = EnableAxis == QTAK.AXIS.CH1;
            radioButton2.Checked = EnableAxis == QTAK.AXIS.CH2;
            // Any value other than CH1 or CH2, such as CH1CH2 or ALL, falls back to the three-axis
            // button.
            radioButton3.Checked = !radioButton1.Checked && !radioButton2.Checked;
        }

        /// <summary>
        /// OKクリック
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Runs before the button's DialogResult closes the dialog; closing from the title bar
            // skips it and leaves EnableAxis as set.
            EnableAxis = radioButton1.Checked ? QTAK.AXIS.CH1 : radioButton2.Checked ? QTAK.AXIS.CH2 : QTAK.AXIS.CH3;
        }
    }
}
