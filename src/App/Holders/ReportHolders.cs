/*
 * Accessors for Crystal report documents: they set and read a component's Site and walk from a
 * report to its definition, its sections and then one section by index. Variables holds the render
 * format shared by the printing code.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace App.Holders
{
    // Wrappers used by the Crystal report classes and the report printing code.

    internal static class SingletonHolder129
    {
        internal static void SetSite(ReportDocument report, ISite site)
        {
            // Assigning a Site ties the report to a component container, as the designer does for
            // components on a form.
            report.Site = site;
        }
    }

    internal static class SingletonHolder131
    {
        internal static ISite GetSite(Component component)
        {
            return component.Site;
        }
    }

    internal static class ReportObjectsProvider
    {
        internal static ReportDefinition GetReportDefinition(ReportDocument report)
        {
            return report.ReportDefinition;
        }
    }

    internal static class SingletonHolder077
    {
        internal static Sections GetSections(ReportDefinition definition)
        {
            // Returns the report's section collection, which SingletonHolder075 then indexes.
            return definition.Sections;
        }
    }

    internal static class SingletonHolder075
    {
        internal static Section GetSection(Sections sections, int index)
        {
            return sections[index];
        }
    }

    /// <summary>
    /// ReportType is a static field that can be changed, so a change made anywhere applies to every
    /// later render that reads it.
    /// </summary>
    internal static class Variables
    {
        // The LocalReport.Render format used for printing.
        internal static string ReportType = "Image";
    }
}
