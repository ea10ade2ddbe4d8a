// The tables that ResourceStrings and ConstantTable index (the program's hidden strings and
// numbers) are not part of the source and are not restored: every lookup returns its type's
// empty value.
namespace App.Holders
{
    internal static class ResourceStrings
    {
        internal static string GetString2(int id)
        {
            return "";
        }
    }

    internal static class ConstantTable
    {
        internal static int Lookup(int id)
        {
            return 0;
        }

        internal static double LookupDouble(int id)
        {
            return 0;
        }

        internal static double sen(int id)
        {
            return 0;
        }
    }
}
