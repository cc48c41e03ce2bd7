// Stand-in for the Janus WinForms ribbon and dock controls (not served by any registry).
// Only the members the program uses: tabs, groups, commands, the control-box menu and the status bar,
// drawn with plain WinForms controls; a click raises Click; Visible and Enabled are honoured.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.Common
{
    public enum VisualStyle { Standard, Office2003, Office2007, Office2010 }
}

namespace Janus.Windows.Ribbon
{
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(CommandBase command) { this.Command = command; }
        public CommandBase Command { get; private set; }
    }

    public enum CommandSizeStyle { Default, Small, Large }

    public class SuperTipSettings { public object ImageListProvider { get; set; } }

    public class SuperTipComponent
    {
        public int AutoPopDelay { get; set; }
        public Font Font { get; set; }
        public ImageList ImageList { get; set; }
    }

    /// <summary>Phần tử của ribbon: báo cho ribbon vẽ lại khi thay đổi.</summary>
    public abstract class RibbonElement : Component
    {
        private string text = "";
        private bool visible = true, enabled = true;
        internal event EventHandler Changed;
        public string Key { get; set; }
        public string Name { get; set; }
        public string Text { get { return this.text; } set { this.text = value; this.OnChanged(); } }
        public bool Visible { get { return this.visible; } set { this.visible = value; this.OnChanged(); } }
        public bool Enabled { get { return this.enabled; } set { this.enabled = value; this.OnChanged(); } }
        public SuperTipSettings SuperTipSettings { get; } = new SuperTipSettings();
        internal void OnChanged() { this.Changed?.Invoke(this, EventArgs.Empty); }
    }

    public abstract class CommandBase : RibbonElement
    {
        public event CommandEventHandler Click;
        /// <summary>
        /// Icon, KeyTip and SizeStyle are only stored, so commands appear as plain text buttons.
        /// Janus draws command icons and key tips.
        /// </summary>
        public Icon Icon { get; set; }
        public string KeyTip { get; set; }
        public CommandSizeStyle SizeStyle { get; set; }
        internal void RaiseClick() { this.Click?.Invoke(this, new CommandEventArgs(this)); }
    }

    public class ButtonCommand : CommandBase { }
    public class DropDownCommand : CommandBase { }

    public class StatusBarPanel : CommandBase { public int Width { get; set; } = 100; }

    public class ElementCollection<T> : List<T> where T : RibbonElement
    {
        internal event EventHandler Changed;
        /// <summary>
        /// Only AddRange hooks each element and raises Changed. The Add, Insert, Remove and Clear
        /// inherited from List&lt;T&gt; redraw nothing, unlike Janus, whose ribbon follows every
        /// change to its collections.
        /// </summary>
        public new void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items) { base.Add(item); item.Changed += (s, e) => this.Changed?.Invoke(this, e); }
            this.Changed?.Invoke(this, EventArgs.Empty);
        }
        internal void Hook(EventHandler handler) { this.Changed += handler; }
    }

    public class RibbonGroup : RibbonElement
    {
        public RibbonGroup() { this.Commands.Hook((s, e) => this.OnChanged()); }
        public ElementCollection<CommandBase> Commands { get; } = new ElementCollection<CommandBase>();
        public SuperTipSettings DialogButtonSuperTipSettings { get; } = new SuperTipSettings();
    }

    public class RibbonTab : RibbonElement
    {
        public RibbonTab() { this.Groups.Hook((s, e) => this.OnChanged()); }
        public ElementCollection<RibbonGroup> Groups { get; } = new ElementCollection<RibbonGroup>();
    }

    public class ControlBoxMenu
    {
        public ElementCollection<CommandBase> LeftCommands { get; } = new ElementCollection<CommandBase>();
        public SuperTipSettings SuperTipSettings { get; } = new SuperTipSettings();
    }

    /// <summary>Ribbon: nút menu hệ thống, một trang cho mỗi tab hiện, một hộp cho mỗi nhóm.</summary>
    public class Ribbon : Control, ISupportInitialize
    {
        private readonly Button btnMenu = new Button { Text = "≡", Dock = DockStyle.Left, Width = 36 };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private bool dangKhoiTao;

        public Ribbon()
        {
            this.Dock = DockStyle.Top;
            this.Height = 130;
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.btnMenu);
            this.btnMenu.ContextMenuStrip = this.menu;
            this.btnMenu.Click += (s, e) => this.menu.Show(this.btnMenu, new Point(0, this.btnMenu.Height));
            this.Tabs.Hook((s, e) => this.VeLai());
            this.ControlBoxMenu.LeftCommands.Hook((s, e) => this.VeLai());
        }

        public ElementCollection<RibbonTab> Tabs { get; } = new ElementCollection<RibbonTab>();
        public ControlBoxMenu ControlBoxMenu { get; } = new ControlBoxMenu();
        public SuperTipComponent SuperTipComponent { get; } = new SuperTipComponent();
        public ImageList ImageList { get; set; }
        public bool EnableGlassEffect { get; set; }
        public bool ShowCustomizeButton { get; set; }

        public void BeginInit() { this.dangKhoiTao = true; }
        public void EndInit() { this.dangKhoiTao = false; this.VeLai(); }

        private void VeLai()
        {
            if (this.dangKhoiTao || this.IsDisposed) return;
            RibbonTab chon = this.tabs.SelectedTab?.Tag as RibbonTab;
            this.SuspendLayout();
            foreach (TabPage cu in this.tabs.TabPages.Cast<TabPage>().ToList()) cu.Dispose();
            foreach (RibbonTab tab in this.Tabs.Where(t => t.Visible))
            {
                TabPage trang = new TabPage(tab.Text) { Tag = tab, Enabled = tab.Enabled };
                FlowLayoutPanel hang = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonGroup nhom in tab.Groups.Where(g => g.Visible))
                {
                    GroupBox hop = new Stubs.HopNhom(nhom.Text, nhom.Commands.Where(c => c.Visible).Select(this.TaoNut).ToList());
                    hop.Enabled = nhom.Enabled;
                    hang.Controls.Add(hop);
                }
                trang.Controls.Add(hang);
                this.tabs.TabPages.Add(trang);
                if (tab == chon) this.tabs.SelectedTab = trang;
            }
            this.menu.Items.Clear();
            foreach (CommandBase lenh in this.ControlBoxMenu.LeftCommands.Where(c => c.Visible))
            {
                ToolStripMenuItem muc = new ToolStripMenuItem(lenh.Text) { Tag = lenh, Enabled = lenh.Enabled };
                muc.Click += (s, e) => lenh.RaiseClick();
                this.menu.Items.Add(muc);
            }
            this.ResumeLayout();
        }

        private Button TaoNut(CommandBase lenh)
        {
            Button nut = new Button { Text = lenh.Text.Trim(), Tag = lenh, Enabled = lenh.Enabled, AutoSize = true };
            nut.Click += (s, e) => lenh.RaiseClick();
            return nut;
        }
    }

    public class RibbonStatusBar : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel trai = new FlowLayoutPanel { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel phai = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true };

        public RibbonStatusBar()
        {
            this.Dock = DockStyle.Bottom;
            this.Height = 26;
            this.Controls.Add(this.trai);
            this.Controls.Add(this.phai);
            this.LeftPanelCommands.Hook((s, e) => this.VeLai());
            this.RightPanelCommands.Hook((s, e) => this.VeLai());
        }

        public ElementCollection<CommandBase> LeftPanelCommands { get; } = new ElementCollection<CommandBase>();
        public ElementCollection<CommandBase> RightPanelCommands { get; } = new ElementCollection<CommandBase>();
        public SuperTipComponent SuperTipComponent { get; } = new SuperTipComponent();
        public Size ImageSize { get; set; }
        public Color Office2007CustomColor { get; set; }
        public bool ShowToolTips { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        private void VeLai()
        {
            if (this.IsDisposed) return;
            this.Ve(this.trai, this.LeftPanelCommands);
            this.Ve(this.phai, this.RightPanelCommands);
        }

        private void Ve(FlowLayoutPanel khung, IEnumerable<CommandBase> lenhs)
        {
            foreach (Control cu in khung.Controls.Cast<Control>().ToList()) cu.Dispose();
            foreach (CommandBase lenh in lenhs.Where(c => c.Visible))
            {
                Button o = new Button { Text = lenh.Text, Tag = lenh, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 22, Width = (lenh as StatusBarPanel)?.Width ?? 100 };
                o.FlatAppearance.BorderSize = 0;
                o.Click += (s, e) => lenh.RaiseClick();
                khung.Controls.Add(o);
            }
        }
    }
}

