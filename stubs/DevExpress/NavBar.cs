// Stand-in for DevExpress: DevExpress.XtraNavBar - the navigation bar is a panel that lists each group's items as
// flat link buttons (caption and image); a click raises the item's LinkClicked with the item as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar
{
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        private string caption;
        private bool enabled = true, visible = true;
        private Image largeImage;
        internal readonly List<Button> Shown = new List<Button>();

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public event NavBarLinkEventHandler LinkClicked;

        public string Caption { get { return caption; } set { caption = value; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public bool Visible { get { return visible; } set { visible = value; Refresh(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; Refresh(); } }

        internal void Click(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }

        internal void Refresh()
        {
            foreach (Button button in Shown)
            {
                button.Text = caption;
                button.Image = largeImage;
                button.Enabled = enabled;
                button.Visible = visible;
                // Of the item's appearances, only Appearance.Font is used; the disabled,
                // hot-tracked and pressed looks are stored only.
                if (Appearance.Font != null) button.Font = Appearance.Font;
            }
        }
    }

    public class NavBarGroup : Component
    {
        public NavBarGroup() { ItemLinks = new List<NavBarItemLink>(); }

        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is stored only, like ActiveGroup and SelectedLinkIndex. Every group's links are
        /// always listed, whereas DevExpress collapses a group whose Expanded is false.
        /// </summary>
        public bool Expanded { get; set; }
        public bool NavigationPaneVisible { get; set; }
        public int SelectedLinkIndex { get; set; }
        public List<NavBarItemLink> ItemLinks { get; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public bool ExplorerBarShowGroupButtons { get; set; }
        public bool ExplorerBarStretchLastGroup { get; set; }
        public bool NavigationPaneOverflowPanelUseSmallImages { get; set; }
        public bool ShowGroupHint { get; set; }
        public bool ShowLinkHint { get; set; }

        public bool HideGroupCaptions
        {
            get { return hideGroupCaptions; }
            set { hideGroupCaptions = value; ShowLinks(); }
        }
        private bool hideGroupCaptions;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        /// <summary>
        /// Empty, because there is no navigation pane form to hide.
        /// </summary>
        public void HideNavPaneForm() { }
        public void BeginInit() { }
        /// <summary>
        /// Links are built only here and when HideGroupCaptions is set, so groups or items added
        /// later are not shown. DevExpress updates the bar as its collections change.
        /// </summary>
        public void EndInit() { ShowLinks(); }

        /// <summary>One caption label per group (unless hidden) and one button per item link.</summary>
        private void ShowLinks()
        {
            foreach (NavBarItem item in Items) item.Shown.Clear();
            Controls.Clear();
            foreach (NavBarGroup group in Groups)
            {
                if (!hideGroupCaptions && !string.IsNullOrEmpty(group.Caption))
                    Controls.Add(new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    NavBarItemLink current = link;
                    Button button = new Button
                    {
                        FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
                        ImageAlign = ContentAlignment.MiddleLeft, Height = 40, Margin = new Padding(2), Cursor = Cursors.Hand
                    };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, e) => current.Item.Click(current);
                    link.Item.Shown.Add(button);
                    Controls.Add(button);
                }
            }
            foreach (NavBarItem item in Items) item.Refresh();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int width = ClientSize.Width - Padding.Horizontal - 6;
            foreach (Control c in Controls) if (c is Button) c.Width = width;
            base.OnLayout(levent);
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }
    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { }
}
