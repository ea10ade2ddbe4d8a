// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: controls as thin Windows Forms subclasses.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ShortcutsCollection : List<eShortcut> { }

    /// <summary>
    /// DotNetBar paints the button from ColorTable and Style; this stub only stores them, and the
    /// base Button draws itself.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ShortcutsCollection Shortcuts { get; } = new ShortcutsCollection();
    }

    public class LabelX : Label
    {
        StringAlignment textAlignment = StringAlignment.Near, verticalAlignment = StringAlignment.Center;

        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Image CenterImage { get; set; }
        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Align(); } }
        public StringAlignment VerticalAlignment { get => verticalAlignment; set { verticalAlignment = value; Align(); } }

        void Align()
        {
            int h = (int)textAlignment, v = (int)verticalAlignment; // Near, Center, Far
            ContentAlignment[] map = { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight };
            TextAlign = map[v * 3 + h];
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
        /// <summary>
        /// WatermarkText is stored but never drawn, whereas the DotNetBar box shows it while the
        /// text is empty.
        /// </summary>
        public string WatermarkText { get; set; } = "";
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        /// <summary>Kept only: the items are drawn by the base control, so owner drawing is not switched on.</summary>
        public new DrawMode DrawMode { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        /// <summary>"Y" when checked, "N" when not, as in the real control's defaults.</summary>
        public object CheckValue { get => Checked ? "Y" : "N"; set => Checked = Equals(value, "Y"); }

        /// <summary>With RadioButton, checking one box unchecks its RadioButton-style siblings.</summary>
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked) { AutoCheck = false; base.OnClick(e); AutoCheck = true; return; }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckBoxX x && x.CheckBoxStyle == eCheckBoxStyle.RadioButton) x.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>A Panel that shows its Text as a caption strip at the top. As in the real control, the children's
    /// coordinates start below the caption: once the panel is created they are moved down by its height.</summary>
    public class GroupPanel : Panel
    {
        int padded, shifted;
        bool created;

        public GroupPanel() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool DrawTitleBox { get; set; }
        public bool DrawCornerHandle { get; set; }
        public eDockSide DockSide { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        [Browsable(true)]
        public override string Text { get => base.Text; set { base.Text = value; Sync(); Invalidate(); } }

        int TitleHeight => string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4;

        void Sync()
        {
            int want = TitleHeight;
            if (want != padded) { Padding = new Padding(Padding.Left, Padding.Top + want - padded, Padding.Right, Padding.Bottom); padded = want; }
            if (!created || want == shifted) return;
            foreach (Control c in Controls) if (c.Dock == DockStyle.None) c.Top += want - shifted;
            shifted = want;
        }

        protected override void OnCreateControl() { base.OnCreateControl(); created = true; Sync(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (shifted != 0 && e.Control.Dock == DockStyle.None) e.Control.Top += shifted;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TitleHeight > 0) TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), ForeColor);
        }
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// ButtonClear is kept only, so no clear button appears, unlike DotNetBar's
        /// MaskedTextBoxAdv.
        /// </summary>
        public DevComponents.Editors.InputButtonSettings ButtonClear { get; } = new DevComponents.Editors.InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
        public bool DrawImagesInReadOnly { get; set; }
    }

    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public double Increment { get; set; } = 1;
        public string DisplayFormat { get => DefaultCellStyle.Format; set => DefaultCellStyle.Format = value; }
    }

    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// ShowUpDown is stored only: cells edit as plain text with no up-down buttons, unlike
        /// DotNetBar's integer input column.
        /// </summary>
        public bool ShowUpDown { get; set; }
    }

    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
        public Image Image { get; set; }
        /// <summary>The text shown on every button of the column.</summary>
        public new string Text { get => base.Text; set { base.Text = value; UseColumnTextForButtonValue = true; } }
    }

    public class CircularProgress : Control
    {
        public CircularProgress() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color ProgressColor { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// IsRunning is stored only and nothing is painted or animated, whereas DotNetBar's
        /// CircularProgress spins while it is true.
        /// </summary>
        public bool IsRunning { get; set; }
    }

    /// <summary>Five stars; a click sets Value from the star under the mouse.</summary>
    public class RatingStar : Control
    {
        int value;

        public RatingStar() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color TextColor { get; set; }
        public int Value { get => value; set { this.value = value; Invalidate(); } }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Value = System.Math.Min(5, e.X / System.Math.Max(1, Font.Height) + 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, new string('★', value) + new string('☆', 5 - value) + " " + Text, Font, Point.Empty, ForeColor);
        }
    }
}
