// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: items, tabs and colour schemes.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    /// <summary>A non-control element (tab, progress item) with a name and text.</summary>
    public class BaseItem : Component
    {
        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        readonly Action<BaseItem> added;
        public SubItemsCollection(Action<BaseItem> added) { this.added = added; }
        /// <summary>
        /// Only inserting is hooked, so removing a tab from Tabs or clearing it leaves its page on
        /// the control in this stub, whereas in DotNetBar removing a tab takes it off the control.
        /// </summary>
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); added(item); }
    }

    public class CircularProgressItem : BaseItem
    {
        public int AnimationSpeed { get; set; }
        public eCircularProgressType ProgressBarType { get; set; }
        public Color ProgressColor { get; set; }
        public bool ProgressTextVisible { get; set; }
    }

    public class SuperTabControlPanel : Panel { }

    public class SuperTabItem : BaseItem
    {
        internal TabPage Page;
        public SuperTabControlPanel AttachedControl { get; } = new SuperTabControlPanel { Dock = DockStyle.Fill };
        public override string Text { get => base.Text; set { base.Text = value; if (Page != null) Page.Text = value; } }
    }

    /// <summary>A TabControl whose Tabs are SuperTabItems, each showing its AttachedControl panel.</summary>
    public class SuperTabControl : TabControl
    {
        public SuperTabControl() { Tabs = new SubItemsCollection(Attach); }

        public SubItemsCollection Tabs { get; }
        public int SelectedTabIndex { get => SelectedIndex; set => SelectedIndex = value; }

        public SuperTabItem CreateTab(string text)
        {
            SuperTabItem item = new SuperTabItem { Text = text };
            Tabs.Add(item);
            return item;
        }

        void Attach(BaseItem item)
        {
            if (!(item is SuperTabItem tab)) return;
            tab.Page = new TabPage(tab.Text);
            tab.AttachedControl.Dock = DockStyle.Fill;
            tab.Page.Controls.Add(tab.AttachedControl);
            TabPages.Add(tab.Page);
        }
    }

    /// <summary>Ribbon colour schemes: choosing one is accepted and changes nothing.</summary>
    public static class RibbonPredefinedColorSchemes
    {
        public static void ChangeOffice2007ColorTable(Control ribbon, eOffice2007ColorScheme scheme) { }
        public static void ChangeOffice2010ColorTable(Control ribbon, eOffice2010ColorScheme scheme) { }
        public static void ChangeWindows7ColorTable(Control ribbon, eWindows7ColorScheme scheme) { }
    }
}