namespace Janus.Windows.UI.Dock
{
    public enum PanelVisualStyle { Standard, Office2003, Office2007 }

    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(Form form) { this.Form = form; }
        public Form Form { get; private set; }
    }

    public class MdiTabClosedEventArgs : MdiTabEventArgs
    {
        public MdiTabClosedEventArgs(Form form) : base(form) { }
    }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);
    public delegate void MdiTabClosedEventHandler(object sender, MdiTabClosedEventArgs e);

    public class PanelPadding { public int Bottom, Left, Right, Top; }
    public class TabbedMdiSettings { public bool ShowCloseButton { get; set; } }

    /// <summary>Theo dõi cửa sổ con MDI: báo MdiTabCreated khi một cửa sổ con mở, MdiTabClosed khi nó đóng.</summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        private Form container;

        public UIPanelManager(IContainer container) { container?.Add(this); }

        public event MdiTabEventHandler MdiTabCreated;
        public event MdiTabClosedEventHandler MdiTabClosed;
        public PanelPadding PanelPadding { get; } = new PanelPadding();
        public TabbedMdiSettings TabbedMdiSettings { get; } = new TabbedMdiSettings();
        /// <summary>
        /// TabbedMdi and TabbedMdiSettings are only stored. No tabs are drawn and the manager only
        /// raises MdiTabCreated and MdiTabClosed, whereas Janus shows MDI children as tabs when
        /// TabbedMdi is set.
        /// </summary>
        public bool TabbedMdi { get; set; }
        public PanelVisualStyle VisualStyle { get; set; }

        public ContainerControl ContainerControl
        {
            get { return this.container; }
            set
            {
                this.container = value as Form;
                if (this.container == null) return;
                this.container.ControlAdded += this.KhiThemControl;
                foreach (Control c in this.container.Controls) this.KhiThemControl(this.container, new ControlEventArgs(c));
            }
        }

        private void KhiThemControl(object sender, ControlEventArgs e)
        {
            // Cửa sổ con MDI được thêm vào MdiClient của form chứa.
            if (e.Control is MdiClient client)
                client.ControlAdded += (s, a) =>
                {
                    Form con = a.Control as Form;
                    if (con == null) return;
                    this.MdiTabCreated?.Invoke(this, new MdiTabEventArgs(con));
                    // Báo lúc thẻ đang đóng, khi cửa sổ con vẫn còn trong MdiChildren.
                    con.FormClosing += (s2, a2) => { if (!a2.Cancel) this.MdiTabClosed?.Invoke(this, new MdiTabClosedEventArgs(con)); };
                };
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
