// Stand-in for the VS2015 blue theme of DockPanelSuite: its NuGet package
// DockPanelSuite.ThemeVS2015 is not served, and DockPanelSuite 3.1.1 holds no public theme.
// Built only from the library's public API. Plain flat drawing, no images: the pane strip draws
// one tab per document (TabText), highlights the active one and hit-tests them, so a click on a
// tab activates its window. Auto-hide strips and drag indicators are left bare.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2015BlueTheme : ThemeBase
    {
        internal static readonly Color Back = Color.FromArgb(41, 57, 85);
        internal static readonly Color Active = Color.FromArgb(255, 242, 157);
        internal static readonly Color Muted = Color.FromArgb(204, 213, 240);
        internal static readonly Color Inactive = Color.FromArgb(77, 96, 130);

        public VS2015BlueTheme()
        {
            var f = new Factory();
            var x = Extender;
            x.AutoHideStripFactory = f;
            x.AutoHideWindowFactory = f;
            x.DockIndicatorFactory = f;
            x.DockOutlineFactory = f;
            x.DockPaneCaptionFactory = f;
            x.DockPaneStripFactory = f;
            x.DockPaneSplitterControlFactory = f;
            x.DockWindowFactory = f;
            x.PaneIndicatorFactory = f;
            x.PanelIndicatorFactory = f;
            x.WindowSplitterControlFactory = f;
        }

        internal static void Fill(Graphics g, Color c, Rectangle r)
        {
            using (var b = new SolidBrush(c)) g.FillRectangle(b, r);
        }

        sealed class Factory :
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IDockOutlineFactory,
            DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IDockPaneStripFactory,
            DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IDockWindowFactory,
            DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory,
            DockPanelExtender.IWindowSplitterControlFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel p) { return new AutoStrip(p); }
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel p) { return new DockPanel.AutoHideWindowControl(p); }
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler h) { return new DockPanel.DockDragHandler.DockIndicator(h); }
            public DockOutlineBase CreateDockOutline() { return new Outline(); }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane p) { return new Caption(p); }
            public DockPaneStripBase CreateDockPaneStrip(DockPane p) { return new Strip(p); }
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane p) { return new DockPane.SplitterControlBase(p) { BackColor = Back }; }
            public DockWindow CreateDockWindow(DockPanel p, DockState s) { return new Window(p, s); }
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase t) { return null; }
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle d, ThemeBase t) { return null; }
            public SplitterBase CreateSplitterControl(ISplitterHost h) { return new Splitter(h); }
        }

        sealed class Window : DockWindow
        {
            public Window(DockPanel p, DockState s) : base(p, s) { }
        }

        sealed class Outline : DockOutlineBase
        {
            /// <summary>
            /// These are empty, so nothing previews where a dragged window would dock. The
            /// library's outline draws a translucent rectangle at the drop target.
            /// </summary>
            protected override void OnShow() { }
            protected override void OnClose() { }
        }

        sealed class Splitter : SplitterBase
        {
            readonly ISplitterHost host;
            public Splitter(ISplitterHost h) { host = h; BackColor = Back; }
            protected override int SplitterSize
            {
                get { var m = host.DockPanel.Theme.Measures; return host.IsDockWindow ? m.SplitterSize : m.AutoHideSplitterSize; }
            }
            protected override void StartDrag() { host.DockPanel.BeginDrag(host, Parent.RectangleToScreen(Bounds)); }
        }

        sealed class AutoStrip : AutoHideStripBase
        {
            // The strip spans the whole panel and relies on Control.Region, which Mono ignores:
            // keep it behind the dock windows so it does not hide them.
            public AutoStrip(DockPanel p) : base(p)
            {
                BackColor = Back;
                p.Layout += delegate
                {
                    if (Parent == p && p.Controls.GetChildIndex(this) != p.Controls.Count - 1) SendToBack();
                };
            }
            protected override int MeasureHeight() { return Font.Height + 6; }
            protected override IDockContent HitTest(Point pt) { return null; }
            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }
        }

        /// <summary>
        /// Draws only the caption text on a flat fill. The library's VS2015 caption also draws
        /// close, auto-hide and options buttons, so panes themed by this stub have none of them.
        /// </summary>
        sealed class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane p) : base(p)
            {
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            }
            protected override int MeasureHeight() { return Font.Height + 6; }
            protected override void OnRefreshChanges() { Invalidate(); }
            protected override void OnPaint(PaintEventArgs e)
            {
                bool on = DockPane.IsActivated;
                Fill(e.Graphics, on ? Active : Inactive, ClientRectangle);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, on ? Color.Black : Color.White,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }

        sealed class Strip : DockPaneStripBase
        {
            public Strip(DockPane p) : base(p)
            {
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            }

            protected override int MeasureHeight() { return Font.Height + 8; }
            /// <summary>
            /// This only repaints and never scrolls. Tabs that run past the strip's right edge stay
            /// hidden and cannot be clicked. The library's strip shifts its tabs to bring the
            /// content into view and offers a window-list button for the overflow.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content) { Invalidate(); }
            protected override void OnRefreshChanges() { Invalidate(); }

            string TabText(int i) { return Tabs[i].Content.DockHandler.TabText ?? ""; }

            // Tabs are laid out left to right, each as wide as its text plus a margin.
            Rectangle TabRect(int i)
            {
                int x = 2;
                for (int k = 0; k < i; k++)
                    x += TextRenderer.MeasureText(TabText(k), Font).Width + 17;
                return new Rectangle(x, 2, TextRenderer.MeasureText(TabText(i), Font).Width + 16, Height - 2);
            }

            protected override int HitTest(Point pt)
            {
                for (int i = 0; i < Tabs.Count; i++)
                    if (TabRect(i).Contains(pt)) return i;
                return -1;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int i = Tabs.IndexOf(tab);
                return i < 0 ? Rectangle.Empty : TabRect(i);
            }

            public override GraphicsPath GetOutline(int index)
            {
                var path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(index >= 0 && index < Tabs.Count ? TabRect(index) : ClientRectangle));
                return path;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                Color hi = DockPane.IsActivated ? Active : Muted;
                g.Clear(Back);
                for (int i = 0; i < Tabs.Count; i++)
                {
                    bool on = Tabs[i].Content == DockPane.ActiveContent;
                    Rectangle r = TabRect(i);
                    Fill(g, on ? hi : Inactive, r);
                    TextRenderer.DrawText(g, TabText(i), Font, r, on ? Color.Black : Color.White,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
                Fill(g, hi, new Rectangle(0, Height - 2, Width, 2));
            }
        }
    }
}
