/*
 * Drives the pad and direct-move windows of an App connected to a Device through its port, then
 * checks pulse counts, lamps and which controls are enabled. Each pair passed to App.Params sets
 * the value of one settings line. Moves are followed by a wait on Dvc.IsBusy, so positions are
 * read only after motion ends.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QT_Controller;
using Xunit;

namespace QTController.Tests
{
    /// <summary>コントロールパッドとダイレクト移動 (スタンドインに接続して操作)</summary>
    public class StageTests
    {
        static Button Btn(Control w, string name) => Ui.Field<Button>(w, name);
        static void Idle(App app) => Ui.Until(() => !app.Dvc.IsBusy, what: "移動終了");
        /// <summary>
        /// Asks the device for its status first, so the pulse is the device's current count rather
        /// than the one the App last showed; comparing the two shows that motion has really
        /// stopped.
        /// </summary>
        static int DevicePulse(App app, int axis) => Ui.Get(() => { app.Dvc.Command_GetStatusAxis(out bool _); return app.Dvc.StagePositions[axis].Pulse; });
        static void MoveTo(Wd_ControllDirectory w, int axis, string mm, string pattern)
        {
            Ui.Do(() => { Ui.Field<ComboBox>(w, "AxisComboBox").SelectedIndex = axis; Ui.Field<TextBox>(w, "TargetTextBox").Text = mm; });
            Ui.Click(w, pattern);
            Ui.Click(w, "移動");
        }

        [Fact]
        public void JogRunsAtMinimumSpeedWhileHeldAndStopsOnRelease()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port), (10, "1000"))))
            {
                app.Connect();
                var pad = app.Ctl<Wd_ControllPad>("WdCtrlPad");
                Ui.Hold(Btn(pad, "XpButton"), 600);
                Idle(app);
                int p = app.Pulse(0);
                Assert.InRange(p, 400, 1100);
                // Any motion that continued after release would show up during this extra wait as
                // a mismatch between the device count and the displayed count.
                Thread.Sleep(300);
                Assert.Equal(p, DevicePulse(app, 0));
            }
        }

        [Fact]
        public void HighSpeedJogRunsToTheLimitAndItsLampLights()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port), (11, "100000"))))
            {
                app.Connect();
                var pad = app.Ctl<Wd_ControllPad>("WdCtrlPad");
                Ui.Do(() => Ui.Field<CheckBox>(pad, "HighCheckBox").Checked = true);
                // The button is pressed without being released, so the jog keeps running until the
                // limit value is shown.
                Ui.Mouse(Btn(pad, "XmButton"), true);
                Ui.Until(() => app.Text("textBox2") == "-50000", what: "限界");
                Ui.Mouse(Btn(pad, "XmButton"), false);
                Ui.Until(() => app.Lamp("I1_1") == Color.Lime, what: "逆限界ランプ");
            }
        }

        [Fact]
        public void DiagonalMovesXAndYAndOriginReturnsY()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port))))
            {
                app.Connect();
                var pad = app.Ctl<Wd_ControllPad>("WdCtrlPad");
                Ui.Hold(Btn(pad, "XpYmButton"), 500);
                Idle(app);
                // X moves up and Y moves down by nearly equal amounts: their sum stays within 30
                // pulses, and Z does not move.
                Assert.True(app.Pulse(0) > 100 && app.Pulse(1) < -100);
                Assert.InRange(app.Pulse(0) + app.Pulse(1), -30, 30);
                Assert.Equal(0, app.Pulse(2));
                // Origin return on Y must zero only Y, leave X where the diagonal move left it,
                // and light lamp I2_3.
                Ui.Click(pad, "Y 原点");
                Idle(app);
                Assert.Equal(0, app.Pulse(1));
                Assert.NotEqual(0, app.Pulse(0));
                Ui.Until(() => app.Lamp("I2_3") == Color.Lime, what: "原点ランプ");
            }
        }

        [Fact]
        public void DirectMoveConvertsMillimetresByResolution()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port), (20, "1"))))
            {
                app.Connect();
                var w = app.Ctl<Wd_ControllDirectory>("WdCtrlDirc");
                MoveTo(w, 0, "10", "絶対");
                Idle(app);
                Assert.Equal(5000, app.Pulse(0));
                Assert.Equal("10.000", Ui.Get(() => Ui.Field<TextBox>(w, "TargetTextBox").Text));
                MoveTo(w, 1, "1", "絶対");
                Idle(app);
                MoveTo(w, 1, "-2.5", "相対");
                Idle(app);
                Assert.Equal(-1500, app.Pulse(1));
                Assert.Equal(5000, app.Pulse(0));
            }
        }

        [Fact]
        public void EitherStopButtonHaltsALongMove()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port))))
            {
                app.Connect();
                var w = app.Ctl<Wd_ControllDirectory>("WdCtrlDirc");
                // The pad and the direct window each have a stop button. Each pass starts from
                // wherever the previous one stopped, so the start position is read again from the
                // device.
                foreach (Control stop in new Control[] { app.Ctl<Wd_ControllPad>("WdCtrlPad"), w })
                {
                    int start = DevicePulse(app, 0);
                    MoveTo(w, 0, "90", "絶対");
                    Thread.Sleep(400);
                    Ui.Click(stop, "停止");
                    Idle(app);
                    Assert.InRange(app.Pulse(0), start + 300, 40000);
                    Assert.Equal(app.Pulse(0), DevicePulse(app, 0));
                }
            }
        }

        [Fact]
        public void ControlsFollowConnectionAndAxisCount()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port)), "2軸"))
            {
                var pad = app.Ctl<Wd_ControllPad>("WdCtrlPad");
                var w = app.Ctl<Wd_ControllDirectory>("WdCtrlDirc");
                Assert.DoesNotContain(Ui.Get(() => Ui.All(pad).Concat(Ui.All(w)).Where(c => c.Enabled && !(c is Label)).ToList()), c => true);
                app.Connect();
                // With two axes connected, the X and Y buttons are enabled and every Z button
                // stays disabled.
                bool[] on = Ui.Get(() => new[] { "XmButton", "YpButton", "XpYpButton", "YOriginButton", "ZmButton", "ZpButton", "ZOriginButton" }.Select(n => Btn(pad, n).Enabled).ToArray());
                Assert.Equal(new[] { true, true, true, true, false, false, false }, on);
                Assert.Equal(new object[] { "X", "Y" }, Ui.Get(() => Ui.Field<ComboBox>(w, "AxisComboBox").Items.Cast<object>().ToArray()));
                Assert.True(Ui.Get(() => Btn(w, "MoveButton").Enabled));
            }
        }

        [Fact]
        public void MovePatternIsSavedOnClosingAndComesBack()
        {
            string path = App.Params();
            using (var app = new App(path))
            {
                Ui.Click(app.Ctl<Wd_ControllDirectory>("WdCtrlDirc"), "相対");
            }
            Assert.Equal("1", System.IO.File.ReadAllLines(path)[22].Split(',')[1]);
            using (var app = new App(path))
            {
                Assert.True(Ui.Get(() => Ui.Field<RadioButton>(app.Ctl<Wd_ControllDirectory>("WdCtrlDirc"), "RelativeRadioButton").Checked));
            }
        }
    }
}
