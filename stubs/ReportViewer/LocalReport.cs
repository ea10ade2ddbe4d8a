// Stand-in for ReportViewer (Microsoft.Reporting.WinForms), written for PellaLio from its calls: a local report that keeps its path and data sources.
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class Warning { }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        /// <summary>No renderer exists here: no page stream is created.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new Warning[0];
        }
    }
}
