// Stand-in for DevExpress: DevExpress.XtraBars bar items and the ribbon. RibbonForm is a Form; the ribbon is a thin
// strip (hidden when RibbonVisibility is Hidden); RibbonStatusBar is a StatusStrip that shows its bar items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemVisibility { Always, Never }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions
    {
        internal Action Changed;
        private Image image;

        public Image Image { get { return image; } set { image = value; Changed?.Invoke(); } }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private string caption;
        private BarItemVisibility visibility;
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public BarItem() { ImageOptions.Changed = Refresh; }

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }

        /// <summary>Makes the tool-strip item that shows this bar item.</summary>
        internal virtual ToolStripItem CreateToolStripItem()
        {
            // Every bar item becomes a plain status label that takes clicks, so a button shows as
            // text; DevExpress draws its bar items itself rather than as tool-strip items.
            ToolStripItem item = new ToolStripStatusLabel();
            item.Click += (s, e) => PerformClick();
            Track(item);
            return item;
        }

        internal void Track(ToolStripItem item) { shown.Add(item); Refresh(); }

        internal void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        private void Refresh()
        {
            foreach (ToolStripItem item in shown)
            {
                item.Text = caption;
                item.Image = ImageOptions.Image;
                item.Visible = visibility != BarItemVisibility.Never;
                // Only the Normal appearance's font is applied; the Hovered, Pressed and Disabled
                // appearances are kept but never used, unlike DevExpress, which paints items with
                // them in those states.
                if (ItemAppearance.Normal.Font != null) item.Font = ItemAppearance.Normal.Font;
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// No skin gallery is built here: the item shows as a label, whereas DevExpress lists the
    /// available skins.
    /// </summary>
    public class SkinRibbonGalleryBarItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    /// <summary>Drops down its linked items as menu entries that raise their ItemClick.</summary>
    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem CreateToolStripItem()
        {
            ToolStripDropDownButton button = new ToolStripDropDownButton();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                BarItem linked = link.Item;
                ToolStripMenuItem entry = new ToolStripMenuItem();
                entry.Click += (s, e) => linked.PerformClick();
                button.DropDownItems.Add(entry);
                linked.Track(entry);
            }
            Track(button);
            return button;
        }
    }

    public class BarItemCollection : List<BarItem> { }

    /// <summary>The status bar's links: each added item gets its tool-strip item on the bar.</summary>
    public class BarItemLinkCollection
    {
        private readonly ToolStrip strip;
        private bool rightPart;

        internal BarItemLinkCollection(ToolStrip strip) { this.strip = strip; }

        public void Add(BarItem item)
        {
            // A stretching empty label pushes the right-aligned items to the right edge.
            if (item.Alignment == BarItemLinkAlignment.Right && !rightPart)
            {
                strip.Items.Add(new ToolStripStatusLabel { Spring = true });
                rightPart = true;
            }
            strip.Items.Add(item.CreateToolStripItem());
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonVisibility { Auto, Visible, Hidden }
    public enum RibbonControlStyle { Default, Office2013 }
    public enum ShowPageHeadersMode { Default, Show, ShowOnMultiplePages, Hide }

    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;
        private RibbonVisibility ribbonVisibility;

        public RibbonControl Ribbon { get { return ribbon; } set { ribbon = value; ApplyVisibility(); } }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonVisibility RibbonVisibility { get { return ribbonVisibility; } set { ribbonVisibility = value; ApplyVisibility(); } }

        private void ApplyVisibility()
        {
            if (ribbon != null) ribbon.Visible = ribbonVisibility != RibbonVisibility.Hidden;
        }
    }

    /// <summary>Holds the bar items and repository items; shows as an empty strip at the top.</summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        public RibbonControl()
        {
            // The ribbon shows no pages, groups or items, only an empty 24-pixel strip; the items
            // in Items are never drawn.
            Dock = DockStyle.Top;
            Height = 24;
            ExpandCollapseItem = new BarButtonItem();
        }

        public BarButtonItem ExpandCollapseItem { get; }
        public BarItemCollection Items { get; } = new BarItemCollection();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// These Show options are only stored and change nothing on screen, unlike DevExpress,
        /// where they show or hide those ribbon parts.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public bool ShowItemCaptionsInPageHeader { get; set; }
        public bool ShowItemCaptionsInQAT { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }

        public void HideApplicationButtonContentControl() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection(this); }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }
}
