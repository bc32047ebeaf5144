namespace ZenreTix.Util
{
    /// <summary>
    /// One cell of a <see cref="KeyedMatrix{TColumn, TRow, TItem}"/>: its column and row keys and the
    /// item it holds. A cleared cell keeps its keys with a null item.
    /// </summary>
    public class MatrixItem<TColumn, TRow, TItem>
        where TItem : class
    {
        internal MatrixItem(TColumn columnKey, TRow rowKey, TItem item)
        {
            ColumnKey = columnKey;
            RowKey = rowKey;
            Item = item;
        }

        public TColumn ColumnKey { get; internal set; }

        public TRow RowKey { get; internal set; }

        public TItem Item { get; internal set; }
    }
}
