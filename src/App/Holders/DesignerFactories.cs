/*
 * Factories for InitializeComponent: each Create returns a new DevComponents or WinForms control
 * or component, and the remaining classes supply the fixed colours and fonts applied to those
 * controls. ControlAdder attaches the created controls to their parents. The container from
 * SingletonHolder434 becomes the owner of the timer that TimerFactory builds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App.Holders
{
    // Designer wrappers that create the controls, components and values InitializeComponent uses.

    internal static class ButtonFactory
    {
        internal static ButtonX Create()
        {
            return new ButtonX();
        }
    }

    internal static class LabelFactory
    {
        internal static LabelX Create()
        {
            return new LabelX();
        }
    }

    internal static class TextBoxFactory
    {
        internal static TextBoxX Create()
        {
            return new TextBoxX();
        }
    }

    internal static class GroupBoxFactory
    {
        internal static GroupBox Create()
        {
            return new GroupBox();
        }
    }

    internal static class SingletonHolder423
    {
        internal static GroupPanel Create()
        {
            return new GroupPanel();
        }
    }

    internal static class SingletonHolder394
    {
        internal static CheckBoxX Create()
        {
            return new CheckBoxX();
        }
    }

    internal static class SingletonHolder434
    {
        internal static IContainer Create()
        {
            return new Container();
        }
    }

    internal static class TimerFactory
    {
        internal static Timer Create(IContainer container)
        {
            // Building the timer with the container registers it there, so disposing the container
            // through ComponentDisposer also disposes the timer. This is the WinForms timer, and
            // it ticks only after TimerEnabler sets Enabled to true.
            return new Timer(container);
        }
    }

    internal static class TypeResolver
    {
        internal static Type GetType(RuntimeTypeHandle handle)
        {
            // Turns a type handle into its Type, which ResourceManagerFactory needs to find that
            // form's resources.
            return Type.GetTypeFromHandle(handle);
        }
    }

    internal static class ResourceManagerFactory
    {
        internal static ComponentResourceManager Create(Type type)
        {
            // The manager looks up resources named after the given type. ResourceLoader then reads
            // single entries from it by name.
            return new ComponentResourceManager(type);
        }
    }

    internal static class ResourceLoader
    {
        internal static object GetObject(ComponentResourceManager resources, string name)
        {
            // GetObject returns null when no entry has the given name.
            return resources.GetObject(name);
        }
    }

    // Label.BackColor value.
    internal static class SingletonHolder401
    {
        internal static Color Create()
        {
            // Create and Get return the same value. A transparent back colour lets the parent's
            // background show through the label.
            return Color.Transparent;
        }

        internal static Color Get()
        {
            return Color.Transparent;
        }
    }

    // GroupPanel.CanvasColor value.
    internal static class SingletonHolder357
    {
        internal static Color Create()
        {
            // SystemColors.Control is the system colour for control faces, so the panel canvas
            // follows the Windows colour settings.
            return SystemColors.Control;
        }

        internal static Color Get()
        {
            return SystemColors.Control;
        }
    }

    // Label fonts: the face and size the designer gave them are not in the source, so the default font stands in.
    internal static class SingletonHolder412
    {
        internal static Font CreateFont()
        {
            // Both methods here, and both in SingletonHolder379, return the same default font, so
            // labels given either one look alike.
            return SystemFonts.DefaultFont;
        }

        internal static Font Get()
        {
            return SystemFonts.DefaultFont;
        }
    }

    internal static class SingletonHolder379
    {
        internal static Font CreateFont()
        {
            return SystemFonts.DefaultFont;
        }

        internal static Font Get()
        {
            return SystemFonts.DefaultFont;
        }
    }
}
