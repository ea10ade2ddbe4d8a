/*
 * Thin static wrappers, each forwarding one call to the framework or to a WinForms control. They
 * cover reading text, comparing, joining and trimming strings, converting and rounding numbers,
 * testing characters and key presses, and reading exception details. No class holds state and no
 * method calls another, so they can be called in any order. Each behaves exactly as the call it
 * forwards, including throwing on a null string where that call throws.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace App.Holders
{
    // Wrappers for string, number and character calls.

    internal static class TextReader
    {
        internal static string GetText(Control control)
        {
            return control.Text;
        }
    }

    internal static class ControlHelper
    {
        internal static string GetText(Button button)
        {
            return button.Text;
        }
    }

    // Always written App.Holders.StringComparer by the callers (System.StringComparer has the same name).
    internal static class StringComparer
    {
        internal static bool Compare(string a, string b)
        {
            // The == operator compares by value, ordinally and case-sensitively; two nulls are
            // equal, but null and "" are not.
            return a == b;
        }
    }

    internal static class StringEqualityChecker
    {
        internal static bool Equals(string a, string b)
        {
            // Static string.Equals gives the same result as Compare above, including for null
            // arguments.
            return string.Equals(a, b);
        }
    }

    internal static class StringConcatenator
    {
        internal static string Join(string a, string b)
        {
            // string.Concat treats a null argument as empty, so Join(null, "x") is "x".
            return string.Concat(a, b);
        }
    }

    internal static class QueryBuilder
    {
        internal static string Format(string a, string b, string c)
        {
            return string.Concat(a, b, c);
        }
    }

    internal static class QueryBuilder2
    {
        internal static string Build(string a, string b, string c, string d)
        {
            return string.Concat(a, b, c, d);
        }
    }

    internal static class SingletonHolder358
    {
        internal static string Concat(string[] parts)
        {
            // Null elements count as empty; a null array itself throws ArgumentNullException.
            return string.Concat(parts);
        }
    }

    internal static class ArgFormatter
    {
        internal static string Concat(object[] parts)
        {
            return string.Concat(parts);
        }
    }

    internal static class EmptyChecker
    {
        // Called right after the box is cleared: puts the caret back in it.
        internal static bool Check(TextBoxX textBox)
        {
            return textBox.Focus();
        }

        internal static bool IsEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    internal static class LengthGetter
    {
        internal static int Get(string value)
        {
            // Throws NullReferenceException for null, unlike IsEmpty above, which accepts it.
            return value.Length;
        }
    }

    internal static class StringHelper
    {
        internal static string Strip(string value, char[] chars)
        {
            // Removes any of the given characters from both ends until another character is met,
            // leaving inner ones; a null or empty array trims white space. StripChars and Trim
            // below do the same.
            return value.Trim(chars);
        }

        internal static string StripChars(string value, char[] chars)
        {
            return value.Trim(chars);
        }

        internal static string Trim(string value, char[] chars)
        {
            return value.Trim(chars);
        }
    }

    internal static class NumberTrimmer
    {
        internal static string Trim(string value)
        {
            return value.Trim();
        }
    }

    internal static class SingletonHolder337
    {
        internal static string Convert(object value)
        {
            // Convert.ToString turns null into "" and formats numbers with the current culture, so
            // 1.5 may read "1,5". The five methods below return the same.
            return System.Convert.ToString(value);
        }

        internal static string FormatTableNumber(object value)
        {
            return System.Convert.ToString(value);
        }

        internal static string Normalize(object value)
        {
            return System.Convert.ToString(value);
        }

        internal static string ToTableNumber(object value)
        {
            return System.Convert.ToString(value);
        }

        internal static string ToText(object value)
        {
            return System.Convert.ToString(value);
        }

        internal static string Trim(object value)
        {
            return System.Convert.ToString(value);
        }
    }

    internal static class SingletonHolder407
    {
        internal static double ToDouble(string value)
        {
            // Parses with the current culture; null gives 0, and text that is not a number throws
            // FormatException.
            return System.Convert.ToDouble(value);
        }
    }

    internal static class SingletonHolder396
    {
        internal static string Format(ref double value)
        {
            // The ref value is only read, never changed; formatting uses the current culture.
            return value.ToString();
        }

        internal static string ToText(ref double value)
        {
            return value.ToString();
        }
    }

    internal static class MathHelper
    {
        internal static double Round(double value, int digits)
        {
            // Math.Round sends midpoints to the even digit: Round(0.125, 2) is 0.12 and
            // Round(0.375, 2) is 0.38.
            return Math.Round(value, digits);
        }
    }

    internal static class Rounder
    {
        internal static double Round(double value)
        {
            // Midpoints go to the even whole number: 2.5 gives 2 and 3.5 gives 4.
            return Math.Round(value);
        }
    }

    internal static class SingletonHolder105
    {
        internal static string ToBase64String(byte[] bytes)
        {
            return System.Convert.ToBase64String(bytes);
        }
    }

    // The weekday name as the price tables' column key.
    internal static class StaticHolder394
    {
        internal static string Format(string dayName)
        {
            // ToLower uses the current culture, so the key's letters follow that culture's casing
            // rules.
            return dayName.ToLower();
        }
    }

    internal static class ExceptionFormatter
    {
        internal static string Get(Exception exception)
        {
            return exception.Message;
        }
    }

    internal static class StaticHolder088
    {
        internal static object GetDetail(Exception exception)
        {
            // TargetSite is the method that threw the exception and can be null.
            return exception.TargetSite;
        }

        internal static object GetStackTrace(Exception exception)
        {
            return exception.TargetSite;
        }
    }

    internal static class SingletonHolder419
    {
        internal static bool IsDigit(char c)
        {
            // True for any Unicode decimal digit, not only 0 to 9.
            return char.IsDigit(c);
        }
    }

    internal static class SingletonHolder408
    {
        internal static bool IsLetter(char c)
        {
            return char.IsLetter(c);
        }
    }

    internal static class SingletonHolder397
    {
        internal static char Get(KeyPressEventArgs e)
        {
            return e.KeyChar;
        }
    }

    internal static class SingletonHolder364
    {
        internal static void Set(KeyPressEventArgs e, bool handled)
        {
            // Setting Handled to true keeps the typed character out of the control.
            e.Handled = handled;
        }
    }

    internal static class SingletonHolder375
    {
        internal static int IndexOf(string value, string part)
        {
            // A culture-sensitive search that returns the first index, -1 when the part is absent
            // and 0 for an empty part.
            return value.IndexOf(part);
        }
    }

    internal static class SingletonHolder386
    {
        internal static string Get(ref char c)
        {
            return c.ToString();
        }
    }
}
