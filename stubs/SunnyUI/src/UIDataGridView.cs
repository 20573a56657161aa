// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UIDataGridView on a plain
// DataGridView, with SelectedIndex (the first selected row, -1 for none) and ShowGridLine.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIDataGridView : DataGridView
    {
        public UIStyle Style { get; set; }

        public bool ShowGridLine
        {
            get => CellBorderStyle != DataGridViewCellBorderStyle.None;
            set => CellBorderStyle = value ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
        }

        public int SelectedIndex
        {
            get => SelectedRows.Count > 0 ? SelectedRows[0].Index : -1;
            set
            {
                ClearSelection();
                if (value >= 0 && value < Rows.Count)
                    Rows[value].Selected = true;
            }
        }
    }
}
