/*
 * Wrappers for reading dates: the local clock, the database server's clock, the day, month and
 * year of a DateTime, and the value chosen in a DevComponents date input. The ref parameters are
 * only read and never assigned, so the caller's DateTime is left unchanged.
 */
using System;
using DevComponents.Editors.DateTimeAdv;
using CauHinhSerVer_version2;

namespace App.Holders
{
    // Wrappers for date calls. A "ref DateTime" argument is the DateTime whose property is read.

    internal static class DateProvider
    {
        internal static DateTime Now()
        {
            return DateTime.Now;
        }
    }

    // The database server's current date and time.
    internal static class DateProvider2
    {
        internal static DateTime Get(ConnectionHelper helper)
        {
            // SELECT GETDATE() returns one row with one column, so Rows[0][0] holds the server's
            // time. It can differ from DateProvider.Now when the two machines' clocks disagree.
            return Convert.ToDateTime(helper.GetDataTable("SELECT GETDATE()").Rows[0][0]);
        }

        internal static DateTime GetServerDateTime(ConnectionHelper helper)
        {
            // Runs the same query and conversion as Get.
            return Convert.ToDateTime(helper.GetDataTable("SELECT GETDATE()").Rows[0][0]);
        }
    }

    internal static class DateFormatter
    {
        internal static string Format(ref DateTime date, string format)
        {
            return date.ToString(format);
        }
    }

    internal static class DateFormatter2
    {
        internal static int Get(ref DateTime date)
        {
            return date.Day;
        }
    }

    internal static class DateSerializer
    {
        internal static int Get(ref DateTime date)
        {
            return date.Month;
        }
    }

    internal static class SingletonHolder450
    {
        internal static int Get(ref DateTime date)
        {
            return date.Year;
        }
    }

    internal static class DateConverter
    {
        internal static DateTime GetValue(DateTimeInput input)
        {
            return input.Value;
        }

        internal static DateTime ToDate(DateTimeInput input)
        {
            return input.Value;
        }
    }
}
