/*
 * Edits serial settings. The caller assigns DeviceSettings and IsInit before showing the dialog,
 * and Load copies them into the controls. OK builds a fresh DeviceSetting from the controls and
 * closes the dialog. A rejected baud rate keeps the dialog open, and Cancel leaves the passed
 * object as it was.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace QT_Controller
{
    /// <summary>
    /// デバイス設定ダイアログ
    /// </summary>
    public partial class Dlg_DeviceSetting : Form
    {
        /// <summary>
        /// 通信設定(OKで新しいインスタンスに置き換わる。キャンセル時は渡されたまま)
        /// </summary>
        public QTAK.DeviceSetting DeviceSettings { get; set; } = new QTAK.DeviceSetting();
        /// <summary>
        /// 接続中(入力不可)
        /// </summary>
        public bool IsInit { get; set; }

        public Dlg_DeviceSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 項目を登録して現在値を選択(該当なしは先頭)
        /// </summary>
        private static void SetItems(ComboBox Box, object Value, params object[] Items)
        {
            Box.Items.AddRange(Items);
            // SelectedItem matches by Equals on the boxed value, so a stored DataBits of 5 or
            // StopBits.None finds no item and the next line picks the first.
            Box.SelectedItem = Value;
            if (Box.SelectedIndex < 0) { Box.SelectedIndex = 0; }
        }
        private static object[] EnumItems(Type t) => Enum.GetValues(t).Cast<object>().ToArray();

        /// <summary>
        /// 表示時に現在の設定を反映(プロパティはコンストラクタの後で設定される)
        /// </summary>
        private void Dlg_DeviceSetting_Load(object sender, EventArgs e)
        {
            QTAK.DeviceSetting s = DeviceSettings;
            PortComboBox.Items.AddRange(SerialPort.GetPortNames());
            // The port and baud boxes are editable, so a value that is not in the list still shows
            // as typed text.
            PortComboBox.Text = s.PortName;
            BaudRateComboBox.Items.AddRange(new object[] { "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            BaudRateComboBox.Text = s.BaudRate.ToString();
            SetItems(DataBitsComboBox, s.DataBits, 7, 8);
            SetItems(ParityComboBox, s.ParityBit, EnumItems(typeof(Parity)));
            SetItems(StopBitsComboBox, s.StopBit, StopBits.One, StopBits.Two, StopBits.OnePointFive);
            SetItems(FlowControlComboBox, s.FlowControl, EnumItems(typeof(Handshake)));
            SetItems(TerminateComboBox, s.TS, EnumItems(typeof(QTAK.TERMINATE)));
            // NumericUpDown rejects values outside 1..60000, so a stored Wait of 0 shows as 1 and
            // 100000 as 60000.
            WaitNumericUpDown.Value = Math.Max(1, Math.Min(60000, s.Wait));
            // 接続中は変更不可
            groupBox1.Enabled = !IsInit;
        }

        /// <summary>
        /// OKクリック
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult, so returning here leaves the dialog open; text
            // such as "abc" or "0" is rejected.
            if (!int.TryParse(BaudRateComboBox.Text, out int BaudRate) || BaudRate <= 0)
            {
                MessageBox.Show("ボーレートが正しくありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // PortIndex becomes -1 when the typed port is not listed; the casts unbox the item
            // types given to SetItems.
            DeviceSettings = new QTAK.DeviceSetting
            {
                PortIndex = PortComboBox.Items.IndexOf(PortComboBox.Text),
                PortName = PortComboBox.Text,
                BaudRate = BaudRate,
                DataBits = (int)DataBitsComboBox.SelectedItem,
                ParityBit = (Parity)ParityComboBox.SelectedItem,
                StopBit = (StopBits)StopBitsComboBox.SelectedItem,
                FlowControl = (Handshake)FlowControlComboBox.SelectedItem,
                TS = (QTAK.TERMINATE)TerminateComboBox.SelectedItem,
                Wait = (int)WaitNumericUpDown.Value,
            };
            DialogResult = DialogResult.OK;
        }
    }
}
