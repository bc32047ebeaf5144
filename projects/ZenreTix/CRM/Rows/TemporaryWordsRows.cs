/*
 * A typed collection of TemporaryWordsRow objects, plus nested index classes that say how to look
 * rows up and how to prefill new rows. The static Get methods build an index (IdxWord,
 * IdxWordLength or CustomSearch) and call ToTemporaryWordsRowsAsync on it to fetch the matching
 * rows. Each index turns its own fields into an SQL Restriction through InnerRestriction. When a
 * collection holds an index, AddNew goes through CreateChild, which lets the index write its key
 * values into the new row before it is added.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class TemporaryWordsRows : TableRowsBase
{
    internal TemporaryWordsRows(TemporaryWordsRow.TemporaryWordsRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Runs whatToDo once for each stored row, in the order the rows were added.
    /// </summary>
    public void ForEach(Action<TemporaryWordsRow> whatToDo)
    {
        foreach (TemporaryWordsRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first matching row in list order, or null when nothing matches or the collection
    /// is empty.
    /// </summary>
    public TemporaryWordsRow Find(Predicate<TemporaryWordsRow> condition)
    {
        foreach (TemporaryWordsRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// The result is a new collection holding the same row objects, not copies, so a change made
    /// through either collection shows in both. If nothing matches, the result is empty rather than
    /// null.
    /// </summary>
    public TemporaryWordsRows FindAll(Predicate<TemporaryWordsRow> condition)
    {
        TemporaryWordsRows resultRows = CreateNew();
        foreach (TemporaryWordsRow row in _innerList)
        {
            if (condition(row))
            {
                resultRows.Add(row);
            }
        }
        return resultRows;
    }

    /// <summary>
    /// Built through ClassFactory.Create rather than the internal constructor, so the cast fails at
    /// runtime if the factory returns a type not derived from TemporaryWordsRows.
    /// </summary>
    public static TemporaryWordsRows CreateNew()
    {
        return (TemporaryWordsRows)ZenreTix.Factory.ClassFactory.Create(typeof(TemporaryWordsRows));
    }

    public static async Task<TemporaryWordsRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToTemporaryWordsRowsAsync(cancellationToken);
    }

    public static async Task<TemporaryWordsRows> GetFromIdxWordAsync(string word, CancellationToken cancellationToken = default)
    {
        return await new IdxWord(word).ToTemporaryWordsRowsAsync(cancellationToken);
    }

    public static async Task<TemporaryWordsRows> GetFromIdxWordLengthAsync(int wordLength, CancellationToken cancellationToken = default)
    {
        return await new IdxWordLength(wordLength).ToTemporaryWordsRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads the reader until ReadAsync returns false and builds one row from each record using
    /// tableInfo's columns. An empty reader gives an empty collection, and the reader is left open.
    /// </summary>
    public static async Task<TemporaryWordsRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TemporaryWordsTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(TemporaryWordsRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    public TemporaryWordsRow this[int index] => (TemporaryWordsRow)_innerList[index];

    public int Add(TemporaryWordsRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds the rows in enumeration order and returns this collection, so calls can be chained.
    /// </summary>
    public TemporaryWordsRows AddRange(IEnumerable<TemporaryWordsRow> rows) {
        foreach (TemporaryWordsRow row in rows) {
            base.Add (row);
        }
        return this;    // For fluent programming
    }

    public TemporaryWordsRow AddNew()
    {
        TemporaryWordsRow newRow = (TemporaryWordsRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public void Remove(TemporaryWordsRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// The row's sentries are taken off while _idx.UpdateRow writes the index values into it, then
    /// put back, so those field writes happen with no sentries attached. Without an index, the row
    /// is returned exactly as the factory made it.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        TemporaryWordsRow row = (TemporaryWordsRow)ZenreTix.Factory.ClassFactory.Create(typeof(TemporaryWordsRow));
        if (_idx != null)
        {
			ZenreTix.CRM.Security.SentryCollection sc = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sc);
        }
        return row;
    }

    public TemporaryWordsRow[] ToArray()
    {
        return (TemporaryWordsRow[])_innerList.ToArray(typeof(TemporaryWordsRow));
    }

    public override string ToString()
    {
        System.Text.StringBuilder ret = new System.Text.StringBuilder();
        // Gives the count, then at most the first five rows, one per line. For example, 7 rows
        // give "7 :", five row lines and a final "...".
        ret.AppendFormat("{0} :", Count);
        for (int ix=0; ix<Math.Min(5, Count); ix++)
        {
            ret.AppendFormat("{0}{1}", Environment.NewLine, this[ix].ToString());
        }
        if (Count > 5)
        {
            ret.AppendFormat("{0}...", Environment.NewLine);
        }
        return ret.ToString();
    }
    
[ExcludeFromCodeCoverage]
    public abstract class TemporaryWordsRowsIdx : ZenreTix.CRM.Rows.TemporaryWordsRow.TemporaryWordsRowIdxBase
    {
        protected TemporaryWordsRowsIdx()
        {
        }
    }

[ExcludeFromCodeCoverage]
    public sealed class IdxWord : TemporaryWordsRowsIdx
    {
        private string _word;
        /// <summary>
        /// The one-argument constructor leaves this at the enum's default value, so the query uses
        /// whichever InnerRestriction branch that value selects.
        /// </summary>
        private ZenreTix.Data.StringSearchType _wordSearchType;

        public IdxWord(string word)
        {
            _word = word;
        }

        public IdxWord(string word, ZenreTix.Data.StringSearchType wordSearchType)
        {
            _word = word;
            _wordSearchType = wordSearchType;
        }

        public string Word
        {
            get { return _word; }
            // Changing the word calls OnIndexChanged; setting it through the constructor does not.
            set
            {
                _word = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            TemporaryWordsRow row = (TemporaryWordsRow)baseRow;
            // The word is copied into a new row only for an Exact search, because for the other
            // search types _word is a fragment and not the row's full value.
            if (_wordSearchType == ZenreTix.Data.StringSearchType.Exact)
            {
			    row.Word = _word;
			}
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                ZenreTix.Data.SQL.Restriction rest = null;
                // For the word "ab", BeginsWith gives LIKE "ab%", EndsWith gives "%ab" and
                // Contains gives "%ab%". The default case passes _word unchanged to LIKE, so any %
                // or _ inside it still acts as a wildcard.
                switch (_wordSearchType)
                {
                    case ZenreTix.Data.StringSearchType.BeginsWith:
                        rest = TableInfo.Word.Like(S.Parameter(_word + "%"));
                        break;
                    case ZenreTix.Data.StringSearchType.EndsWith:
                        rest = TableInfo.Word.Like(S.Parameter("%" + _word));
                        break;
                    case ZenreTix.Data.StringSearchType.Contains:
                        rest = TableInfo.Word.Like(S.Parameter("%" + _word + "%"));
                        break;
                    default:    // standard/IDX_standard or any other value.
                        rest = TableInfo.Word.Like(S.Parameter(_word));
                        break;
                }
                return rest;
            }
        }
    }

[ExcludeFromCodeCoverage]
    public sealed class IdxWordLength : TemporaryWordsRowsIdx
    {
        private int _wordLength;

        public IdxWordLength(int wordLength)
        {
            _wordLength = wordLength;
        }

        public int WordLength
        {
            get { return _wordLength; }
            set
            {
                _wordLength = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            TemporaryWordsRow row = (TemporaryWordsRow)baseRow;
			// Every new row gets the length, because the index always matches on an exact value.
			row.WordLength = _wordLength;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return TableInfo.WordLength.Equal(S.Parameter(_wordLength));
            }
        }
    }

[ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TemporaryWordsRowsIdx
    {
        /// <summary>
        /// This stays null until Restriction, RestrictionAnd or RestrictionOr sets it, and
        /// InnerRestriction returns null until then.
        /// </summary>
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by is created empty here and has only a getter, so callers add sort terms
            // to this same object.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing, so new rows added under a custom search start with no prefilled values.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public ZenreTix.Data.SQL.Restriction Restriction 
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call just stores rightHandSide. Later calls wrap the current restriction, so
        /// A, then And B, then Or C builds A.And(B).Or(C), in the order of the calls.
        /// </summary>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        /// <summary>
        /// Works like RestrictionAnd but joins with Or; the two can be mixed, and each call wraps
        /// everything built so far.
        /// </summary>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
