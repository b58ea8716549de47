/*
 * Read-only grid that fills its parent, with no new-row line and no generated columns; its Rows
 * exposes only a count one above the real row count.
 */
using System.Windows.Forms;

namespace ZENLEREX.Win.Frm
{
    // 只读表格，Rows.Count 含表头行
    public class GridQuery : DataGridView
    {
        public new GridRows Rows { get; }

        public GridQuery()
        {
            Rows = new GridRows { Grid = this };
            ReadOnly = true;
            AllowUserToAddRows = false;
            AutoGenerateColumns = false;
            Dock = DockStyle.Fill;
        }

        public class GridRows
        {
            public GridQuery Grid;

            public int Count
            {
                // Two data rows read as 3, and setting 1 clears the grid; casting to DataGridView
                // reaches the real Rows.
                get { return Grid.RowCount + 1; }
                set { Grid.RowCount = value - 1; }
            }
        }
    }
}
