// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: the main window's ribbon as plain
// Windows Forms controls (tab buttons over panels of bars; each item shown as a Button, Label or CheckBox).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonItem : BaseItem
    {
        public Image Image { get; set; }
        public ShortcutsCollection Shortcuts { get; } = new ShortcutsCollection();

        internal override Control CreateView()
        {
            Button b = new Button { Text = Text, Image = Image, AutoSize = true, Enabled = Enabled, Visible = Visible };
            b.Click += (s, e) => RaiseClick();
            TextChanged += (s, e) => b.Text = Text;
            return b;
        }
    }

    public class LabelItem : BaseItem
    {
        internal override Control CreateView()
        {
            Label l = new Label { Text = Text, AutoSize = true, Visible = Visible };
            TextChanged += (s, e) => l.Text = Text;
            return l;
        }
    }

    public class CheckBoxItem : BaseItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;

        internal override Control CreateView()
        {
            CheckBox c = new CheckBox { Text = Text, Checked = Checked, AutoSize = true, Visible = Visible };
            c.CheckedChanged += (s, e) => Checked = c.Checked;
            CheckedChanged += (s, e) => c.Checked = Checked;
            return c;
        }
    }

    /// <summary>A row of items; each added item gets its control.</summary>
    public class RibbonBar : FlowLayoutPanel
    {
        public RibbonBar() { Items = new SubItemsCollection(i => { Control v = i.CreateView(); if (v != null) Controls.Add(v); }); AutoSize = true; Dock = DockStyle.Left; }
        public SubItemsCollection Items { get; }
    }

    public class RibbonPanel : Panel { }

    public class RibbonTabItem : BaseItem
    {
        internal RibbonControl Owner;
        RibbonPanel panel;
        public RibbonPanel Panel { get => panel; set { panel = value; if (Owner?.SelectedTab != null) Owner.Select(Owner.SelectedTab); } }
        public bool Checked { get => Owner != null && Owner.SelectedTab == this; set { if (value) Owner?.Select(this); } }
    }

    /// <summary>Tab buttons along the top; the selected tab's RibbonPanel fills the rest.</summary>
    public class RibbonControl : Control
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };

        public RibbonControl()
        {
            Dock = DockStyle.Top; Height = 130;
            Controls.Add(strip);
            Items = new SubItemsCollection(Add);
        }

        public SubItemsCollection Items { get; }
        public RibbonTabItem SelectedTab { get; private set; }

        void Add(BaseItem item)
        {
            if (!(item is RibbonTabItem tab)) return;
            tab.Owner = this;
            Button b = new Button { Text = tab.Text, AutoSize = true };
            b.Click += (s, e) => { Select(tab); tab.RaiseClick(); };
            tab.TextChanged += (s, e) => b.Text = tab.Text;
            strip.Controls.Add(b);
            if (SelectedTab == null) Select(tab);
        }

        internal void Select(RibbonTabItem tab)
        {
            SelectedTab = tab;
            foreach (BaseItem i in Items)
                if (i is RibbonTabItem t && t.Panel != null)
                {
                    if (t.Panel.Parent != this) { Controls.Add(t.Panel); t.Panel.BringToFront(); }
                    t.Panel.Dock = DockStyle.Fill;
                    t.Panel.Visible = t == tab;
                }
        }
    }
}
