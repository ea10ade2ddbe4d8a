/*
 * Designer helpers that each assign one property, attach one event handler or start or end one
 * layout pass, so InitializeComponent can build a form entirely through static calls. The layout
 * calls enclose the rest: FormInitializer2 suspends layout before properties are set and controls
 * are added through ControlsAccessor and ControlAdder, and FormFlagSetter resumes it afterwards.
 * On disposal, ComponentDisposer releases the components container and BaseDisposer releases the
 * form's child controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App.Holders
{
    // Designer wrappers that set one control or form property (or add one handler) each.

    internal static class TextSetter
    {
        // Control.Name (the designer's Name slot, not the caption).
        internal static void SetText(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetFormText(Form form, string name)
        {
            // SetFormText also writes Name, not the title bar; CaptionSetter sets the visible
            // caption.
            form.Name = name;
        }
    }

    internal static class CaptionSetter
    {
        internal static void Set(Control control, string text)
        {
            // Text is the caption the user sees; for a form it is the title bar text.
            control.Text = text;
        }
    }

    internal static class SingletonHolder345
    {
        internal static void Set(Control control, Point location)
        {
            // Location is given in pixels, relative to the parent's client area.
            control.Location = location;
        }
    }

    internal static class SizeSetter
    {
        internal static void Set(Control control, Size size)
        {
            control.Size = size;
        }
    }

    internal static class TabIndexSetter
    {
        internal static void Set(Control control, int tabIndex)
        {
            // TabIndex sets the order in which the Tab key moves focus among controls that share a
            // parent.
            control.TabIndex = tabIndex;
        }
    }

    internal static class VisibilitySetter
    {
        internal static void Set(Control control, bool visible)
        {
            control.Visible = visible;
        }
    }

    internal static class DockFactory
    {
        internal static void Set(Control control, DockStyle dock)
        {
            // When several controls dock to the same edge, their order in the parent's Controls
            // collection decides which one sits outermost, so the order of ControlAdder calls
            // matters.
            control.Dock = dock;
        }
    }

    internal static class SingletonHolder390
    {
        internal static void Set(Control control, Color backColor)
        {
            control.BackColor = backColor;
        }
    }

    internal static class SingletonHolder368
    {
        internal static void Set(LabelX label, Font font)
        {
            label.Font = font;
        }
    }

    internal static class TextAlignmentSetter
    {
        internal static void Set(LabelX label, StringAlignment alignment)
        {
            // StringAlignment Near, Center or Far places the label's text horizontally.
            label.TextAlignment = alignment;
        }
    }

    internal static class SingletonHolder334
    {
        internal static void Set(TextBoxX textBox, bool readOnly)
        {
            // A read-only box still lets the user select and copy its text.
            textBox.ReadOnly = readOnly;
        }
    }

    internal static class FlagSetter
    {
        internal static void Set(TextBoxX textBox, bool preventEnterBeep)
        {
            // Suppresses the system beep when Enter is pressed in a single-line box.
            textBox.PreventEnterBeep = preventEnterBeep;
        }
    }

    internal static class GroupFlagSetter
    {
        internal static void Set(GroupBox groupBox, bool tabStop)
        {
            // Decides whether the Tab key can stop on the group box itself.
            groupBox.TabStop = tabStop;
        }
    }

    internal static class ControlsAccessor
    {
        /// <summary>
        /// All three methods return the parent's live collection, so adding to it places the
        /// control inside that parent.
        /// </summary>
        internal static Control.ControlCollection Get(Form form)
        {
            return form.Controls;
        }

        internal static Control.ControlCollection GetChildren(Control control)
        {
            return control.Controls;
        }

        internal static Control.ControlCollection GetForPanel(GroupPanel panel)
        {
            return panel.Controls;
        }
    }

    internal static class ControlAdder
    {
        internal static void Add(Control.ControlCollection controls, Control control)
        {
            // Adding a control that already has a parent moves it out of that old parent's
            // collection.
            controls.Add(control);
        }
    }

    internal static class AccessibleRoleSetter
    {
        internal static void Bind(ButtonX button, AccessibleRole role)
        {
            button.AccessibleRole = role;
        }
    }

    internal static class ButtonColorSetter
    {
        internal static void SetColor(ButtonX button, eButtonColor colorTable)
        {
            // The eButtonColor value picks which DotNetBar colour table paints the button.
            button.ColorTable = colorTable;
        }
    }

    internal static class SingletonHolder411
    {
        internal static void Set(ButtonX button, eDotNetBarStyle style)
        {
            button.Style = style;
        }
    }

    internal static class ButtonStyleFactory
    {
        internal static void Set(CheckBoxX checkBox, eDotNetBarStyle style)
        {
            // ButtonStyleFactory acts on a CheckBoxX, not on a button.
            checkBox.Style = style;
        }
    }

    internal static class SingletonHolder400
    {
        internal static void Bind(ButtonX button, EventHandler handler)
        {
            // Handlers add up: binding the same handler twice makes it run twice for each click.
            button.Click += handler;
        }
    }

    internal static class KeyPressBinder
    {
        internal static void Bind(Control control, KeyPressEventHandler handler)
        {
            // A KeyPress handler can set e.Handled to true to keep the character out of the
            // control.
            control.KeyPress += handler;
        }
    }

    internal static class TextChangedBinder
    {
        internal static void Bind(Control control, EventHandler handler)
        {
            // TextChanged also fires when Text is changed from code, including through
            // CaptionSetter.
            control.TextChanged += handler;
        }
    }

    internal static class TimerEnabler
    {
        internal static void Set(Timer timer, bool enabled)
        {
            // Setting Enabled to true starts the timer and false stops it; the timer uses whatever
            // Interval it holds at that moment.
            timer.Enabled = enabled;
        }
    }

    internal static class FormEventBinder
    {
        internal static void Bind(Form form, EventHandler handler)
        {
            // Load fires once, just before the form is shown for the first time.
            form.Load += handler;
        }
    }

    internal static class FormInitializer2
    {
        internal static void Apply(Form form)
        {
            // Layout work is held back until the matching FormFlagSetter call. Apply, Suspend and
            // Prepare differ only in the type of their parameter.
            form.SuspendLayout();
        }

        internal static void Suspend(Control control)
        {
            control.SuspendLayout();
        }

        internal static void Prepare(GroupPanel panel)
        {
            panel.SuspendLayout();
        }
    }

    internal static class FormFlagSetter
    {
        internal static void Set(Form form, bool performLayout)
        {
            // Passing true runs the layout held back since SuspendLayout at once; false leaves it
            // for the next layout pass.
            form.ResumeLayout(performLayout);
        }

        internal static void SetControl(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void SetPanel(GroupPanel panel, bool performLayout)
        {
            panel.ResumeLayout(performLayout);
        }
    }

    internal static class FormSizeSetter
    {
        internal static void Set(Form form, Size clientSize)
        {
            // ClientSize leaves out the borders and title bar, so the form's outer Size ends up
            // larger.
            form.ClientSize = clientSize;
        }
    }

    internal static class BorderStyleSetter
    {
        internal static void Set(Form form, FormBorderStyle borderStyle)
        {
            form.FormBorderStyle = borderStyle;
        }
    }

    internal static class FormIconSetter
    {
        internal static void Set(Form form, Icon icon)
        {
            // The icon appears in the title bar and on the taskbar.
            form.Icon = icon;
        }
    }

    // The bool form property the designer writes between Icon and Name.
    internal static class FormFlagFactory
    {
        internal static void Set(Form form, bool maximizeBox)
        {
            form.MaximizeBox = maximizeBox;
        }
    }

    internal static class StartPositionSetter
    {
        internal static void Set(Form form, FormStartPosition startPosition)
        {
            // StartPosition is read only when the form is first shown, so changing it later has no
            // effect.
            form.StartPosition = startPosition;
        }
    }

    internal static class ComponentDisposer
    {
        // Callers test "components != null" through a hidden constant, so a null container can reach here.
        internal static void Dispose(IContainer components)
        {
            components?.Dispose();
        }
    }

    internal static class BaseDisposer
    {
        // Stands for base.Dispose(disposing), which a static helper cannot call (Dispose(bool) is protected and
        // form.Dispose() would re-enter the caller's override): it only hides the form and disposes its child controls.
        internal static void DisposeBase(Form form, bool disposing)
        {
            // A false disposing value means the call comes from a finalizer, when other managed
            // objects may already be gone, so the method returns without touching them.
            if (!disposing)
            {
                return;
            }
            form.Hide();
            // The controls are copied to an ArrayList first because disposing a child removes it
            // from form.Controls, and changing a collection while looping over it would throw.
            foreach (Control child in new ArrayList(form.Controls))
            {
                child.Dispose();
            }
        }
    }
}
