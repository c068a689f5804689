namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>A value handed to a view, with the item ID (Define.ItemID) that names it.</summary>
    public class ViewItemData
    {
        public ViewItemData(int itemId, object value)
        {
            ItemID = itemId;
            Value = value;
        }

        public int ItemID { get; private set; }

        public object Value { get; private set; }
    }
}
