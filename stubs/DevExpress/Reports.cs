// Stand-in for DevExpress.XtraReports.UI and DevExpress.XtraPrinting: imported by the report code, which takes nothing from them yet.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}
