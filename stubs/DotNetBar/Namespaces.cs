// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: namespaces it imports but uses no type of.
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Metro { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Schedule { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceMarker { } }
