using System.Drawing;

// The program's resources that the code names. The pictures are not part of the source: each is a blank placeholder.
namespace PellaLio.Properties
{
    internal static class Resources
    {
        /// <summary>The bookmark shown on a table with a held bill (blank placeholder).</summary>
        internal static Bitmap boohkmark_yellow1
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
