// Stand-in for the Krypton navigator and docking (ComponentFactory.Krypton.Navigator and
// ComponentFactory.Krypton.Docking), which no reachable registry serves: the dockable navigator is
// a TabControl, each KryptonPage is a panel filling its own tab, and a page's Visible shows or
// hides that tab. Button settings and page ids only keep their value.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public enum ButtonDisplayLogic { None }

    public enum ButtonDisplay { Hide }

    public class NavigatorButtons
    {
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public Keys CloseButtonShortcut { get; set; }
    }

    public class KryptonPage : KryptonPanel
    {
        private bool visible = true;
        internal KryptonDockableNavigator Navigator;

        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string UniqueName { get; set; }

        /// <summary>Whether the page has a tab in its navigator.</summary>
        public new bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Navigator != null)
                    Navigator.ShowTabs();
            }
        }

        // The page's text is its tab's caption.
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (Parent != null)
                Parent.Text = Text;
        }
    }
}

namespace ComponentFactory.Krypton.Docking
{
    public class KryptonPageCollection
    {
        private readonly KryptonDockableNavigator owner;
        internal readonly List<KryptonPage> Items = new List<KryptonPage>();

        internal KryptonPageCollection(KryptonDockableNavigator owner)
        {
            this.owner = owner;
        }

        public void AddRange(KryptonPage[] pages)
        {
            foreach (KryptonPage page in pages)
            {
                page.Navigator = owner;
                page.Dock = DockStyle.Fill;
                new TabPage(page.Text).Controls.Add(page);
                Items.Add(page);
            }
            owner.ShowTabs();
        }
    }

    public class KryptonDockableNavigator : TabControl, ISupportInitialize
    {
        public KryptonDockableNavigator()
        {
            Pages = new KryptonPageCollection(this);
        }

        public KryptonPageCollection Pages { get; }
        public NavigatorButtons Button { get; } = new NavigatorButtons();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Gives every visible page its tab, in page order, and takes hidden pages' tabs away.</summary>
        internal void ShowTabs()
        {
            int index = 0;
            foreach (KryptonPage page in Pages.Items)
            {
                TabPage tab = page.Parent as TabPage;
                if (tab == null)
                    continue; // the form is being disposed
                if (page.Visible)
                {
                    if (!TabPages.Contains(tab))
                        TabPages.Insert(index, tab);
                    index++;
                }
                else
                {
                    TabPages.Remove(tab);
                }
            }
            // Mono's TabControl leaves the selected tab hidden after tabs were taken away or put
            // back; selecting it again shows it.
            int selected = SelectedIndex;
            if (selected >= 0 && TabCount > 1)
            {
                SelectedIndex = selected == 0 ? 1 : 0;
                SelectedIndex = selected;
            }
        }
    }
}
