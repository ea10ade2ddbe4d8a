// Stand-in for Crystal Reports, written for PellaLio from its calls: report documents that record file and data; nothing is printed.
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

        public virtual void Load(string filename) { FileName = filename; }
        public virtual void Refresh() { }
        public virtual void SetDataSource(object dataSource) { DataSource = dataSource; }

        /// <summary>No printer is reached.</summary>
        public virtual void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN) { }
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
        public void ApplyPageMargins(PageMargins margins) { }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Section { }

    /// <summary>Sections by index, made on first use.</summary>
    public class Sections
    {
        readonly List<Section> items = new List<Section>();
        public Section this[int index] { get { while (items.Count <= index) items.Add(new Section()); return items[index]; } }
    }
}
