using System.IO;
using System.Linq;
using System.Windows.Forms;
using QT_Controller;
using Xunit;

namespace QTController.Tests
{
    /// <summary>ウィンドウメニュー: 速度設定、パラメータスイッチ、ターミナル</summary>
    public class MenuTests
    {
        static NumericUpDown[] Boxes(Form dlg) => Ui.Get(() => Ui.All(dlg).OfType<NumericUpDown>().ToArray());

        [Fact]
        public void NewMinimumSpeedDrivesTheNextJogAndIsKept()
        {
            using (var dev = new Device())
            {
                string path = App.Params((2, dev.Port), (10, "200"));
                using (var app = new App(path))
                {
                    app.Connect();
                    app.Menu("速度設定");
                    var dlg = Ui.Open<Dlg_StageSpeedSetting>();
                    Assert.Equal(new decimal[] { 200, 3000, 100 }, Ui.Get(() => Boxes(dlg).Take(3).Select(n => n.Value).ToArray()));
                    Ui.Do(() => Boxes(dlg)[0].Value = 2000);
                    Ui.Click(dlg, "OK");
                    Ui.Until(() => !dlg.Visible);
                    var pad = app.Ctl<Wd_ControllPad>("WdCtrlPad");
                    Ui.Hold(Ui.Field<Button>(pad, "XpButton"), 500);
                    Ui.Until(() => !app.Dvc.IsBusy);
                    Assert.InRange(app.Pulse(0), 800, 1600);
                }
                Assert.Equal("2000", File.ReadAllLines(path)[10].Split(',')[1]);
                // A fresh App on the same file must load the saved minimum.
                using (var app = new App(path)) { Assert.Equal(2000, app.Dvc.StageSpeedSetting[0].Minimum); }
            }
        }

        [Fact]
        public void ParameterSwitchesAreShownAndWritten()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port))))
            {
                app.Connect();
                app.Menu("パラメータスイッチ");
                var dlg = Ui.Open<Wd_ParameterControll>();
                Assert.Equal(new decimal[] { 0, 1, 0, 0, 1, 0, 0, 0 }, Ui.Get(() => Boxes(dlg).Select(n => n.Value).ToArray()));
                Ui.Do(() => Boxes(dlg)[3].Value = 7);
                Ui.Click(dlg, "書込");
                Ui.Do(() => Boxes(dlg)[3].Value = 0);
                Ui.Click(dlg, "読込");
                Assert.Equal(7, Ui.Get(() => Boxes(dlg)[3].Value));
            }
        }

        [Fact]
        public void TerminalShowsAnswersErrorsAndMissingAnswers()
        {
            using (var dev = new Device())
            using (var app = new App(App.Params((2, dev.Port))))
            {
                app.Connect();
                app.Menu("ターミナル");
                var dlg = Ui.Open<Wd_SerialTerminal>();
                foreach (string cmd in new[] { "Q:", "FOO", "" })
                {
                    Ui.Do(() => Ui.Field<TextBox>(dlg, "CommandTextBox").Text = cmd);
                    Ui.Click(dlg, "送信");
                }
                string[] log = Ui.Get(() => Ui.Field<TextBox>(dlg, "LogTextBox").Lines);
                Assert.Equal(new[] { "> Q:", "< +00000000K,+00000000K,+00000000K", "> FOO", "< !1", "> ", "応答なし", "" }, log);
            }
        }
    }
}
