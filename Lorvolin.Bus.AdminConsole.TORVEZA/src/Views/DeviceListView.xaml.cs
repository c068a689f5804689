using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>
    /// A device list: the DataTable a MainModel.GetDeviceListData* call built, with the columns
    /// and captions of the FilterManager that call set.
    /// </summary>
    public partial class DeviceListView : UserControl
    {
        private readonly FilterManager _filterMgr;

        public DeviceListView(DataTable table, FilterManager filterMgr)
        {
            InitializeComponent();
            _filterMgr = filterMgr;
            DeviceGrid.ItemsSource = table.DefaultView;
        }

        /// <summary>
        /// Takes caption, width and visibility from the FilterManager column of the same name and
        /// drops the table's other columns (Index, the "_CellStyleInfo" columns).
        /// </summary>
        private void DeviceGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            DataGridCustomColumnData column = _filterMgr.Columns.FirstOrDefault(c => c.ColumnName == e.PropertyName);
            if (column == null)
            {
                e.Cancel = true;
                return;
            }
            if (column.IsCheckBox)
            {
                // The table's columns hold objects, which would show as text.
                e.Column = new DataGridCheckBoxColumn { Binding = ((DataGridBoundColumn)e.Column).Binding };
            }
            e.Column.Header = column.Header;
            e.Column.Visibility = column.IsVisible ? Visibility.Visible : Visibility.Collapsed;
            if (!double.IsNaN(column.ColWidth))
            {
                e.Column.Width = column.ColWidth;
            }
        }
    }
}
