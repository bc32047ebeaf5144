/*
 * Holds a typed set of KbEntryWordsRow objects and adds ways to search it, fill it and query the
 * table behind it. Loading goes through an index object: GetFromIdxWordAsync wraps a word in an
 * IdxWord, and GetFromCustomSearchAsync takes a CustomSearch. Both hand it to
 * ToKbEntryWordsRowsAsync, while GetFromReaderAsync builds rows from an open reader. When the set
 * holds an index, AddNew stamps the index's values onto each new row through the index's
 * UpdateRow.
 */
namespace ZenreTix.CRM.Rows;

using SetType = KbEntryWordsRows;
using RowType = KbEntryWordsRow;
using TableInfoType = ZenreTix.CRM.Data.KbEntryWordsTableInfo;
using RowIdxBaseType = KbEntryWordsRow.KbEntryWordsRowIdxBase;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;

#pragma warning disable 1591

[ExcludeFromCodeCoverage]
public class KbEntryWordsRows : TableRowsBase
{
    internal KbEntryWordsRows(RowIdxBaseType idx)
        : base(idx)
	{
	}

    public void ForEach(Action<RowType> whatToDo)
    {
        foreach(RowType row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches or the set is empty.
    /// </summary>
    public RowType Find(Predicate<RowType> condition)
    {
        foreach(RowType row in _innerList)
            if(condition(row))
                return row;
        return null;
    }

    /// <summary>
    /// Matches keep their order from this set; with no match the result is the empty set from
    /// CreateNew.
    /// </summary>
    public SetType FindAll(Predicate<RowType> condition)
    {
        SetType retSet = CreateNew();

        foreach(RowType row in _innerList)
            if(condition(row))
                retSet.Add(row);
        return retSet;
    }

    #region Loading data
    public static SetType CreateNew()
    {
        return (SetType)Factory.ClassFactory.Create(typeof(SetType));
    }

    public static async Task<SetType> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToKbEntryWordsRowsAsync(cancellationToken);
    }

    public static async Task<SetType> GetFromIdxWordAsync(string word, CancellationToken cancellationToken = default)
    {
        return await new IdxWord(word).ToKbEntryWordsRowsAsync(cancellationToken);
    }
    #endregion

    #region Dynamic loading of data
    public static async Task<SetType> GetFromReaderAsync(SoDataReader reader, TableInfoType tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        // Reads until the reader has no more rows and builds each row with the given tableInfo;
        // the reader is not closed here.
        while(await reader.ReadAsync(cancellationToken))
            result.Add(RowType.GetFromReader(reader, tableInfo));
        return result;
    }

    #endregion

    #region Accessing elements and adding new ones
    public new RowType this[int index]
    {
        get { return (RowType)_innerList[index]; }
    }

    public int Add(RowType row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Add new items, whether saved or not, into this collection
    /// </summary>
    /// <param name="rows">The rows to add to this instance.</param>
    /// <returns>Returns this instance.</returns>
    public SetType AddRange(System.Collections.Generic.IEnumerable<KbEntryWordsRow> rows)
    {
        // Calls base.Add directly and returns this instance so calls can be chained.
        foreach (var row in rows)
            base.Add(row);
        return this;
    }

    public RowType AddNew()
    {
        RowType newOne = (RowType)CreateChild();
        Add(newOne);
        return newOne;
    }

    public void Remove(RowType row)
    {
        base.Remove(row);
    }
    #endregion

    #region Overriden methods
    protected override TableRowBase CreateChild()
    {

        RowType newOne = (RowType)Factory.ClassFactory.Create(typeof(RowType));

        // Without an index the factory-made row is returned as is; with one, the sentries are
        // taken off before UpdateRow writes the index values and added back afterwards.
        if(_idx != null)
        {
            ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(newOne);
            _idx.UpdateRow(newOne);
            newOne.Sentries.Add(sentries);
        }
        return newOne;
    }

    #endregion

    public RowType[] ToArray()
    {
        return (RowType[])_innerList.ToArray(typeof(RowType));
    }

    public override string ToString()
    {
        System.Text.StringBuilder sb = new();
        sb.AppendFormat("{0} :", Count);

        // Lists at most five rows, e.g. Count 8 gives "8 :", five row lines, then a final "...".
        var mx = Math.Min(5, Count);
        for (int i = 0; i < mx; i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }

    #region Index definitions
    [ExcludeFromCodeCoverage]
    public abstract class KbEntryWordsRowsIdx : RowIdxBaseType
    {
        protected KbEntryWordsRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxWord : KbEntryWordsRowsIdx
    {
        string _word;
        StringSearchType _wordSearchType;

        public IdxWord(string word)
        {
            _word = word;
        }

        public IdxWord(string word, StringSearchType wordSearchType)
        {
            _word = word;
            _wordSearchType = wordSearchType;
        }

        public string Word
        {
            get { return _word; }
            // Only this setter calls OnIndexChanged; the constructors assign the field without it.
            set { _word = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            RowType inRow = (RowType)baseRow;

            // Only an exact search pins down one word, so other search types leave the new row's
            // Word unset.
            if(_wordSearchType == StringSearchType.Exact)
                inRow.Word = _word;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                ZenreTix.Data.SQL.Restriction restriction = null;

                // Every branch builds a LIKE restriction and wraps the word in % by search type,
                // e.g. "net" with Contains gives "%net%". Exact and any other value use the word
                // unchanged as the pattern.
                switch (_wordSearchType)
                {
                    case StringSearchType.BeginsWith:
                        restriction = TableInfo.Word.Like(ZenreTix.Data.S.Parameter(_word + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        restriction = TableInfo.Word.Like(ZenreTix.Data.S.Parameter("%" + _word));
                        break;
                    case StringSearchType.Contains:
                        restriction = TableInfo.Word.Like(ZenreTix.Data.S.Parameter("%" + _word + "%"));
                        break;
                    default:
                    case StringSearchType.Exact:
                        restriction = TableInfo.Word.Like(ZenreTix.Data.S.Parameter(_word));
                        break;
                }

                return restriction;
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : KbEntryWordsRowsIdx
    {
        ZenreTix.Data.SQL.Restriction _restriction;
        ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            // OrderBy has no setter, so callers add ordering to this instance, which is created
            // here.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no fixed values to copy onto new rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {}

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
        /// The first call just takes rightHandSide; later calls nest to the left, e.g. A, then Or
        /// with B, then And with C gives (A.Or(B)).And(C).
        /// </summary>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if(_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Uses the same null check as RestrictionAnd, so the first condition is never joined to a
        /// missing one.
        /// </summary>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if(_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion
}
#pragma warning restore 1591
