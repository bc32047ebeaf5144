/*
 * A typed collection of KbEntryKeywordRow built on TableRowsBase, plus the index and search
 * objects used to load it. Each static GetFrom method builds an index object and calls
 * ToKbEntryKeywordRowsAsync on it, or reads rows straight from an open reader. Each nested index
 * object does two jobs. It supplies the Restriction that selects matching rows, and through
 * UpdateRow it stamps its key values onto rows created by AddNew. The index passed to the
 * constructor is kept in _idx and shared by every row created later. A collection built without
 * one leaves new rows unstamped.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Relations;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class KbEntryKeywordRows : TableRowsBase
{
    /// <summary>
    /// idx may be null; CreateChild then skips stamping, which is the case for collections made by
    /// CreateNew elsewhere in this class.
    /// </summary>
    internal KbEntryKeywordRows(KbEntryKeywordRow.KbEntryKeywordRowIdxBase idx)
        : base(idx)
    {
    }

    public void ForEach(Action<KbEntryKeywordRow> whatToDo)
    {
        foreach (KbEntryKeywordRow Row in this._innerList)
            whatToDo(Row);
    }
    /// <summary>
    /// Returns the first row in list order that matches, or null when none does or the list is
    /// empty.
    /// </summary>
    public KbEntryKeywordRow Find(Predicate<KbEntryKeywordRow> condition)
    {
        foreach (KbEntryKeywordRow Row in this._innerList)
            if (condition(Row))
                return Row;
        return null;
    }
    /// <summary>
    /// The result holds the same row objects, not copies, so edits through it show in this
    /// collection. With no matches it is an empty collection, never null.
    /// </summary>
    public KbEntryKeywordRows FindAll(Predicate<KbEntryKeywordRow> condition)
    {
        KbEntryKeywordRows rows = KbEntryKeywordRows.CreateNew();
        foreach (KbEntryKeywordRow Row in this._innerList)
            if (condition(Row))
                rows.Add(Row);
        return rows;
    }

    public static KbEntryKeywordRows CreateNew()
        => (KbEntryKeywordRows)ClassFactory.Create(typeof(KbEntryKeywordRows));

    public static async Task<KbEntryKeywordRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        => await query.ToKbEntryKeywordRowsAsync(cancellationToken);

    public static async Task<KbEntryKeywordRows> GetFromIdxKbEntryIdAsync(int kbEntryId, CancellationToken cancellationToken = default)
        => await new IdxKbEntryId(kbEntryId).ToKbEntryKeywordRowsAsync(cancellationToken);

    public static async Task<KbEntryKeywordRows> GetFromIdxKeywordAsync(string keyword, CancellationToken cancellationToken = default)
        => await new IdxKeyword(keyword).ToKbEntryKeywordRowsAsync(cancellationToken);

    /// <summary>
    /// Appends one row per ReadAsync call until the reader is exhausted, in reader order. The
    /// reader stays open; disposing it is the caller's job.
    /// </summary>
    public async static Task<KbEntryKeywordRows> GetFromReaderAsync( SoDataReader reader, KbEntryKeywordTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = KbEntryKeywordRows.CreateNew();

        while (await reader.ReadAsync(cancellationToken))
            result.Add(KbEntryKeywordRow.GetFromReader(reader, tableInfo));

        return result;
    }

    public KbEntryKeywordRow this[int index] => (KbEntryKeywordRow)_innerList[index];

    public int Add(KbEntryKeywordRow row)
        => base.Add(row);

    /// <summary>
    /// Returns this collection itself, so calls can be chained.
    /// </summary>
    public KbEntryKeywordRows AddRange(IEnumerable<KbEntryKeywordRow> rows)
    {
        foreach (KbEntryKeywordRow r in rows)
            base.Add(r);

        return this;
    }

    /// <summary>
    /// Goes through CreateChild rather than plain creation so the collection's index values are
    /// applied to the new row before it is added.
    /// </summary>
    public KbEntryKeywordRow AddNew()
    {
        KbEntryKeywordRow row = (KbEntryKeywordRow)CreateChild();
        base.Add(row);
        return row;
    }
    
    public void Remove(KbEntryKeywordRow row)
        => base.Remove(row);

    protected override TableRowBase CreateChild()
        {
        KbEntryKeywordRow row = (KbEntryKeywordRow)ClassFactory.Create(typeof(KbEntryKeywordRow));

            // The row's sentries are detached around UpdateRow and reattached afterwards. That way
            // the key values are assigned while they are off the row. Keep that order when
            // changing this method.
            if (this._idx != null)
            {
                var sentries = RemoveSentriesFrom(row);
                this._idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
    
    public KbEntryKeywordRow[] ToArray()
        => (KbEntryKeywordRow[])this._innerList.ToArray( typeof( KbEntryKeywordRow ));

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat( "{0} :", this.Count );
        // Shows at most five rows. With a Count of 7 the text is "7 :" followed by five rows, one
        // per line, and then a line with "...". An empty collection gives just "0 :".
        for (int i = 0; i < Math.Min( 5, this.Count ); i++ )
            sb.AppendFormat( "{0}{1}", Environment.NewLine, this[i].ToString() );
        if (this.Count > 5)
            sb.AppendFormat( "{0}...", Environment.NewLine);
        return sb.ToString();
    }
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class KbEntryKeywordRowsIdx : KbEntryKeywordRow.KbEntryKeywordRowIdxBase
    {
        protected KbEntryKeywordRowsIdx() : base()
        {
        }
    }
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxKbEntryId : KbEntryKeywordRowsIdx
    {
        private int _kbEntryId;
        public IdxKbEntryId(int kbEntryId)
        {
            _kbEntryId = kbEntryId;
        }

        /// <summary>
        /// The constructor writes the field directly, while this setter also calls OnIndexChanged.
        /// Later changes notify the base class, but the initial value does not.
        /// </summary>
        public int KbEntryId { get => _kbEntryId; set { _kbEntryId = value; OnIndexChanged(); } }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (KbEntryKeywordRow)baseRow; 
        // Rows created through an index on kbEntryId 12 start with KbEntryId 12, matching the
        // equality restriction below.
        row.KbEntryId = _kbEntryId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
            return TableInfo.KbEntryId.Equal(S.Parameter(_kbEntryId));
            }
        }
    }
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxKeyword : KbEntryKeywordRowsIdx
    {
        private string _keyword;
        /// <summary>
        /// The search type is fixed at construction; only Keyword can change afterwards.
        /// </summary>
        private StringSearchType _keywordSearchType = StringSearchType.Exact;
        public IdxKeyword(string keyword)
        {
            _keyword = keyword;
        }
        public IdxKeyword(string keyword, StringSearchType keywordSearchType)
        {
            _keyword = keyword;
            _keywordSearchType = keywordSearchType;
        }

        public string Keyword { get => _keyword; set { _keyword = value; OnIndexChanged(); } }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (KbEntryKeywordRow)baseRow;
            // Only an exact search pins down a single keyword value. The pattern searches leave
            // Keyword unset on new rows.
            if (_keywordSearchType == StringSearchType.Exact) 
                row.Keyword = _keyword; 
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction r = null;
                switch (_keywordSearchType)
                {
                    // For keyword "abc", BeginsWith gives "abc%", EndsWith "%abc" and Contains
                    // "%abc%". A null keyword concatenates as empty, so each of these becomes a
                    // pattern of percent signs only.
                    case StringSearchType.BeginsWith: r = TableInfo.Keyword.Like(S.Parameter(_keyword + "%")); break;
                    case StringSearchType.EndsWith: r = TableInfo.Keyword.Like(S.Parameter("%" + _keyword)); break;
                    case StringSearchType.Contains: r = TableInfo.Keyword.Like(S.Parameter("%" + _keyword + "%")); break;
                    // Exact match compares for equality, so wildcard characters in the keyword are
                    // taken literally.
                    default: r = TableInfo.Keyword.Equal(S.Parameter(_keyword)); break;
                }
                return r;
            }
        }
    }
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : KbEntryKeywordRowsIdx
    {
        /// <summary>
        /// Starts as null; RestrictionAnd and RestrictionOr store the first restriction as is and
        /// combine later ones onto it.
        /// </summary>
        Restriction _restriction = null;
        OrderBy _orderBy;

        public CustomSearch() : base()
        {
            // Only a getter exposes the order-by, so callers add sort terms to this object rather
            // than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no key values to stamp, so rows from AddNew on such a collection
        /// keep their defaults.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
            return;
        }

        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }
        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction Restriction { get => _restriction; set => _restriction = value; }
        public OrderBy OrderBy { get => _orderBy; }

        /// <summary>
        /// Combining runs left to right. RestrictionAnd(a), RestrictionOr(b) and then
        /// RestrictionAnd(c) build a.Or(b).And(c), so any grouping follows that call order.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
