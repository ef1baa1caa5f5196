// Stand-in for DevExpress: DevExpress.XtraBars.Navigation - TabPane is a TabControl and its pages are TabPages.
// A page with PageVisible false is taken off the tab strip and put back at its place when shown again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : TabPage
    {
        private bool pageVisible = true;

        public NavigationPageBase() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }
        public string Caption { get { return Text; } set { Text = value; } }
        public string PageText { get { return Text; } set { Text = value; } }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; Pane?.ShowPages(); }
        }

        internal TabPane Pane;
    }

    public class TabNavigationPage : NavigationPageBase { }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class TabPaneButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TabPanePageCollection : List<NavigationPageBase>
    {
        internal TabPane Owner;

        public new void AddRange(IEnumerable<NavigationPageBase> pages)
        {
            base.AddRange(pages);
            // Only AddRange ties pages to the pane and puts them on the tab strip. A page added
            // with the Add or Insert inherited from List is never shown.
            foreach (NavigationPageBase page in pages) page.Pane = Owner;
            Owner.ShowPages();
        }
    }

    public class TabPane : TabControl, ISupportInitialize
    {
        private NavigationPageBase lastPage;

        public TabPane()
        {
            Appearance = new AppearanceObject(this);
            Pages = new TabPanePageCollection { Owner = this };
        }

        public new AppearanceObject Appearance { get; }
        public TabPaneButtonAppearances AppearanceButton { get; } = new TabPaneButtonAppearances();
        public TabPanePageCollection Pages { get; }
        /// <summary>
        /// RegularSize and AppearanceButton are stored only.
        /// </summary>
        public Size RegularSize { get; set; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageBase SelectedPage
        {
            get { return SelectedTab as NavigationPageBase; }
            set { SelectedTab = value; }
        }

        public int SelectedPageIndex
        {
            get { return SelectedPage == null ? -1 : Pages.IndexOf(SelectedPage); }
            set { SelectedPage = Pages[value]; }
        }

        /// <summary>Puts the visible pages on the tab strip in the order of Pages.</summary>
        internal void ShowPages()
        {
            NavigationPageBase selected = SelectedPage;
            int position = 0;
            foreach (NavigationPageBase page in Pages)
            {
                bool shown = TabPages.Contains(page);
                if (page.PageVisible && !shown) TabPages.Insert(position, page);
                else if (!page.PageVisible && shown) TabPages.Remove(page);
                if (page.PageVisible) position++;
            }
            if (selected != null && selected.PageVisible) SelectedTab = selected;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            NavigationPageBase old = lastPage;
            lastPage = SelectedPage;
            // Raised only after the change. Unlike DevExpress, there is no SelectedPageChanging
            // event that could cancel it first.
            if (old != lastPage) SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, lastPage));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Tabbed-document manager; the program only names its namespace.</summary>
    public class DocumentManager : Component { }
}
