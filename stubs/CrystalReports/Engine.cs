// Stand-in for Crystal Reports, written for PellaLio from its calls: report documents that record file, data and print requests.
using System.Collections.Generic;
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public ReportDocument() { Subreports = new Subreports(); }

        /// <summary>The path given to Load; nothing is read from it.</summary>
        public string FileName { get; private set; }
        public object DataSource { get; private set; }
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public Subreports Subreports { get; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        /// <summary>One entry per PrintToPrinter call; no printer is reached.</summary>
        public List<PrintRequest> PrintRequests { get; } = new List<PrintRequest>();

        public virtual void Load(string filename) { FileName = filename; }
        public virtual void Refresh() { }
        public virtual void SetDataSource(object dataSource) { DataSource = dataSource; }

        public virtual void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            PrintRequests.Add(new PrintRequest { Copies = nCopies, Collated = collated, StartPage = startPageN, EndPage = endPageN, PrinterName = PrintOptions.PrinterName, Margins = PrintOptions.PageMargins });
        }
    }

    public class PrintRequest
    {
        public int Copies, StartPage, EndPage;
        public bool Collated;
        public string PrinterName;
        public PageMargins Margins;
    }

    /// <summary>A typed report; the generated subclass names its embedded resource.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class Subreports
    {
        readonly Dictionary<string, ReportDocument> items = new Dictionary<string, ReportDocument>();
        public ReportDocument this[string name]
        {
            get { if (!items.TryGetValue(name ?? "", out ReportDocument r)) items[name ?? ""] = r = new ReportDocument(); return r; }
        }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; } = "";
        public PageMargins PageMargins { get; private set; }
        public void ApplyPageMargins(PageMargins margins) { PageMargins = margins; }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Section
    {
        public string Name { get; set; }
    }

    /// <summary>Sections by index, made on first use.</summary>
    public class Sections
    {
        readonly List<Section> items = new List<Section>();
        public Section this[int index] { get { while (items.Count <= index) items.Add(new Section { Name = "Section" + (items.Count + 1) }); return items[index]; } }
    }
}
