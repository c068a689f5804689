using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>The columns a device grid shows and can be narrowed by.</summary>
    public class FilterManager
    {
        public FilterManager(List<DataGridCustomColumnData> columns)
        {
            Columns = columns;
        }

        public List<DataGridCustomColumnData> Columns { get; private set; }
    }
}
