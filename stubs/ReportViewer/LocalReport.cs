// Stand-in for ReportViewer (Microsoft.Reporting.WinForms), written for PellaLio from its calls: a local report that records what it gets.
using System.Collections.Generic;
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
        /// <summary>The format and device info of each Render call.</summary>
        public List<string[]> RenderRequests { get; } = new List<string[]>();

        /// <summary>No renderer exists here: the request is recorded and no page stream is created.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            RenderRequests.Add(new[] { format, deviceInfo });
            warnings = new Warning[0];
        }
    }
}
