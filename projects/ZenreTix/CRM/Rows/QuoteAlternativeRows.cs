/*
 * Holds a typed list of QuoteAlternativeRow objects on top of TableRowsBase's untyped _innerList,
 * with static loaders that turn a query object into a filled collection. Three nested query types
 * narrow the load: one matches the ERP key, one matches the quote version id, and CustomSearch
 * takes any restriction. Each one also supplies an UpdateRow step. When a row is created through
 * AddNew, CreateChild calls the owning query's UpdateRow, so the new row gets the key values that
 * selected the collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Text;
using ZenreTix.Service;
using ZenreTix.IO;
using ZenreTix.Encryption;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class QuoteAlternativeRows : TableRowsBase
{
    internal QuoteAlternativeRows(QuoteAlternativeRow.QuoteAlternativeRowIdxBase idx)
        : base(idx)
    {
    }

    /// <summary>
    /// Runs the action on each row in stored order. Each item is cast, so a foreign object in the
    /// inner list would throw InvalidCastException.
    /// </summary>
    public void ForEach(Action<QuoteAlternativeRow> whatToDo)
    {
        foreach (var item in _innerList)
        {
            whatToDo((QuoteAlternativeRow)item);
        }
    }

    /// <summary>
    /// Scans in list order and returns the first row that satisfies the condition. It returns null
    /// when nothing matches or the list is empty.
    /// </summary>
    public QuoteAlternativeRow Find(Predicate<QuoteAlternativeRow> condition)
    {
        foreach (var item in _innerList)
        {
            if (condition((QuoteAlternativeRow)item))
            {
                return (QuoteAlternativeRow)item;
            }
        }
        return null;
    }

    /// <summary>
    /// Matches go into a separate collection from CreateNew, so this collection is left unchanged.
    /// No matches gives an empty collection, not null.
    /// </summary>
    public QuoteAlternativeRows FindAll(Predicate<QuoteAlternativeRow> condition)
    {
        var result = CreateNew();

        foreach (var item in _innerList)
        {
            if (condition((QuoteAlternativeRow)item))
            {
                result.Add((QuoteAlternativeRow)item);
            }
        }
        return result;
    }

    public static QuoteAlternativeRows CreateNew()
    {
        return (QuoteAlternativeRows)Factory.ClassFactory.Create(typeof(QuoteAlternativeRows));
    }

    /// <summary>
    /// Hands the work to the query object, and the attribute asks the sync method generator to emit
    /// a synchronous twin. The ERP key loader below lacks the attribute, so only its async form
    /// exists.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<QuoteAlternativeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToQuoteAlternativeRowsAsync(cancellationToken);
    }
    
    public static async Task<QuoteAlternativeRows> GetFromIdxERPQuoteAlternativeKeyAsync(string eRPQuoteAlternativeKey, CancellationToken cancellationToken = default)
    {
        return await new IdxERPQuoteAlternativeKey(eRPQuoteAlternativeKey).ToQuoteAlternativeRowsAsync(cancellationToken);
    }
    
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<QuoteAlternativeRows> GetFromIdxQuoteVersionIdAsync(int quoteVersionId, CancellationToken cancellationToken = default)
    {
        return await new IdxQuoteVersionId(quoteVersionId).ToQuoteAlternativeRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync returns false and adds one row per record. The reader is neither
    /// rewound nor disposed here.
    /// </summary>
    public static async Task<QuoteAlternativeRows> GetFromReaderAsync(SoDataReader reader, QuoteAlternativeTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = QuoteAlternativeRows.CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(QuoteAlternativeRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    public QuoteAlternativeRow this[int index]
    {
        get { return (QuoteAlternativeRow)_innerList[index]; }
    }

    public int Add(QuoteAlternativeRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds rows one by one through base.Add without skipping duplicates, and returns this so calls
    /// can be chained.
    /// </summary>
    public QuoteAlternativeRows AddRange(IEnumerable<QuoteAlternativeRow> rows)
    {
        foreach (var row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Because CreateChild applies the owning query's values, a collection loaded with
    /// IdxQuoteVersionId(42) hands out new rows whose QuoteVersionId is already 42.
    /// </summary>
    public QuoteAlternativeRow AddNew()
    {
        var result = (QuoteAlternativeRow)CreateChild();
        base.Add(result);
        return result;
    }

    public void Remove(QuoteAlternativeRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// The row's sentries are taken off while the query writes its key values and added back
    /// afterwards, so UpdateRow's assignments run without them. Without a query (_idx null), the
    /// row comes back exactly as the factory built it.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var result = (QuoteAlternativeRow)Factory.ClassFactory.Create(typeof(QuoteAlternativeRow));
        if (_idx != null)
        {
            var sentries = RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(sentries);
        }
        return result;
    }

    public QuoteAlternativeRow[] ToArray()
    {
        return (QuoteAlternativeRow[])_innerList.ToArray(typeof(QuoteAlternativeRow));
    }

    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();
        // Output is the count, then up to five rows on separate lines, then "..." when more exist.
        // For example, seven rows give "7 :", five row lines, and "...".
        sb.AppendFormat(@"{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat(@"{0}{1}", Environment.NewLine, this[i].ToString());
        }

        if (Count > 5)
        {
            sb.AppendFormat(@"{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class QuoteAlternativeRowsIdx : QuoteAlternativeRow.QuoteAlternativeRowIdxBase
    {
        protected QuoteAlternativeRowsIdx()
        {
        }

    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxERPQuoteAlternativeKey : QuoteAlternativeRowsIdx
    {
        /// <summary>
        /// The one-argument constructor leaves _eRPQuoteAlternativeKeySearchType at the enum's
        /// default value.
        /// </summary>
        string _eRPQuoteAlternativeKey;
        StringSearchType _eRPQuoteAlternativeKeySearchType;

        public IdxERPQuoteAlternativeKey(string eRPQuoteAlternativeKey)
            : base()
        {
            _eRPQuoteAlternativeKey = eRPQuoteAlternativeKey;
        }

        public IdxERPQuoteAlternativeKey(string eRPQuoteAlternativeKey, StringSearchType eRPQuoteAlternativeKeySearchType)
            : base()
        {
            _eRPQuoteAlternativeKey = eRPQuoteAlternativeKey;
            _eRPQuoteAlternativeKeySearchType = eRPQuoteAlternativeKeySearchType;
        }

        public string ERPQuoteAlternativeKey
        {
            get { return _eRPQuoteAlternativeKey; }
            // Changing the key notifies the base through OnIndexChanged.
            set { _eRPQuoteAlternativeKey = value; OnIndexChanged(); }
        }
        /// <summary>
        /// The key is copied only for an Exact search, because a partial pattern such as BeginsWith
        /// is not a real key value for a new row.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (QuoteAlternativeRow)baseRow;
            if (_eRPQuoteAlternativeKeySearchType == StringSearchType.Exact)
                row.ERPQuoteAlternativeKey = _eRPQuoteAlternativeKey;
        }
        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction r = null;
                // Wraps the key in % wildcards by search type: "Q1" with BeginsWith becomes "Q1%",
                // EndsWith gives "%Q1", and Contains gives "%Q1%". Every other type passes the key
                // to Like unchanged, so any % or _ inside the key still acts as a wildcard.
                switch (_eRPQuoteAlternativeKeySearchType)
                {
                    case StringSearchType.BeginsWith:
                        r = TableInfo.ERPQuoteAlternativeKey.Like(S.Parameter(_eRPQuoteAlternativeKey+"%"));
                        break;
                    case StringSearchType.EndsWith:
                        r = TableInfo.ERPQuoteAlternativeKey.Like(S.Parameter("%"+_eRPQuoteAlternativeKey));
                        break;
                    case StringSearchType.Contains:
                        r = TableInfo.ERPQuoteAlternativeKey.Like(S.Parameter("%"+_eRPQuoteAlternativeKey+"%"));
                        break;
                    default:
                        r = TableInfo.ERPQuoteAlternativeKey.Like(S.Parameter(_eRPQuoteAlternativeKey));
                        break;
                }
                return r;
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxQuoteVersionId : QuoteAlternativeRowsIdx
    {
        int _quoteVersionId;

        public IdxQuoteVersionId(int quoteVersionId)
            : base()
        {
            _quoteVersionId = quoteVersionId;
        }

        public int QuoteVersionId
        {
            get { return _quoteVersionId; }
            set { _quoteVersionId = value; OnIndexChanged(); }
        }
        /// <summary>
        /// Always stamps the version id, so new rows belong to the version the collection was
        /// loaded for.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (QuoteAlternativeRow)baseRow;
                row.QuoteVersionId = _quoteVersionId;
        }
        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction r = null;
                // Uses an equality test with the id sent as a parameter, not a pattern match.
                r = TableInfo.QuoteVersionId.Equal(S.Parameter(_quoteVersionId));
                return r;
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : QuoteAlternativeRowsIdx
    {
        /// <summary>
        /// Starts as null until set directly or through RestrictionAnd or RestrictionOr.
        /// </summary>
        Restriction _restriction;
        OrderBy _orderBy;

        /// <summary>
        /// The OrderBy is created up front because the OrderBy property has no setter. Callers add
        /// sort terms to this instance.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        /// <summary>
        /// Does nothing, since an arbitrary restriction has no single value to copy onto new rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }
        protected override Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }
        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        public Restriction Restriction
        {
            get { return _restriction; }
            // Assigning replaces any restriction built so far by RestrictionAnd or RestrictionOr.
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call just stores the argument, and later calls AND onto the accumulated
        /// restriction. RestrictionAnd(a) followed by RestrictionAnd(b) yields a.And(b).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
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
        /// Combines left to right with the earlier terms, so order matters. RestrictionAnd(a), then
        /// RestrictionOr(b), then RestrictionAnd(c) builds a.Or(b).And(c).
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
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
