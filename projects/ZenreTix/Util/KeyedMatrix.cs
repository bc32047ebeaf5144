using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Util
{
    /// <summary>
    /// A grid of items addressed by a column key and a row key (for appointments: participant and
    /// date), or by column and row index. Columns and rows keep the order they were added in.
    /// Setting an item under keys the matrix lacks adds those keys.
    /// </summary>
    public class KeyedMatrix<TColumn, TRow, TItem> : IEnumerable<MatrixItem<TColumn, TRow, TItem>>
        where TItem : class
    {
        private readonly List<TColumn> _columns = new List<TColumn>();
        private readonly List<TRow> _rows = new List<TRow>();
        private readonly Dictionary<TColumn, Dictionary<TRow, MatrixItem<TColumn, TRow, TItem>>> _cells =
            new Dictionary<TColumn, Dictionary<TRow, MatrixItem<TColumn, TRow, TItem>>>();

        /// <summary>The number of columns.</summary>
        public int Width => _columns.Count;

        /// <summary>The number of rows.</summary>
        public int Height => _rows.Count;

        /// <summary>
        /// The item under the keys, null when there is none. Setting adds missing keys; setting null
        /// clears the cell.
        /// </summary>
        public TItem this[TColumn columnKey, TRow rowKey]
        {
            get { return GetCell(columnKey, rowKey)?.Item; }
            set
            {
                MatrixItem<TColumn, TRow, TItem> cell = GetCell(columnKey, rowKey);
                if (cell != null)
                {
                    cell.Item = value;
                    return;
                }
                if (value == null)
                    return;
                if (!ContainsColumn(columnKey))
                    AddColumn(columnKey);
                if (!ContainsRow(rowKey))
                    _rows.Add(rowKey);
                _cells[columnKey][rowKey] = new MatrixItem<TColumn, TRow, TItem>(columnKey, rowKey, value);
            }
        }

        /// <summary>
        /// The cell at the column and row index, null when the cell was never filled.
        /// </summary>
        public MatrixItem<TColumn, TRow, TItem> this[int column, int row] => GetCell(_columns[column], _rows[row]);

        public bool Contains(TColumn columnKey, TRow rowKey)
        {
            return GetCell(columnKey, rowKey)?.Item != null;
        }

        public bool ContainsColumn(TColumn columnKey) => _cells.ContainsKey(columnKey);

        public bool ContainsRow(TRow rowKey) => _rows.Contains(rowKey);

        public void AddColumn(TColumn columnKey)
        {
            _columns.Add(columnKey);
            _cells.Add(columnKey, new Dictionary<TRow, MatrixItem<TColumn, TRow, TItem>>());
        }

        /// <summary>Removes the column and every cell in it.</summary>
        public void RemoveColumn(TColumn columnKey)
        {
            if (_cells.Remove(columnKey))
                _columns.Remove(columnKey);
        }

        /// <summary>Removes the row and every cell in it.</summary>
        public void RemoveRow(TRow rowKey)
        {
            if (!_rows.Remove(rowKey))
                return;
            foreach (Dictionary<TRow, MatrixItem<TColumn, TRow, TItem>> column in _cells.Values)
                column.Remove(rowKey);
        }

        public TColumn GetColumnKey(int column) => _columns[column];

        public TRow GetRowKey(int row) => _rows[row];

        public TColumn[] GetColumnKeys() => _columns.ToArray();

        public TRow[] GetRowKeys() => _rows.ToArray();

        /// <summary>The column's index, -1 when the matrix has no such column.</summary>
        public int GetColumnIndex(TColumn columnKey) => _columns.IndexOf(columnKey);

        /// <summary>The cells of the column, in row order.</summary>
        public IEnumerable<MatrixItem<TColumn, TRow, TItem>> GetColumn(TColumn columnKey)
        {
            if (!_cells.TryGetValue(columnKey, out var column))
                return Enumerable.Empty<MatrixItem<TColumn, TRow, TItem>>();
            return _rows.Where(column.ContainsKey).Select(r => column[r]).ToList();
        }

        /// <summary>The cells of the row, in column order.</summary>
        public IEnumerable<MatrixItem<TColumn, TRow, TItem>> GetRow(TRow rowKey)
        {
            return _columns.Select(c => GetCell(c, rowKey)).Where(cell => cell != null).ToList();
        }

        /// <summary>Gives the column a new key; its cells keep their items.</summary>
        public void AlterColumnKey(TColumn oldKey, TColumn newKey)
        {
            int index = _columns.IndexOf(oldKey);
            if (index < 0)
                throw new ArgumentException("The matrix has no such column", nameof(oldKey));
            var column = _cells[oldKey];
            _cells.Remove(oldKey);
            _cells.Add(newKey, column);
            _columns[index] = newKey;
            foreach (MatrixItem<TColumn, TRow, TItem> cell in column.Values)
                cell.ColumnKey = newKey;
        }

        /// <summary>Gives the row a new key; its cells keep their items.</summary>
        public void AlterRowKey(TRow oldKey, TRow newKey)
        {
            int index = _rows.IndexOf(oldKey);
            if (index < 0)
                throw new ArgumentException("The matrix has no such row", nameof(oldKey));
            _rows[index] = newKey;
            foreach (Dictionary<TRow, MatrixItem<TColumn, TRow, TItem>> column in _cells.Values)
            {
                if (column.TryGetValue(oldKey, out var cell))
                {
                    column.Remove(oldKey);
                    cell.RowKey = newKey;
                    column[newKey] = cell;
                }
            }
        }

        /// <summary>
        /// Drops the cleared cells, then the rows that hold no item. Columns stay.
        /// </summary>
        public void Compact()
        {
            foreach (Dictionary<TRow, MatrixItem<TColumn, TRow, TItem>> column in _cells.Values)
            {
                foreach (TRow row in column.Where(c => c.Value.Item == null).Select(c => c.Key).ToList())
                    column.Remove(row);
            }
            _rows.RemoveAll(row => !_cells.Values.Any(column => column.ContainsKey(row)));
        }

        /// <summary>True when any of the cells meets the condition.</summary>
        public bool Exists(IEnumerable<MatrixItem<TColumn, TRow, TItem>> items, Func<MatrixItem<TColumn, TRow, TItem>, bool> predicate)
        {
            return items.Any(predicate);
        }

        /// <summary>
        /// Moves each of the given cells that meets the condition to the same keys in
        /// <paramref name="target"/>, after running <paramref name="action"/> on it; the cell here is
        /// cleared.
        /// </summary>
        public void MoveItems(KeyedMatrix<TColumn, TRow, TItem> target, IEnumerable<MatrixItem<TColumn, TRow, TItem>> items,
            Func<MatrixItem<TColumn, TRow, TItem>, bool> predicate, Action<MatrixItem<TColumn, TRow, TItem>> action)
        {
            foreach (MatrixItem<TColumn, TRow, TItem> item in items.Where(predicate).ToList())
            {
                action?.Invoke(item);
                target[item.ColumnKey, item.RowKey] = item.Item;
                this[item.ColumnKey, item.RowKey] = null;
            }
        }

        /// <summary>Every cell, row by row in column order.</summary>
        public IEnumerator<MatrixItem<TColumn, TRow, TItem>> GetEnumerator()
        {
            return _rows.SelectMany(GetRow).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private MatrixItem<TColumn, TRow, TItem> GetCell(TColumn columnKey, TRow rowKey)
        {
            if (_cells.TryGetValue(columnKey, out var column) && column.TryGetValue(rowKey, out var cell))
                return cell;
            return null;
        }
    }
}
