// Stands in for FastReport: namespaces the program names in `using` lines but takes nothing from.
namespace FastReport.Barcode { internal static class NamespaceMarker { } }
namespace FastReport.Dialog { internal static class NamespaceMarker { } }
namespace FastReport.Table { internal static class NamespaceMarker { } }
namespace FastReport.Export.RichText { internal static class NamespaceMarker { } }
namespace FastReport.Export.OoXML { internal static class NamespaceMarker { } }
namespace FastReport.Export.Text { internal static class NamespaceMarker { } }
namespace FastReport.Export.Odf { internal static class NamespaceMarker { } }
namespace FastReport.Export.Image { internal static class NamespaceMarker { } }
namespace FastReport.Export.Xml { internal static class NamespaceMarker { } }
namespace FastReport.Export.Email { internal static class NamespaceMarker { } }
