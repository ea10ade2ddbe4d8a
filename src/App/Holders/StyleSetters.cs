/*
 * Designer helpers for DevComponents styling. The getters return a control's ElementStyle objects,
 * and the setters write one style property at a time: class, corners, background colours and
 * gradient, border sides and widths, and text alignment and colour. A style is first fetched with
 * a getter and then passed to the setters, so each change lands on the object the control paints
 * with. Three setters, SingletonHolder346, SingletonHolder335 and ColorFactory, act on the
 * GroupPanel itself instead of on a style.
 */
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App.Holders
{
    // Designer wrappers for the DotNetBar style objects (ElementStyle) and the GroupPanel look.

    internal static class SingletonHolder367
    {
        internal static ElementStyle Get(TextBoxX textBox)
        {
            // Border is the TextBoxX style for its frame; the box is painted from this object, so
            // setters applied to it change the control.
            return textBox.Border;
        }
    }

    internal static class SingletonHolder389
    {
        internal static ElementStyle Get(LabelX label)
        {
            // Overloaded for LabelX and CheckBoxX; both overloads return the control's
            // BackgroundStyle.
            return label.BackgroundStyle;
        }

        internal static ElementStyle Get(CheckBoxX checkBox)
        {
            return checkBox.BackgroundStyle;
        }
    }

    internal static class SingletonHolder444
    {
        internal static ElementStyle Get(GroupPanel panel)
        {
            // Style is the panel's normal look; the StyleMouseDown and StyleMouseOver getters
            // below return the looks used while the mouse is pressed on or hovers over the panel.
            return panel.Style;
        }

        internal static ElementStyle GetStyle(GroupPanel panel)
        {
            return panel.Style;
        }
    }

    internal static class SingletonHolder422
    {
        internal static ElementStyle Get(GroupPanel panel)
        {
            return panel.StyleMouseDown;
        }

        internal static ElementStyle GetStyle(GroupPanel panel)
        {
            return panel.StyleMouseDown;
        }
    }

    internal static class TabItemFactory
    {
        internal static ElementStyle Get(GroupPanel panel)
        {
            // TabItemFactory returns a GroupPanel's hover style, not a tab item.
            return panel.StyleMouseOver;
        }

        internal static ElementStyle GetStyle(GroupPanel panel)
        {
            return panel.StyleMouseOver;
        }
    }

    internal static class SingletonHolder346
    {
        internal static void Set(GroupPanel panel, Color canvasColor)
        {
            // CanvasColor is the colour painted around the panel, behind its rounded corners.
            panel.CanvasColor = canvasColor;
        }
    }

    internal static class SingletonHolder335
    {
        internal static void Set(GroupPanel panel, eDotNetBarStyle colorSchemeStyle)
        {
            panel.ColorSchemeStyle = colorSchemeStyle;
        }
    }

    internal static class ColorFactory
    {
        internal static void Set(GroupPanel panel, Color disabledBackColor)
        {
            panel.DisabledBackColor = disabledBackColor;
        }
    }

    internal static class SingletonHolder378
    {
        internal static void Set(ElementStyle style, string styleClass)
        {
            // Class links the style to a named style class of the colour scheme.
            style.Class = styleClass;
        }
    }

    internal static class SingletonHolder356
    {
        internal static void Set(ElementStyle style, eCornerType cornerType)
        {
            // eCornerType picks the corner shape; the rounding size comes from the CornerDiameter
            // that TextSetup writes.
            style.CornerType = cornerType;
        }
    }

    internal static class ColorPartSetter
    {
        internal static void Set(ElementStyle style, eColorSchemePart part)
        {
            // BackColor2SchemePart is the end colour of the background gradient;
            // ColorSchemeChanger sets the start colour. Because both are scheme parts, they follow
            // the active colour scheme.
            style.BackColor2SchemePart = part;
        }
    }

    internal static class ColorAlphaSetter
    {
        internal static void Set(ElementStyle style, int angle)
        {
            // Despite the class name, this sets the gradient angle, not a transparency.
            style.BackColorGradientAngle = angle;
        }
    }

    internal static class ColorSchemeChanger
    {
        internal static void Set(ElementStyle style, eColorSchemePart part)
        {
            style.BackColorSchemePart = part;
        }
    }

    internal static class BorderSetup
    {
        internal static void Set(ElementStyle style, eStyleBorderType border)
        {
            // The border setters pair up by side: BorderSetup with BorderWidthSetup for the
            // bottom, BorderStyleSetup with BorderColorSetup for the left, BorderTypeSetup with
            // PaddingSetup for the right, and BorderEdgeSetup with ColorWidthSetter for the top.
            style.BorderBottom = border;
        }
    }

    internal static class BorderWidthSetup
    {
        internal static void Set(ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }
    }

    internal static class SchemeFontSetup
    {
        internal static void Set(ElementStyle style, eColorSchemePart part)
        {
            // SchemeFontSetup sets the border colour from a scheme part, not a font.
            style.BorderColorSchemePart = part;
        }
    }

    internal static class BorderStyleSetup
    {
        internal static void Set(ElementStyle style, eStyleBorderType border)
        {
            style.BorderLeft = border;
        }
    }

    internal static class BorderColorSetup
    {
        internal static void Set(ElementStyle style, int width)
        {
            // BorderColorSetup sets the left border's width, not a colour.
            style.BorderLeftWidth = width;
        }
    }

    internal static class BorderTypeSetup
    {
        internal static void Set(ElementStyle style, eStyleBorderType border)
        {
            style.BorderRight = border;
        }
    }

    internal static class PaddingSetup
    {
        internal static void Set(ElementStyle style, int width)
        {
            // PaddingSetup sets the right border's width, not padding.
            style.BorderRightWidth = width;
        }
    }

    internal static class BorderEdgeSetup
    {
        internal static void Set(ElementStyle style, eStyleBorderType border)
        {
            style.BorderTop = border;
        }
    }

    internal static class ColorWidthSetter
    {
        internal static void Set(ElementStyle style, int width)
        {
            style.BorderTopWidth = width;
        }
    }

    internal static class TextSetup
    {
        internal static void Set(ElementStyle style, int cornerDiameter)
        {
            // TextSetup sets CornerDiameter, which controls how much the corners are rounded, not
            // any text.
            style.CornerDiameter = cornerDiameter;
        }
    }

    internal static class TextAlignSetup
    {
        internal static void Set(ElementStyle style, eStyleTextAlignment alignment)
        {
            // TextAlignment places text horizontally; SingletonHolder433 sets TextLineAlignment,
            // which places it vertically.
            style.TextAlignment = alignment;
        }
    }

    internal static class TextColorSetup
    {
        internal static void Set(ElementStyle style, eColorSchemePart part)
        {
            // The text colour follows the colour scheme part, like the background parts above.
            style.TextColorSchemePart = part;
        }
    }

    internal static class SingletonHolder433
    {
        internal static void Set(ElementStyle style, eStyleTextAlignment alignment)
        {
            style.TextLineAlignment = alignment;
        }
    }
}
