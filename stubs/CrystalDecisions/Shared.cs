// Stand-in for Crystal Reports (CrystalDecisions.Shared): the shared value types the report code
// names. Part of the plain renderer stand-in, see Engine.cs.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        object CurrentValue { get; set; }
    }

    /// <summary>Named only in typeof (the toolbox bitmap of the cached report classes).</summary>
    public class ExportOptions
    {
    }

    public struct PageMargins
    {
        public PageMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
        }
    }

    public enum PaperSize { DefaultPaperSize }

    public enum PageOrientation { Portrait, Landscape }

    /// <summary>The request a cached report is made for; the stand-in keeps no cache.</summary>
    public class RequestContext
    {
    }
}
