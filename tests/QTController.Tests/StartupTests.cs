using System.IO;
using System.Linq;
using System.Windows.Forms;
using QT_Controller;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace QTController.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartLoadsSettingsAndShowsBothDockedWindows()
        {
            using (var app = new App(App.Params((23, "2"), (10, "700"), (11, "4000"), (12, "150"))))
            {
                Assert.Equal("2軸", app.ChoiceShown);
                QTAK.StageSpeed x = app.Dvc.StageSpeedSetting[0];
                Assert.Equal((700, 4000, 150), (x.Minimum, x.Maximum, x.WaitTime));
                DockPanel dock = app.Ctl<DockPanel>("dockPanel1");
                Assert.Equal(2, Ui.Get(() => dock.Documents.Count()));
                foreach (DockContent w in new DockContent[] { app.Ctl<Wd_ControllPad>("WdCtrlPad"), app.Ctl<Wd_ControllDirectory>("WdCtrlDirc") })
                {
                    Ui.Do(() => w.Activate());
                    Assert.True(Ui.Get(() => w.Visible && w.Pane.ActiveContent == w));
                }
                app.Menu("このソフトウェアについて");
                Dlg_AboutSoftware about = Ui.Open<Dlg_AboutSoftware>();
                Assert.Contains(Ui.All(about).ToList(), c => c.Text.Contains(Form1.VERSION));
            }
        }

        [Fact]
        public void AxisCountAndSpeedAreSavedAndReadBack()
        {
            string path = App.Params((10, "600"));
            using (var app = new App(path, "1軸")) { }
            string[] lines = File.ReadAllLines(path);
            Assert.Equal("1", lines[23].Split(',')[1]);
            Assert.Equal("600", lines[10].Split(',')[1]);
            using (var app = new App(path))
            {
                Assert.Equal("1軸", app.ChoiceShown);
                Assert.Equal(600, app.Dvc.StageSpeedSetting[0].Minimum);
            }
        }

        [Fact]
        public void CsvIsReadTransposedWithShortLinesPadded()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "a,b,c\nd\ne,f\n");
            // The transposed read indexes data by column, then row, so data[1, 2] is f, the second
            // field of the third line; the short line d is padded with empty strings to width 3.
            string[,] data = FileIO.ReadCSVData(path, ",", FileIO.TRANSPOSE.ENABLE, FileIO.ENCODE.UTF_8, out int ret);
            Assert.Equal(0, ret);
            Assert.Equal(new[] { 3, 3 }, new[] { data.GetLength(0), data.GetLength(1) });
            Assert.Equal(("f", "", "c"), (data[1, 2], data[1, 1], data[2, 0]));
            // Writing with transpose restores the original rows, padded to three fields, and puts
            // the UTF-8 byte order mark first.
            FileIO.WriteCSVData(path, data, ",", FileIO.POSTSCRIPT.DISABLE, FileIO.TRANSPOSE.ENABLE, FileIO.ENCODE.UTF_8, FileIO.BOM.ENABLE, out ret);
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(path).Take(3));
            Assert.Equal(new[] { "a,b,c", "d,,", "e,f," }, File.ReadAllLines(path));
        }
    }
}
