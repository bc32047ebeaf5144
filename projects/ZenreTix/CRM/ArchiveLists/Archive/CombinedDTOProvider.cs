/*
 * Five combinators merge the rows of a left and a right archive provider into one paged sequence,
 * reading both through the inherited LeftEnum and RightEnum. Every GetRows drops rows that
 * HasDuplicate reports, discards the first RowsTo.Skip(_pageNumber, _pageSize) rows, and yields up
 * to _pageSize rows. After that it either keeps counting into _rowCount when DoRowCount(options)
 * is true, or sets _rowCount to -1 and stops. Union merges the two streams in the order set by
 * _rowComparer, while intersect, XOR and subtract first load the left rows into a dictionary keyed
 * by GetRowKey and then check the right rows against it. Because each GetRows is an iterator, none
 * of this runs, and _rowCount doesn't change, until the caller enumerates the result.
 */
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.ArchiveLists.Archive.Utils;
using ZenreTix.CRM.ArchiveLists.Filters;
using ZenreTix.SOAP.Functions;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Combine 2 data providers using the union operation.
    /// </summary>
    public class UnionCombinator : Combinator
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public UnionCombinator(IArchiveProvider left, IArchiveProvider right, CombinedSelectionProviderBase parent) : base(left, right, parent)
        {
        }

        /// <summary>
        /// Return rows in either source
        /// </summary>
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            _options = options;
            _duplicateList.Clear();

            // Both enumerators are advanced once up front so that Current holds each source's
            // first row; each flag is true when its source has no row left and is updated after
            // every MoveNext.
            bool isLeftEmpty = !LeftEnum.MoveNext();
            bool isRightEmpty = !RightEnum.MoveNext();

            ArchiveRow row = null;

            // Skipped rows are never added to _rowCount; only yielded rows and rows counted after
            // the page are.
            var rowsToSkip = RowsTo.Skip(_pageNumber, _pageSize);
            int rowsToRead = _pageSize;

            while (true)
            {
                // Once one source is exhausted, the other is drained one row per pass.
                if (isLeftEmpty && !isRightEmpty)
                {
                    row = RightEnum.Current;
                    isRightEmpty = !RightEnum.MoveNext();
                }
                else if (isRightEmpty && !isLeftEmpty)
                {
                    row = LeftEnum.Current;
                    isLeftEmpty = !LeftEnum.MoveNext();
                }
                else if (!isRightEmpty && !isLeftEmpty)
                {
                    // With both sources open, the comparer chooses which head row to take. On a
                    // tie the left row is taken and only the left enumerator advances, so the
                    // equal right row is considered on a later pass, where HasDuplicate decides
                    // whether it is kept.
                    int cmp = _rowComparer.Compare(LeftEnum, RightEnum);

                    if (cmp == 0)
                    {
                        row = LeftEnum.Current;
                    }
                    else if (cmp <= -1)
                    {
                        row = LeftEnum.Current;
                    }
                    else if (cmp >= 1)
                    {
                        row = RightEnum.Current;
                    }

                    // This reference test finds which head was taken so that only that enumerator
                    // advances; if both Currents are the same object, the left one advances.
                    if (row == LeftEnum.Current)
                    {
                        isLeftEmpty = !LeftEnum.MoveNext();
                    }
                    else
                    {
                        isRightEmpty = !RightEnum.MoveNext();
                    }
                }
                else if (isRightEmpty && isLeftEmpty)
                {
                    break;
                }

                // Row stays null only when no branch assigned it, for example when a source yields
                // a null row, so the merge ends there.
                if (row == null)
                {
                    break;
                }

                // For example, with rowsToSkip 20 and _pageSize 10, the first 20 non-duplicate
                // rows are discarded and the next 10 are yielded. Any later rows are only counted
                // when DoRowCount(options) is true.
                if (!HasDuplicate(row))
                {
                    if (rowsToSkip == 0 && rowsToRead > 0)
                    {
                        _rowCount++;
                        yield return row;
                        rowsToRead--;
                    }
                    else if (rowsToSkip > 0)
                    {
                        rowsToSkip--;
                    }
                    else if (DoRowCount(options))
                    {
                        _rowCount++;
                    }
                    else
                    {
                        // -1 marks the total as unknown, and the merge stops reading instead of
                        // walking the remaining rows.
                        _rowCount = -1;
                        break;
                    }
                }

                // Reset so that a pass which assigns no row is caught by the null check above and
                // doesn't re-emit the previous row.
                row = null;
            }
        }
    }

    /// <summary>
    /// Combine 2 data providers using the Intersect operation.
    /// </summary>
    public class IntersectCombinator : Combinator
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public IntersectCombinator(IArchiveProvider left, IArchiveProvider right, CombinedSelectionProviderBase parent)
            : base(left, right, parent)
        {

        }

        /// <summary>
        /// Return rows in both sources
        /// </summary>
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            var rowsToSkip = RowsTo.Skip(_pageNumber, _pageSize);
            int rowsToRead = _pageSize;

            // Only the first left row for each key is stored; later left rows with the same key
            // are ignored.
            var left = new Dictionary<long, ArchiveRow>();
            while (LeftEnum.MoveNext())
            {
                var key = GetRowKey(LeftEnum.Current);
                if (!left.ContainsKey(key))
                {
                    left.Add(key, LeftEnum.Current);
                }
            }

            while (RightEnum.MoveNext())
            {
                var right = GetRowKey(RightEnum.Current);

                // The key is removed on its first match, so a key repeated on the right side is
                // matched at most once. The row yielded is the right-hand one.
                if (left.ContainsKey(right))
                {
                    left.Remove(right);

                    if (!HasDuplicate(RightEnum.Current))
                    {
                        if (rowsToSkip == 0 && rowsToRead > 0)
                        {
                            _rowCount++;
                            yield return RightEnum.Current;
                            rowsToRead--;
                        }
                        else if (rowsToSkip > 0)
                        {
                            rowsToSkip--;
                        }
                        else if (DoRowCount(options))
                        {
                            _rowCount++;
                        }
                        else
                        {
                            _rowCount = -1;
                            // The break ends the right-side loop, which ends the method.
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Combine 2 data providers using the XOR operation.
    /// </summary>
    public class XORCombinator : Combinator
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public XORCombinator(IArchiveProvider left, IArchiveProvider right, CombinedSelectionProviderBase parent) : base(left, right, parent)
        {
        }

        /// <summary>
        /// Return rows in unique to each source.
        /// </summary>
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            var rowsToSkip = RowsTo.Skip(_pageNumber, _pageSize);
            int rowsToRead = _pageSize;

            // The left side is fully read into memory before any row is yielded.
            var left = new Dictionary<long, ArchiveRow>();
            while (LeftEnum.MoveNext())
            {
                var leftKey = GetRowKey(LeftEnum.Current);
                if (!left.ContainsKey(leftKey))
                {
                    left.Add(leftKey, LeftEnum.Current);
                }
            }

            while (RightEnum.MoveNext())
            {
                long rightKey = GetRowKey(RightEnum.Current);

                // A right row is a candidate only when its key isn't among the left rows still
                // held.
                if (!left.ContainsKey(rightKey))
                {
                    if (!HasDuplicate(RightEnum.Current))
                    {
                        if (rowsToSkip == 0 && rowsToRead > 0)
                        {
                            _rowCount++;
                            yield return RightEnum.Current;
                            rowsToRead--;
                        }
                        else if (rowsToSkip > 0)
                        {
                            rowsToSkip--;
                        }
                        else if (DoRowCount(options))
                        {
                            _rowCount++;
                        }
                        else
                        {
                            _rowCount = -1;
                            break;
                        }
                    }
                }

                // The key is removed after every right row, whether or not it was emitted, so that
                // the left values left over at the end are the rows whose keys never appeared on
                // the right.
                left.Remove(rightKey);
            }

            // Left-only rows come after all right-only rows and share the same skip and read
            // counters. If the right loop stopped with _rowCount -1, this loop still runs: with
            // rowsToRead at 0 and DoRowCount false, its first non-duplicate row sets -1 again and
            // breaks.
            foreach (var item in left.Values.ToList())
            {
                if (!HasDuplicate(item))
                {
                    if (rowsToSkip == 0 && rowsToRead > 0)
                    {
                        _rowCount++;
                        yield return item;
                        rowsToRead--;
                    }
                    else if (rowsToSkip > 0)
                    {
                        rowsToSkip--;
                    }
                    else if (DoRowCount(options))
                    {
                        _rowCount++;
                    }
                    else
                    {
                        _rowCount = -1;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Combine 2 data providers using the Subtract operation.
    /// </summary>
    public class SubtractCombinator : Combinator
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SubtractCombinator(IArchiveProvider left, IArchiveProvider right, CombinedSelectionProviderBase parent)
            : base(left, right, parent)
        {

        }

        /// <summary>
        /// Subtract datasources
        /// </summary>
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            var rowsToSkip = RowsTo.Skip(_pageNumber, _pageSize);
            int rowsToRead = _pageSize;

            var left = new Dictionary<long, ArchiveRow>();
            while (LeftEnum.MoveNext())
            {
                var key = GetRowKey(LeftEnum.Current);
                if (!left.ContainsKey(key))
                {
                    left.Add(key, LeftEnum.Current);
                }
            }

            // Right rows are used only to delete matching keys; none of them is ever yielded.
            while (RightEnum.MoveNext())
            {
                long rightKey = GetRowKey(RightEnum.Current);
                if (left.ContainsKey(rightKey))
                {
                    left.Remove(rightKey);
                }
            }
            // _rowCount is set here in full before paging, as the number of distinct RowKey values
            // among the remaining left rows, and the loop below never changes it. For this reason
            // subtract ignores DoRowCount(options) and never reports -1. Rows that HasDuplicate
            // would drop are still included in this count.
            _rowCount = left.Select(r => r.Value.RowKey).Distinct().Count();

            // ToList takes a copy of the values, so the loop reads a list separate from the
            // dictionary.
            foreach (var item in left.Values.ToList())
            {
                if (!HasDuplicate(item))
                {
                    if (rowsToSkip == 0 && rowsToRead > 0)
                    {
                        yield return item;
                        rowsToRead--;
                    }
                    else if (rowsToSkip > 0)
                    {
                        rowsToSkip--;
                    }
                    else
                    {
                        // Once the page is full the loop stops, since the total is already known.
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Combine 2 data providers using the Simple operation.
    /// </summary>
    public class SimpleCombinator : Combinator
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SimpleCombinator(IArchiveProvider left, IArchiveProvider right, CombinedSelectionProviderBase parent)
            : base(left, right, parent)
        {

        }

        /// <summary>
        /// Simply stack data sources on top of each other
        /// </summary>
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            var rowsToSkip = RowsTo.Skip(_pageNumber, _pageSize);
            int rowsToRead = _pageSize;

            // Left rows are all emitted before any right row; rows are never matched across
            // sources by key, so only HasDuplicate removes repeats.
            while (LeftEnum.MoveNext())
            {
                if (!HasDuplicate(LeftEnum.Current))
                {
                    if (rowsToSkip == 0 && rowsToRead > 0)
                    {
                        _rowCount++;
                        yield return LeftEnum.Current;
                        rowsToRead--;
                    }
                    else if (rowsToSkip > 0)
                    {
                        rowsToSkip--;
                    }
                    else if (DoRowCount(options))
                    {
                        _rowCount++;
                    }
                    else
                    {
                        _rowCount = -1;
                        break;
                    }
                }
            }

            // This loop continues with the same counters, so the page can span the boundary
            // between the two sources. If the left loop set -1 and broke, this loop still runs;
            // with rowsToRead at 0 and DoRowCount false, its first non-duplicate row breaks again.
            while (RightEnum.MoveNext())
            {
                if (!HasDuplicate(RightEnum.Current))
                {
                    if (rowsToSkip == 0 && rowsToRead > 0)
                    {
                        _rowCount++;
                        yield return RightEnum.Current;
                        rowsToRead--;
                    }
                    else if (rowsToSkip > 0)
                    {
                        rowsToSkip--;
                    }
                    else if (DoRowCount(options))
                    {
                        _rowCount++;
                    }
                    else
                    {
                        _rowCount = -1;
                        break;
                    }
                }
            }
        }
    }
}
