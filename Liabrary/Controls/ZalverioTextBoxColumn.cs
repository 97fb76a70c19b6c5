using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A grid text column with the kind of value it holds, whether the footer sums it, and whether Enter stops on it.</summary>
    public class ZalverioTextBoxColumn : DataGridViewTextBoxColumn
    {
        public enumDataType DataType { get; set; }
        public bool SumThisColumn { get; set; }
        public bool TabStop { get; set; }
        public bool AllowNegative { get; set; }

        public override object Clone()
        {
            ZalverioTextBoxColumn column = (ZalverioTextBoxColumn)base.Clone();
            column.DataType = DataType;
            column.SumThisColumn = SumThisColumn;
            column.TabStop = TabStop;
            column.AllowNegative = AllowNegative;
            return column;
        }
    }
}
