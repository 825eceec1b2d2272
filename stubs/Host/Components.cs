// Stand-in of the host's tabs: its own views and the host components plug-ins register.
using System.Collections.Generic;
using System.Windows.Forms;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public partial class Main
    {
        readonly Dictionary<string, TabPage> pages = new Dictionary<string, TabPage>();
        readonly Dictionary<TabPage, TabControl> homes = new Dictionary<TabPage, TabControl>();
        readonly Dictionary<TabPage, IHostComponent> components = new Dictionary<TabPage, IHostComponent>();

        void AddTab(TabControl tabs, string name, string text, Control content)
        {
            TabPage page = new TabPage(text) { Name = name };
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            tabs.TabPages.Add(page);
            pages[name] = page;
            homes[page] = tabs;
        }

        /// <summary>Tells the components of a tab row which one is shown, and the plug-ins that the tab changed.</summary>
        void TabChanged(TabControl tabs, TabPage last)
        {
            if (last != null && components.TryGetValue(last, out IHostComponent old)) old.ComponentDeactivated();
            if (tabs.SelectedTab != null && components.TryGetValue(tabs.SelectedTab, out IHostComponent now)) now.ComponentActivated();
            FireNamedEvent("core:tabChanged", tabs.SelectedTab?.Name);
        }

        void WatchTabs(TabControl tabs)
        {
            TabPage last = null;
            tabs.SelectedIndexChanged += (s, e) => { TabChanged(tabs, last); last = tabs.SelectedTab; };
        }

        public void RegisterHostComponent(IHostComponent component)
        {
            AddTab(component.PreferredPosition == PreferredComponentPositions.left ? leftTabs : documentTabs,
                component.ComponentName, component.ComponentDescription, component.ComponentControl);
            components[pages[component.ComponentName]] = component;
        }

        public void ShowHostComponent(string name, bool show)
        {
            if (!pages.TryGetValue(name, out TabPage page)) return;
            if (!show) { HideHostComponent(name); return; }
            TabControl tabs = homes[page];
            if (!tabs.TabPages.Contains(page)) tabs.TabPages.Add(page);
            tabs.SelectedTab = page;
        }

        public void HideHostComponent(string name)
        {
            if (pages.TryGetValue(name, out TabPage page))
                homes[page].TabPages.Remove(page);
        }

        public bool IsComponentVisible(string name) =>
            pages.TryGetValue(name, out TabPage page) && homes[page].SelectedTab == page;
    }
}
