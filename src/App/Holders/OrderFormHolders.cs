/*
 * Wrappers for the cashier's order screens. The methods of StaticHolder446 each return a new
 * booking form for adding an order, and those of StaticHolder408 a new one for editing; the
 * StaticHolder026 methods then redraw the matching table button. The user providers read the
 * signed-in user's code, name and unit from AdminLogin on every call, and StaticHolder049 writes
 * errors through DataProvider1.
 */
using System.Windows.Forms;
using PellaLio.Admin;

namespace App.Holders
{
    // Wrappers of the order screens: opening the order forms, redrawing table buttons, the signed-in user, error log
    // and invoice codes.

    internal static class StaticHolder446
    {
        internal static frmdatban_cashier_them Create()
        {
            // Every call constructs a separate form that the caller shows and disposes. Create,
            // CreateAddForm and CreateBookingForm do the same thing.
            return new frmdatban_cashier_them();
        }

        internal static frmdatban_cashier_them CreateAddForm()
        {
            return new frmdatban_cashier_them();
        }

        internal static frmdatban_cashier_them CreateBookingForm()
        {
            return new frmdatban_cashier_them();
        }
    }

    internal static class StaticHolder408
    {
        internal static frmdatban_cashier_sua_main Create()
        {
            // The edit form follows the same pattern as StaticHolder446: a new instance on every
            // call, and all three names do the same thing.
            return new frmdatban_cashier_sua_main();
        }

        internal static frmdatban_cashier_sua_main CreateEditForm()
        {
            return new frmdatban_cashier_sua_main();
        }

        internal static frmdatban_cashier_sua_main CreateEditBookingForm()
        {
            return new frmdatban_cashier_sua_main();
        }
    }

    // Redraws a table button after its booking dialog closed.
    internal static class StaticHolder026
    {
        internal static void UpdateTableButton(Form form, string soban, Button button)
        {
            // All four methods pass form, soban and button unchanged to the same DoiMauManHinhBan
            // call, so they are interchangeable.
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }

        internal static void RefreshTable(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }

        internal static void UpdateButton(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }

        internal static void RefreshTableButton(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }
    }

    internal static class UserCodeProvider
    {
        internal static string Get()
        {
            // Nothing is cached: each read returns the value AdminLogin holds at that moment, so
            // after another user signs in this returns the new user's code.
            return PellaLio.Data.AdminLogin.UserCode;
        }

        internal static string GetUserCode()
        {
            return PellaLio.Data.AdminLogin.UserCode;
        }
    }

    internal static class UserNameProvider
    {
        internal static string Get()
        {
            // A live read of the name, the same as for the code above.
            return PellaLio.Data.AdminLogin.UserName;
        }

        internal static string GetUserName()
        {
            return PellaLio.Data.AdminLogin.UserName;
        }
    }

    internal static class UserUnitProvider
    {
        internal static string Get()
        {
            // A live read of the unit, the same as for the code above.
            return PellaLio.Data.AdminLogin.UserUnit;
        }

        internal static string GetUserUnit()
        {
            return PellaLio.Data.AdminLogin.UserUnit;
        }
    }

    internal static class StaticHolder049
    {
        internal static void LogError(ConnectionHelper helper, string message, string detail)
        {
            // The message and the detail reach Error_LOG in that order.
            PellaLio.DataProvider1.Error_LOG(helper, message, detail);
        }

        internal static void ShowError(ConnectionHelper helper, string message, string detail)
        {
            // ShowError makes the same Error_LOG call as LogError.
            PellaLio.DataProvider1.Error_LOG(helper, message, detail);
        }
    }

    // A new invoice code, made from the current time.
    internal static class InvoiceCodeGenerator
    {
        internal static string NewCode(Form form)
        {
            // The form is passed to gantime unchanged.
            return CauHinhSerVer_version2.clsConvert.gantime(form);
        }
    }
}
