using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: PellaLio.Tests.FinalizeBetweenTests]

namespace PellaLio.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with a fresh data folder and points the settings file
    /// of the test output folder at it.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process _server;
        public readonly string DataFolder;
        public readonly string ConnectionString;

        public ServerFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PellaLio.sln")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "SqlServer", "bin"), "SqlServerStandIn.dll", SearchOption.AllDirectories)[0];
            DataFolder = Path.Combine(Path.GetTempPath(), "pellalio-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            ProcessStartInfo start = new ProcessStartInfo("dotnet",
                "\"" + dll + "\" --port 0 --data \"" + DataFolder + "\" --schema \"" + Path.Combine(root, "db", "schema.sql") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true
            };
            _server = Process.Start(start);
            string line;
            Match m;
            do
            {
                line = _server.StandardOutput.ReadLine() ?? throw new InvalidOperationException("SQL Server stand-in did not start");
                m = Regex.Match(line, @"listening on 127\.0\.0\.1:(\d+)");
            } while (!m.Success);
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PellaLio.ini");
            File.WriteAllText(ini, Regex.Replace(File.ReadAllText(ini), @"127\.0\.0\.1,\d+", "127.0.0.1," + m.Groups[1].Value));
            ConnectionString = "Data Source=127.0.0.1," + m.Groups[1].Value + ";Initial Catalog=PellaLio;User ID=sa;Password=sa";
        }

        /// <summary>Runs a statement on the local database and returns the rows it touched.</summary>
        public int Exec(string sql)
        {
            using (SqlConnection cn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Runs a query on the local database and returns its first value.</summary>
        public object Scalar(string sql)
        {
            using (SqlConnection cn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            try { _server.Kill(); } catch (InvalidOperationException) { }
            _server.WaitForExit(5000);
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// After each test the garbage it left (Mono's own controls drop brushes and message boxes undisposed) is finalized
    /// while this thread waits, so that the finalizer thread does not free GDI+ and X resources while a later test
    /// draws: libgdiplus does not bear that, and the native heap broke at random.
    /// </summary>
    public sealed class FinalizeBetweenTestsAttribute : BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<ServerFixture>
    {
    }
}
