using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QT_Controller;
using Xunit;

namespace QTController.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Menu items belong to the UI thread, so Enabled is read there.
        /// </summary>
        static bool Enabled(App app, string item) => Ui.Get(() => app.Ctl<ToolStripMenuItem>(item).Enabled);

        [Fact]
        public void OpenShowsStateLampsFollowAndCloseClears()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port))))
            {
                app.Connect();
                Assert.True(Enabled(app, "WindowToolStripMenuItem") && Enabled(app, "DeviceCloseToolStripMenuItem"));
                Assert.False(Enabled(app, "DeviceOpenToolStripMenuItem"));
                Assert.Equal("0", Ui.Get(() => app.Ctl<ToolStripStatusLabel>("StatusToolStripStatusLabel").Text));
                Assert.Equal("+00000000K,+00000000K,+00000000K", app.Text("textBox1"));
                Assert.Equal(new[] { 0, 0, 0 }, new[] { app.Pulse(0), app.Pulse(1), app.Pulse(2) });
                Assert.Equal(Color.Lime, app.Lamp("I3_3"));
                Assert.Equal(Color.LightGray, app.Lamp("I3_2"));

                Ui.Do(() => app.Dvc.Command_MovePulseAndGo(QTAK.AXIS.CH1, 300, 0, 0));
                Ui.Until(() => app.Lamp("I1_2") == Color.Lime && app.Lamp("I1_3") == Color.LightGray, what: "センサ表示の更新");

                app.Menu("クローズ");
                // Menu posts the click, so the test polls IsInit rather than assuming the close
                // has finished.
                Ui.Until(() => !app.Dvc.IsInit);
                Assert.True(Enabled(app, "DeviceOpenToolStripMenuItem"));
                Assert.Equal(Color.LightGray, app.Lamp("I1_2"));
                Assert.Equal("", app.Text("textBox1") + app.Text("textBox2"));
            }
        }

        /// <summary>
        /// With "sleep 30", socat creates the pty but nothing ever answers. With null, no Device is
        /// made and the port path does not exist. The test waits for a form titled with the
        /// expected exception name.
        /// </summary>
        [Theory]
        [InlineData("sleep 30", "ArgumentOutOfRangeException")]   // 応答しないポート
        [InlineData(null, "IOException")]                         // 存在しないポート
        public void OpenFailureShowsMatchingMessageAndStaysClosed(string silent, string caption)
        {
            using (var dev = silent == null ? null : new Device(silent))
            using (var app = new App(App.Params((2, dev?.Port ?? "/tmp/qtak-none"))))
            {
                app.Menu("オープン");
                Form box = Ui.Open<Form>(f => f.Text == caption);
                Ui.Do(() => box.Close());
                // The app's Port field may still be null, hence the ?. and the fallback to false.
                Ui.Until(() => !(Ui.Field<System.IO.Ports.SerialPort>(app.Dvc, "Port")?.IsOpen ?? false), what: "ポートを閉じる");
                Assert.False(app.Dvc.IsInit);
                Assert.True(Enabled(app, "DeviceOpenToolStripMenuItem"));
            }
        }

        [Fact]
        public void DeviceSettingsAreUsedAtOpenAndSaved()
        {
            using (var dev = new Device())
            {
                // There are no overrides, so the copy keeps the shipped port. The Cancel step
                // checks that this port is unchanged.
                string path = App.Params();
                using (var app = new App(path))
                {
                    app.Menu("設定");
                    var dlg = Ui.Open<Dlg_DeviceSetting>();
                    Ui.Do(() => Ui.Field<ComboBox>(dlg, "PortComboBox").Text = dev.Port);
                    Ui.Click(dlg, "キャンセル");
                    Ui.Until(() => !dlg.Visible, what: "キャンセル");
                    Assert.Equal("/dev/ttyUSB0", app.Dvc.DeviceSettings.PortName);
                    app.Menu("設定");
                    dlg = Ui.Open<Dlg_DeviceSetting>(f => f.Visible);
                    Ui.Do(() => Ui.Field<ComboBox>(dlg, "PortComboBox").Text = dev.Port);
                    Ui.Click(dlg, "OK");
                    Ui.Until(() => app.Dvc.DeviceSettings.PortName == dev.Port, what: "設定の反映");
                    app.Connect();
                }
                Assert.Equal(dev.Port, File.ReadAllLines(path)[2].Split(',')[1]);
            }
        }

        [Fact]
        public void QtakReportsErrorAnswerAndMissingAnswer()
        {
            using (var dev = new Device())
            {
                var q = new QTAK();
                q.DeviceSettings.PortName = dev.Port;
                Assert.Equal(0, q.OpenSerialConnection());
                Assert.Equal(0, q.Command_SetCommandResponse(QTAK.RESPONSE_MODE.ENABLE));
                Assert.Equal(-1, q.Command_SystemQuery("FOO", out string answer, out bool isAnswer));
                Assert.Equal(("!1", true), (answer, isAnswer));
                Assert.Equal(-13, q.Command_SystemQuery("", out answer, out isAnswer));
                Assert.False(isAnswer);
                Assert.Equal(0, q.Command_GetSensorStatus(QTAK.AXIS.ALL));
                Assert.True(q.NowSensorStatus[2].IsOrigin && !q.NowSensorStatus[2].IsNotOrigin);
                q.CloseSerialConnection();
            }
        }
    }
}
