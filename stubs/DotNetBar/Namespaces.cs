// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: namespaces that PellaLio imports
// without using any of their types; each holds one internal marker so that the `using` lines resolve.
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Metro { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Schedule { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceMarker { } }
