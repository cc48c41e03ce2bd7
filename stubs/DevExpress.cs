// Stand-in for the DevExpress bars and ribbon (not served by any registry).
// Only what FrmMainDH's designer uses: pages, groups and items are shown; a click raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public class ToolTipItem { public string Text { get; set; } }
    public class SuperToolTip { public List<ToolTipItem> Items { get; } = new List<ToolTipItem>(); }
}

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { this.Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class BarItem : Component
    {
        public event ItemClickEventHandler ItemClick;
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// ImageOptions and SuperTip are only stored. The buttons that EndInit builds show the
        /// caption alone, unlike DevExpress, which draws item images and super tips.
        /// </summary>
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public Utils.SuperToolTip SuperTip { get; set; }
        internal void RaiseClick() { this.ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem { }
    public class BarHeaderItem : BarItem { }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class DockingContainer { public object Element { get; set; } }
    public class TabbedView : BaseView { public DockingContainer RootContainer { get; } = new DockingContainer(); }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// MdiParent and View are only stored, and BeginInit and EndInit do nothing, so MDI children
    /// stay separate windows. DevExpress shows them as document tabs.
    /// </summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        public Form MdiParent { get; set; }
        public Views.BaseView View { get; set; }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Image Glyph { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonToolbar { public bool ShowCustomizeItem { get; set; } }

    /// <summary>Ribbon: một trang cho mỗi RibbonPage, một hộp cho mỗi nhóm, một nút cho mỗi mục.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel dau = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true };

        public RibbonControl()
        {
            this.Dock = DockStyle.Top;
            this.Height = 140;
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.dau);
        }

        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarItem> PageHeaderItemLinks { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public Utils.DefaultBoolean ShowApplicationButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get { return this.tabs.SelectedTab?.Tag as RibbonPage; }
            set { this.tabs.SelectedTab = this.tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == value); }
        }

        public void BeginInit() { }

        /// <summary>
        /// Builds the pages once, so pages or items added later are not shown. A DevExpress ribbon
        /// follows changes to its collections.
        /// </summary>
        public void EndInit()
        {
            foreach (RibbonPage page in this.Pages)
            {
                TabPage trang = new TabPage(page.Text) { Tag = page };
                FlowLayoutPanel hang = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup nhom in page.Groups)
                {
                    hang.Controls.Add(new Stubs.HopNhom(nhom.Text, nhom.ItemLinks.Select(TaoNut).ToList()));
                }
                trang.Controls.Add(hang);
                this.tabs.TabPages.Add(trang);
            }
            foreach (BarItem muc in this.PageHeaderItemLinks) this.dau.Controls.Add(TaoNut(muc));
        }

        private static Button TaoNut(BarItem muc)
        {
            Button nut = new Button { Text = muc.Caption, Tag = muc, AutoSize = true };
            nut.Click += (s, e) => muc.RaiseClick();
            return nut;
        }
    }
}
