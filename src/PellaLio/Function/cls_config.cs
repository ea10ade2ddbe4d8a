using System;
using System.IO;

namespace PellaLio.Function
{
    /// <summary>
    /// Reads the program's settings file, PellaLio.ini beside the program: plain key=value lines.
    /// The file is read on every call, so a change to it takes effect at once.
    /// </summary>
    public static class cls_config
    {
        /// <summary>
        /// Returns the value of the key, or "" when the file or the key is missing.
        /// </summary>
        public static string CauHinhTuIni(string key)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PellaLio.ini");
            if (!File.Exists(path))
            {
                return "";
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0 && line.Substring(0, i).Trim() == key)
                {
                    return line.Substring(i + 1).Trim();
                }
            }
            return "";
        }
    }
}
