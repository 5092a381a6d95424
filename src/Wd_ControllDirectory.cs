/*
 * Docked window that requests a single-axis move to a typed target in mm. ChangeInitializeStatus
 * fills the axis list and syncs the radios from DvcQTA.MoveSetting. After that, the radios update
 * that setting directly. MovePosition carries only the axis index and Target, so the absolute or
 * relative choice has to be read from that setting.
 */
using System;
using System.Linq;
using WeifenLuo.WinFormsUI.Docking;

namespace QT_Controller
{
    /*--------------------------------------------------------------------------------
    *                          ステージ制御(ダイレクト移動)
    --------------------------------------------------------------------------------*/
    public partial class Wd_ControllDirectory : DockContent
    {
        /*** イベント *******/
        public delegate void MovePositionEventHandler(object sender, EventArgs e, QTAK.AXIS Axis, double TargetPosition);
        public event MovePositionEventHandler MovePosition;     // 移動ボタン押下
        public event EventHandler StageStopButtonEvent;         // 停止ボタン押下

        /*** クラス宣言 *******/
        private QTAK DvcQTA;            // 精密ステージモジュール
        /// <summary>
        /// Last accepted target, rounded to 3 decimals; it stays 0 until valid text is entered.
        /// </summary>
        private double Target;          // 目標位置(mm)

        public Wd_ControllDirectory(ref QTAK DvcQTA)
        {
            InitializeComponent();
            this.DvcQTA = DvcQTA;
        }

        /// <summary>
        /// 接続中のみ操作可能にし、選択できる軸を有効軸数に合わせる
        /// </summary>
        public void ChangeInitializeStatus(bool IsInit, QTAK.AXIS EnableAxis)
        {
            // The prior selection is kept so it survives the refill. On the first call it is -1
            // and clamps to 0. With Z selected (2) and EnableAxis cast to 1, the list becomes X, Y
            // and the index clamps to 1, which is Y.
            int Index = AxisComboBox.SelectedIndex;
            AxisComboBox.Items.Clear();
            AxisComboBox.Items.AddRange(new object[] { "X", "Y", "Z" }.Take((int)EnableAxis + 1).ToArray());
            AxisComboBox.SelectedIndex = Math.Max(0, Math.Min(Index, AxisComboBox.Items.Count - 1));

            // 移動方式は設定ファイル読込後のMoveSettingから表示
            RelativeRadioButton.Checked = DvcQTA.MoveSetting.MovePattern == QTAK.PATTERN.RELATIVE;
            // Unchecking Relative does not check Absolute by itself, so both are set explicitly.
            AbsoluteRadioButton.Checked = !RelativeRadioButton.Checked;

            foreach (System.Windows.Forms.Control c in Controls) { c.Enabled = IsInit; }
        }

        /*** 目標位置の入力確定(不正な値は直前の値に戻す) *******/
        private void TargetTextBox_Leave(object sender, EventArgs e)
        {
            // Text that does not parse leaves Target unchanged, so the box reverts to the last
            // good value; 12.34567 is stored as 12.346.
            if (double.TryParse(TargetTextBox.Text, out double Value)) { Target = Math.Round(Value, 3); }
            TargetTextBox.Text = Target.ToString(Form1.DIGIT);
        }
        /*** 「絶対」「相対」切替 *******/
        private void PatternRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            DvcQTA.MoveSetting.MovePattern = RelativeRadioButton.Checked ? QTAK.PATTERN.RELATIVE : QTAK.PATTERN.ABSOLUTE;
        }
        /*** 「移動」クリック *******/
        private void MoveButton_Click(object sender, EventArgs e)
        {
            // Commits the box text first, so the move always uses the parsed and rounded value.
            TargetTextBox_Leave(sender, e);
            MovePosition?.Invoke(sender, e, (QTAK.AXIS)AxisComboBox.SelectedIndex, Target);
        }
        /*** 「停止」クリック *******/
        private void StopButton_Click(object sender, EventArgs e)
        {
            StageStopButtonEvent?.Invoke(sender, e);
        }
    }
}
