/*
 * Edits per-axis speed and resolution on a shared QTAK instance. The constructor adds rows for X,
 * Y and Z between the header row and the button row, and fills them from the instance. OK writes
 * the rows back and, when the instance is connected, sends them to the controller. Cancel writes
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace QT_Controller
{
    /// <summary>
    /// 速度設定ダイアログ
    /// </summary>
    public partial class Dlg_StageSpeedSetting : Form
    {
        private QTAK DvcQTA;                                        // 精密ステージモジュール
        private NumericUpDown[,] Speed = new NumericUpDown[3, 3];   // [軸, 最小速度/最大速度/加減速時間]
        private ComboBox[] Pitch = new ComboBox[3];                 // 分解能

        public Dlg_StageSpeedSetting(ref QTAK DvcQTA)
        {
            InitializeComponent();
            this.DvcQTA = DvcQTA;

            // X,Y,Z各行の入力欄を生成して現在値を表示
            for (int i = 0; i < 3; i++)
            {
                // Column 0 holds the axis letter; rows 1 to 3 are X, Y and Z, leaving row 0 for
                // headers and row 4 for the buttons.
                tableLayoutPanel1.Controls.Add(new Label { Text = "XYZ".Substring(i, 1), AutoSize = true, Anchor = AnchorStyles.Left }, 0, i + 1);
                QTAK.StageSpeed s = DvcQTA.StageSpeedSetting[i];
                int[] Value = { s.Minimum, s.Maximum, s.WaitTime };
                for (int j = 0; j < 3; j++)
                {
                    Speed[i, j] = new NumericUpDown { Maximum = 999999, Width = 90, Dock = DockStyle.Fill };
                    // Clamped because NumericUpDown rejects values outside 0..999999; a stored -50
                    // shows as 0.
                    Speed[i, j].Value = Math.Max(0, Math.Min(999999, Value[j]));
                    tableLayoutPanel1.Controls.Add(Speed[i, j], j + 1, i + 1);
                }
                Pitch[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 96, Dock = DockStyle.Fill };
                Pitch[i].Items.AddRange(new object[] { "FULL(2um)", "HALF(1um)" });
                // Item index equals the PITCH_MODE value (FULL 0, HALF 1), which OK relies on when
                // it casts SelectedIndex back.
                Pitch[i].SelectedIndex = DvcQTA.StageResolutionSetting[i].PitchStg == QTAK.PITCH_MODE.HALF ? 1 : 0;
                tableLayoutPanel1.Controls.Add(Pitch[i], 4, i + 1);
            }
        }

        /// <summary>
        /// OKクリック: 設定を保持し、接続中ならコントローラへ送信
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                DvcQTA.StageSpeedSetting[i] = new QTAK.StageSpeed
                {
                    Minimum = (int)Speed[i, 0].Value,
                    Maximum = (int)Speed[i, 1].Value,
                    WaitTime = (int)Speed[i, 2].Value,
                };
                DvcQTA.StageResolutionSetting[i] = new QTAK.StageResolution { PitchStg = (QTAK.PITCH_MODE)Pitch[i].SelectedIndex };
            }
            // Both commands go to all axes. Their return codes are not checked, and the dialog
            // closes with OK either way.
            if (DvcQTA.IsInit)
            {
                DvcQTA.Command_SetStageSpeed(QTAK.AXIS.ALL);     // 速度設定
                DvcQTA.Command_SetPitchSetting(QTAK.AXIS.ALL);   // 分解能設定
            }
        }
    }
}
