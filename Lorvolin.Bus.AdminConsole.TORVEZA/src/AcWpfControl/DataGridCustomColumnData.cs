namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>One column of a device grid.</summary>
    public class DataGridCustomColumnData
    {
        /// <summary>Name of the DataTable column the grid column shows.</summary>
        public string ColumnName { get; set; }

        /// <summary>Caption shown in the column header.</summary>
        public string Header { get; set; } = string.Empty;

        public double ColWidth { get; set; } = double.NaN;

        public bool IsVisible { get; set; } = true;

        public bool IsCheckBox { get; set; }

        /// <summary>The cells hold a device setting the user may edit.</summary>
        public bool IsEditable { get; set; }
    }
}
