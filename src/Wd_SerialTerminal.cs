/*
 * Lets the user send a raw command line through the stage module handed to the constructor, then
 * logs what was sent and the reply. The form's AcceptButton is SendButton, so pressing Enter in
 * the box also sends.
 */
using System;
using System.Windows.Forms;

namespace QT_Controller
{
    /// <summary>
    /// シリアルターミナル
    /// </summary>
    public partial class Wd_SerialTerminal : Form
    {
        private QTAK DvcQTA;    // 精密ステージモジュール

        public Wd_SerialTerminal(ref QTAK DvcQTA)
        {
            InitializeComponent();
            this.DvcQTA = DvcQTA;
        }

        /// <summary>
        /// 送信クリック(Enterキー): コマンドを送信し、応答をログに追加
        /// </summary>
        private void SendButton_Click(object sender, EventArgs e)
        {
            string cmd = CommandTextBox.Text;
            DvcQTA.Command_SystemQuery(cmd, out string answer, out bool IsAnswer);
            LogTextBox.AppendText("> " + cmd + Environment.NewLine + (IsAnswer ? "< " + answer : "応答なし") + Environment.NewLine);
            // Selecting the sent text lets the next command overwrite it, or lets Enter resend it
            // unchanged.
            CommandTextBox.SelectAll();
            CommandTextBox.Focus();
        }
    }
}
