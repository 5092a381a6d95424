/*
 * Docked jog pad that turns button presses into stage events without driving the stage itself. The
 * constructor groups the designer buttons into three arrays whose order encodes axis and
 * direction. It hooks the jog buttons to MouseDown and MouseUp, so a move starts on press and
 * JogStopButtonEvent fires on release. ChangeInitializeStatus enables buttons by the number of
 * usable axes, and the origin and stop buttons raise their own events on click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QT_Controller
{
    /*--------------------------------------------------------------------------------
    *                          ステージ制御(コントロールパッド)
    --------------------------------------------------------------------------------*/
    public partial class Wd_ControllPad : DockContent
    {
        /*** イベント *******/
        public delegate void JogMoveButtonEventHandler(object sender, EventArgs e, QTAK.AXIS Axis, QTAK.DIRECTION Direction, bool IsHigh);
        public delegate void JogMoveTwoButtonEventHandler(object sender, EventArgs e, QTAK.DIRECTION Direction1, QTAK.DIRECTION Direction2, bool IsHigh);
        public delegate void MoveOriginPositionButtonEventHandler(object sender, EventArgs e, QTAK.AXIS Axis);

        public event JogMoveButtonEventHandler JogMoveButtonEvent;                  // ジョグ移動ボタン押下
        public event JogMoveTwoButtonEventHandler JogMoveTwoButtonEvent;            // 二軸ジョグ移動ボタン押下
        public event EventHandler JogStopButtonEvent;                               // ジョグボタンを離した
        public event MoveOriginPositionButtonEventHandler MoveOriginPositionButtonEvent; // 原点移動ボタン押下
        public event EventHandler StageStopButtonEvent;                             // 停止ボタン押下

        /*** クラス宣言 *******/
        private QTAK DvcQTA;            // 精密ステージモジュール
        // 並び順が軸と方向を表す: 一軸は (AXIS)(i / 2)、(DIRECTION)(i % 2)
        private readonly Button[] JogButtons;
        // 二軸は X方向 (DIRECTION)(i % 2)、Y方向 (DIRECTION)(i / 2)
        private readonly Button[] TwoButtons;
        // 原点移動は (AXIS)i
        private readonly Button[] OriginButtons;

        public Wd_ControllPad(ref QTAK DvcQTA)
        {
            InitializeComponent();
            this.DvcQTA = DvcQTA;
            // Order is minus then plus per axis, so YpButton at index 3 gives axis 3/2 = 1 and
            // direction 3%2 = 1.
            JogButtons = new[] { XmButton, XpButton, YmButton, YpButton, ZmButton, ZpButton };
            // XpYmButton at index 1 gives X direction 1%2 = 1 and Y direction 1/2 = 0, the same
            // values the X+ and Y− single buttons produce.
            TwoButtons = new[] { XmYmButton, XpYmButton, XmYpButton, XpYpButton };
            OriginButtons = new[] { XOriginButton, YOriginButton, ZOriginButton };
            // ジョグボタンは押している間だけ移動
            foreach (Button b in JogButtons.Concat(TwoButtons))
            {
                b.MouseDown += JogButton_MouseDown;
                b.MouseUp += JogButton_MouseUp;
            }
        }

        /// <summary>
        /// 接続中のみ、有効軸のボタンを操作可能にする
        /// </summary>
        public void ChangeInitializeStatus(bool IsInit, QTAK.AXIS EnableAxis)
        {
            // 有効軸数 (CH1:1、CH2:2、CH3:3)。未接続は0
            int Num = IsInit ? (int)EnableAxis + 1 : 0;
            // Buttons for axis i/2 are enabled only when that axis is below Num; with Num 2, X and
            // Y stay on and Z is disabled.
            for (int i = 0; i < JogButtons.Length; i++) { JogButtons[i].Enabled = i / 2 < Num; }
            // Diagonal moves need both X and Y, hence at least two axes.
            foreach (Button b in TwoButtons) { b.Enabled = Num >= 2; }
            for (int i = 0; i < OriginButtons.Length; i++) { OriginButtons[i].Enabled = i < Num; }
            HighCheckBox.Enabled = StopButton.Enabled = IsInit;
        }

        /*** ジョグボタン押下 *******/
        private void JogButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a move, matching MouseUp, which only stops on the left
            // button.
            if (e.Button != MouseButtons.Left) { return; }
            int i = Array.IndexOf(JogButtons, sender);
            if (i >= 0)
            {
                JogMoveButtonEvent?.Invoke(sender, e, (QTAK.AXIS)(i / 2), (QTAK.DIRECTION)(i % 2), HighCheckBox.Checked);
            }
            else
            {
                // Only jog and diagonal buttons are wired to this handler, so a sender not in
                // JogButtons is one of TwoButtons.
                i = Array.IndexOf(TwoButtons, sender);
                JogMoveTwoButtonEvent?.Invoke(sender, e, (QTAK.DIRECTION)(i % 2), (QTAK.DIRECTION)(i / 2), HighCheckBox.Checked);
            }
        }
        /*** ジョグボタンを離した *******/
        private void JogButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { JogStopButtonEvent?.Invoke(sender, e); }
        }
        /*** 「原点」クリック *******/
        private void OriginButton_Click(object sender, EventArgs e)
        {
            // All three origin buttons share this handler; the sender's position in OriginButtons
            // is the axis.
            MoveOriginPositionButtonEvent?.Invoke(sender, e, (QTAK.AXIS)Array.IndexOf(OriginButtons, sender));
        }
        /*** 「停止」クリック *******/
        private void StopButton_Click(object sender, EventArgs e)
        {
            StageStopButtonEvent?.Invoke(sender, e);
        }
    }
}
