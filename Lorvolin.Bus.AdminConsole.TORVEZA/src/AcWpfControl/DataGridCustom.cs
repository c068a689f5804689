namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>Cell style bits written to a grid's "_CellStyleInfo" columns.</summary>
    public static class DataGridCustom
    {
        public const int CELLSTYLE_NORMAL = 0;
        public const int CELLSTYLE_BOLD = 1;
        public const int CELLSTYLE_RED = 2;
        public const int CELLSTYLE_DISABLE = 4;
    }
}
