// Stand-in for Crystal Reports, written for PellaLio from its calls: the viewer control keeps its report.
using System.Windows.Forms;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : UserControl
    {
        public object ReportSource { get; set; }
        public int ActiveViewIndex { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public void Zoom(int zoomLevel) { }
    }
}
