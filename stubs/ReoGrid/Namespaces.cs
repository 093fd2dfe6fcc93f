// Stand-in for namespaces of unvell.ReoGrid (grid library, not served) that the project's files
// name only in `using` lines and take nothing from: each needs one type to exist.
namespace unvell.ReoGrid.Action { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.Actions { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.CellTypes { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.Chart { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.Chart.Model { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.Data { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.DataFormat { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.Events { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.Formula { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.IO.OpenXML.Schema { internal static class NamespaceMarker { } }
namespace unvell.ReoGrid.Utility { internal static class NamespaceMarker { } }
