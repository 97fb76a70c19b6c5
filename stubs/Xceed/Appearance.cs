// Stand-in for the Xceed grid (the real one is not to be had): the appearance types the report
// designers set. Every value is accepted and kept, and nothing draws with it. The enums hold the
// names the designers write, odd ones included.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Xceed.UI
{
    public enum GradientMode { Horizontal, Vertical, Linear }
}

namespace Xceed.Grid.Reporting
{
    public enum RowHeightExpansion
    {
        TruncateToFit, BasedOnHeaderAndRowCells, Disabled, WordWrap, Auto,
        AutoExpand, Wrap, AutoHeight, Default, Fixed
    }

    public class ReportRowStyle
    {
        public RowHeightExpansion RowHeightExpansion { get; set; }
    }

    public class GridReportStyle
    {
        public RowHeightExpansion RowHeightExpansion { get; set; }
        public ReportRowStyle ColumnManagerRow { get; } = new ReportRowStyle();
        public ReportRowStyle FixedHeaderRow { get; } = new ReportRowStyle();
        public ReportRowStyle GroupManagerRow { get; } = new ReportRowStyle();
    }
}

namespace Xceed.Grid.Panels
{
    public class RowSelectorPane
    {
        public GradientMap GradientMap { get; set; }
        public bool OverrideUIStyle { get; set; }
        public VisualStyle HotVisualStyle { get; } = new VisualStyle();
    }
}

// The reports import these two namespaces and use nothing from them.
namespace Xceed.Grid.Editors
{
    internal static class Unused { }
}

namespace Xceed.Editors
{
    internal static class Unused { }
}

namespace Xceed.Grid
{
    public enum AutoHeightMode { AllContent, Automatic, Minimum, Row, Word, Wrap }

    public enum VerticalAlignment { Top, Center }

    public class GradientStop
    {
        public Color Color { get; set; }
        public double Offset { get; set; }
    }

    public class GradientMap
    {
        public Xceed.UI.GradientMode GradientMode { get; set; }
        public List<GradientStop> GradientStops { get; } = new List<GradientStop>();
    }

    public class VisualStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool OverrideUIStyle { get; set; }
    }

    public class VisualGridElementStyle
    {
        public Font Font { get; set; }
        public bool OverrideUIStyle { get; set; }
        public VisualStyle HotVisualStyle { get; } = new VisualStyle();
    }

    public class DataRowTemplate : ISupportInitialize
    {
        public AutoHeightMode AutoHeightMode { get; set; }
        public int Height { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupByRow
    {
        public Color BackColor { get; set; }
        public bool OverrideUIStyle { get; set; }
        public VisualStyle HotVisualStyle { get; } = new VisualStyle();
    }

    public class ColumnManagerRow : ISupportInitialize
    {
        public GradientMap GradientMap { get; set; }
        public bool OverrideUIStyle { get; set; }
        public VisualStyle HotVisualStyle { get; } = new VisualStyle();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
