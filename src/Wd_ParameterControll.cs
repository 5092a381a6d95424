/*
 * Dialog that shows the eight parameter values P0–P7 of DvcQTA in spinners built at run time. Read
 * asks the device for all parameters and then redisplays DvcQTA.ParameterSwitch. Write sends the
 * spinner values as ints. Nonzero return codes from either are shown in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace QT_Controller
{
    /// <summary>
    /// パラメータスイッチ
    /// </summary>
    public partial class Wd_ParameterControll : Form
    {
        private QTAK DvcQTA;                                // 精密ステージモジュール
        private NumericUpDown[] Switch = new NumericUpDown[8];  // P0～P7

        public Wd_ParameterControll(ref QTAK DvcQTA)
        {
            InitializeComponent();
            this.DvcQTA = DvcQTA;
            for (int i = 0; i < 8; i++)
            {
                tableLayoutPanel1.Controls.Add(new Label { Text = "P" + i, AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                // The ±999,999,999 range keeps every value inside int, so the (int) cast on write
                // cannot overflow.
                Switch[i] = new NumericUpDown { Minimum = -999999999, Maximum = 999999999, Width = 100, Margin = new Padding(3, 3, 12, 3) };
                tableLayoutPanel1.Controls.Add(Switch[i], 1, i);
            }
            UpdateSwitch();
        }

        /// <summary>
        /// 保持しているパラメータスイッチを表示
        /// </summary>
        private void UpdateSwitch()
        {
            for (int i = 0; i < 8; i++) { Switch[i].Value = DvcQTA.ParameterSwitch[i]; }
        }

        /// <summary>
        /// リターン値がエラーならメッセージ表示
        /// </summary>
        private static void CheckError(int ret)
        {
            if (ret != 0)
            {
                // ERR_TIMEOUT gets the no-response text and any other nonzero code gets the
                // error-response text; the code is appended in both cases.
                MessageBox.Show((ret == QTAK.ERR_TIMEOUT ? "応答がありません。" : "エラー応答を受信しました。") + " (" + ret + ")",
                                "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*** 「読込」クリック *******/
        private void ReadButton_Click(object sender, EventArgs e)
        {
            CheckError(DvcQTA.Command_ReadAllParameter());
            // Runs even after an error, showing whatever DvcQTA.ParameterSwitch then holds.
            UpdateSwitch();
        }
        /*** 「書込」クリック *******/
        private void WriteButton_Click(object sender, EventArgs e)
        {
            CheckError(DvcQTA.Command_WriteAllParameter(Switch.Select(n => (int)n.Value).ToArray()));
        }
    }
}
