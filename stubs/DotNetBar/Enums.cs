// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: the enums the code names.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled, Office2010, StyleManagerControls, StyleManager }
    public enum eButtonColor { Flat, OrangeWithBackground, BlueWithBackground, Office2007WithBackground, BlueOrb, OfficeMobile, BackwardShadow, Magenta }
    public enum eColorSchemePart
    {
        PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder, ItemText,
        ItemBackground, ItemBorder, ItemPressedBackground, ItemPressedBackground2, CalendarBackground, ContainerBackground
    }
    public enum eCornerType { Square, Rounded, RoundedSmall }
    /// <summary>
    /// Only Solid is declared, so a border left unset reads as Solid, while DotNetBar's enum also
    /// has None.
    /// </summary>
    public enum eStyleBorderType { Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eGradientType { Linear }
    public enum eCheckBoxStyle { CheckBox /* the default */, RadioButton }
    public enum eCircularProgressType { Donut }
    public enum eDockSide { Document }

    /// <summary>Keyboard shortcuts; each value is the matching Windows Forms key combination.</summary>
    public enum eShortcut
    {
        None = 0,
        F2 = Keys.F2, F4 = Keys.F4,
        CtrlH = Keys.Control | Keys.H, CtrlS = Keys.Control | Keys.S,
        Alt1 = Keys.Alt | Keys.D1, Alt2 = Keys.Alt | Keys.D2, Alt3 = Keys.Alt | Keys.D3, Alt4 = Keys.Alt | Keys.D4,
        AltDown = Keys.Alt | Keys.Down
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Silver, Black, Green }
    public enum eOffice2010ColorScheme { Blue, Silver, Black }
    public enum eWindows7ColorScheme { Blue }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { ShortDate, Time, Custom }
}
