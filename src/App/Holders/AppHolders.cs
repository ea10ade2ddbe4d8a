using System;
using System.IO;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace App.Holders
{
    // Wrappers for the program folder, the settings file, the licence check, the signed-in user and text files.

    internal static class SingletonHolder420
    {
        // The program folder, ending with a separator.
        internal static string Get()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }

    // The theme setting file; its name is a hidden string, so the path may be the program folder itself.
    internal static class SettingsReader
    {
        internal static string Read(ConnectionHelper helper, string path)
        {
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }
    }

    internal static class SettingsWriter
    {
        internal static void Write(ConnectionHelper helper, string value, string path)
        {
            if (!Directory.Exists(path))
            {
                File.WriteAllText(path, value);
            }
        }
    }

    internal static class SingletonHolder087
    {
        internal static string Get()
        {
            return Environment.UserName;
        }
    }

    internal static class MachineInfo
    {
        internal static string GetMachineId()
        {
            return Environment.MachineName;
        }
    }

    internal static class StaticHolder096
    {
        internal static string Encode(string code, bool upperCase)
        {
            return PellaLio.ThuVien.Congcu.made(code, upperCase);
        }
    }

    internal static class SingletonHolder189
    {
        // The message's text is not part of the source.
        internal static void ShowConnectionError()
        {
            MessageBox.Show("");
        }
    }

    internal static class StaticHolder379
    {
        internal static void Write(StreamWriter writer, string text)
        {
            writer.Write(text);
        }
    }

    internal static class StaticHolder341
    {
        internal static void WriteLine(StreamWriter writer)
        {
            writer.WriteLine();
        }
    }

    internal static class StaticHolder303
    {
        internal static void Flush(StreamWriter writer)
        {
            writer.Flush();
        }
    }

    internal static class StaticHolder265
    {
        internal static void Close(StreamWriter writer)
        {
            writer.Close();
        }
    }
}
