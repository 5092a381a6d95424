using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QT_Controller;

namespace QTController.Tests
{
    /// <summary>テスト全体で共有するUIスレッド(メッセージループ)</summary>
    static class Ui
    {
        /// <summary>
        /// A hidden control whose handle lives on the pump thread. Invoke on it runs delegates
        /// inside that thread's message loop.
        /// </summary>
        static readonly Control Pump;
        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control pump = null;
            var t = new Thread(() =>
            {
                // Exceptions thrown inside UI handlers are printed, and the loop keeps running
                // instead of the test process failing.
                Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);
                pump = new Control();
                pump.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            // WinForms forms and dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // Invoke needs the pump's handle, so the constructor waits until it exists. The thread
            // is a background thread, so its endless Application.Run never keeps the process
            // alive.
            ready.WaitOne();
            Pump = pump;
        }
        public static T Get<T>(Func<T> f) => (T)Pump.Invoke(f);
        public static void Do(Action a) => Pump.Invoke(a);
        /// <summary>
        /// Returns at once. Used where the action opens a modal dialog, because Invoke would not
        /// return until that dialog closed.
        /// </summary>
        public static void Post(Action a) => Pump.BeginInvoke(a);
        /// <summary>
        /// Evaluates cond on the UI thread every 50 ms. Once more than ms milliseconds pass (15 s
        /// by default), it throws TimeoutException with the text in what.
        /// </summary>
        public static void Until(Func<bool> cond, int ms = 15000, string what = "")
        {
            var sw = Stopwatch.StartNew();
            while (!Get(cond))
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("待ち時間切れ: " + what);
                Thread.Sleep(50);
            }
        }
        /// <summary>開いているフォームのうち型Tの最後のもの(現れるまで待つ)</summary>
        public static T Open<T>(Func<T, bool> match = null) where T : Form
        {
            T f = null;
            // Runs on the UI thread through Until. LastOrDefault takes the most recently opened
            // match, so a reopened dialog wins over an older hidden one.
            Until(() => (f = Application.OpenForms.OfType<T>().LastOrDefault(match ?? (_ => true))) != null, what: typeof(T).Name);
            return f;
        }
        /// <summary>
        /// Depth first: each control comes right before its own descendants, and this order fixes
        /// the indexes tests use.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        public static void Click(Control root, string text) => Do(() =>
        {
            (root as WeifenLuo.WinFormsUI.Docking.DockContent)?.Activate();   // タブを選んでから押す
            // First throws InvalidOperationException when no Button or RadioButton has exactly
            // this text.
            Control c = All(root).First(x => x.Text == text && (x is Button || x is RadioButton));
            if (c is Button b) b.PerformClick(); else ((RadioButton)c).PerformClick();
        });
        /// <summary>ボタンを押す/離す (マウス操作)</summary>
        public static void Mouse(Control c, bool down) => Do(() => c.GetType().GetMethod(down ? "OnMouseDown" : "OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) }));
        /// <summary>ボタンをms間押し続けて離す</summary>
        public static void Hold(Control button, int ms) { Mouse(button, true); Thread.Sleep(ms); Mouse(button, false); }
        /// <summary>
        /// Looks the field up on the object's runtime type, public or not. An unknown name makes
        /// GetValue throw NullReferenceException.
        /// </summary>
        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    /// <summary>擬似端末につないだコントローラのスタンドイン(socat経由)</summary>
    sealed class Device : IDisposable
    {
        /// <summary>
        /// Eight random hex digits give each Device its own pty path under /tmp.
        /// </summary>
        public readonly string Port = "/tmp/qtak-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly Process Socat;
        public Device(string exec = null)
        {
            exec = exec ?? "mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StageController.exe");
            Ui.Do(() => { });   // UIスレッド(X接続)を先に用意する: socat起動の直後に初期化すると止まることがある
            Socat = Process.Start(new ProcessStartInfo("socat", $"PTY,link={Port},raw,echo=0 EXEC:\"{exec}\"") { UseShellExecute = false });
            // The link exists only after socat has set up the pty, so callers can open Port once
            // this returns.
            Ui.Until(() => File.Exists(Port), what: Port);
        }
        /// <summary>
        /// Killing socat ends the session. The InvalidOperationException thrown when the process
        /// has already exited is ignored.
        /// </summary>
        public void Dispose() { try { Socat.Kill(); Socat.WaitForExit(); } catch (InvalidOperationException) { } }
    }

    /// <summary>設定ファイルを指定して起動したメインフォーム</summary>
    sealed class App : IDisposable
    {
        public Form1 Form;
        public readonly string ParamPath;
        public string ChoiceShown;   // 軸数選択ダイアログで最初に選ばれていた項目

        /// <summary>shippedのParameter.txtを元に、行番号→値を書き換えた設定ファイルを作る</summary>
        public static string Params(params (int line, string value)[] values)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parameter.txt"));
            foreach (var (line, value) in values) { lines[line] = lines[line].Split(',')[0] + "," + value; }
            string path = Path.GetTempFileName();
            // Written as UTF-8 with a byte-order mark to a new temp file. The path is returned so
            // the test can read the file after the App saves to it.
            File.WriteAllLines(path, lines, new System.Text.UTF8Encoding(true));
            return path;
        }

        public App(string paramPath, string choose = null)
        {
            ParamPath = paramPath;
            // The private ParamPath is set before Show, so Form1 reads and saves its settings in
            // this copy.
            Ui.Do(() => { Form = new Form1(); typeof(Form1).GetField("ParamPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, paramPath); });
            // Posted because showing the form brings up the modal axis-count dialog, which a
            // blocking Invoke would wait on.
            Ui.Post(() => Form.Show());
            Dlg_ChoiceNumOfAxis dlg = Ui.Open<Dlg_ChoiceNumOfAxis>();
            Ui.Until(() => dlg.Visible);
            // Records the radio button checked when the dialog opened, before choose can change
            // it.
            ChoiceShown = Ui.Get(() => Ui.All(dlg).OfType<RadioButton>().First(r => r.Checked).Text);
            if (choose != null) Ui.Click(dlg, choose);
            Ui.Click(dlg, "OK");
            Ui.Until(() => !dlg.Visible);
        }
        /// <summary>
        /// Read again from Form1's private DvcQTA field on each access.
        /// </summary>
        public QTAK Dvc => Ui.Field<QTAK>(Form, "DvcQTA");
        public T Ctl<T>(string name) => Ui.Field<T>(Form, name);
        public System.Drawing.Color Lamp(string name) => Ui.Get(() => Ctl<ToolStripStatusLabel>(name).BackColor);
        public string Text(string box) => Ui.Get(() => Ctl<TextBox>(box).Text);
        /// <summary>
        /// Axis 0 reads textBox2, axis 1 textBox3 and axis 2 textBox4. int.Parse throws on empty or
        /// non-numeric text.
        /// </summary>
        public int Pulse(int axis) => int.Parse(Text("textBox" + (axis + 2)));
        /// <summary>メニュー項目をクリック (モーダルダイアログが開いても戻る)</summary>
        public void Menu(string text) => Ui.Post(() => Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
            .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Text == text).PerformClick());
        /// <summary>デバイス > オープン (接続まで待つ)</summary>
        public void Connect()
        {
            Menu("オープン");
            Ui.Until(() => Dvc.IsInit, what: "オープン");
        }
        public void Dispose()
        {
            // Modal dialogs are closed before the main form. ToList copies the list first, because
            // closing forms changes OpenForms while it is being enumerated.
            Ui.Do(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); });
            Ui.Do(() => Form.Close());
        }
    }
}
