/*
 * Holds a typed list of MsSubstituteRow on top of TableRowsBase, with helpers to walk, filter, add
 * and print those rows. Nested index classes describe which rows to load. IdxMsFilterId matches
 * one filter id, and CustomSearch holds a restriction and ordering built by the caller. Each index
 * also decides what a newly created child row starts with. The static GetFrom methods either run
 * an index to load a collection or fill one from an open reader.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class MsSubstituteRows : TableRowsBase
{
    /// <summary>
    /// The index passed here becomes _idx, which CreateChild uses to prefill new rows.
    /// </summary>
    internal MsSubstituteRows(MsSubstituteRow.MsSubstituteRowIdxBase idx) : base(idx)
    {
    }

    public void ForEach(Action<MsSubstituteRow> whatToDo)
    {
        foreach (MsSubstituteRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first row in list order that matches, or null if none does.
    /// </summary>
    public MsSubstituteRow? Find(Predicate<MsSubstituteRow> condition)
    {
        foreach (MsSubstituteRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// The result is a new collection that holds the same row objects, not copies.
    /// </summary>
    public MsSubstituteRows FindAll(Predicate<MsSubstituteRow> condition)
    {
        MsSubstituteRows rows = CreateNew();
        foreach (MsSubstituteRow row in _innerList)
        {
            if (condition(row))
            {
                rows.Add(row);
            }
        }
        return rows;
    }

    public static MsSubstituteRows CreateNew()
    {
        return (MsSubstituteRows)ClassFactory.Create(typeof(MsSubstituteRows));
    }

    [ExcludeFromCodeCoverage]
    public abstract class MsSubstituteRowsIdx : MsSubstituteRow.MsSubstituteRowIdxBase
    {
        protected MsSubstituteRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxMsFilterId : MsSubstituteRowsIdx
    {
        int _msFilterId;

        public IdxMsFilterId(int msFilterId)
        {
            _msFilterId = msFilterId;
        }

        public int MsFilterId
        {
            get
            {
                return _msFilterId;
            }
            // Changing the filter id raises OnIndexChanged, so anything bound to this index can
            // react.
            set
            {
                _msFilterId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Stamps the filter id onto a new row, so a row created through this index matches its own
        /// restriction.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((MsSubstituteRow)baseRow).MsFilterId = _msFilterId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The id is sent as a parameter, not inlined into the SQL text.
                return TableInfo.MsFilterId.Equal(S.Parameter(_msFilterId));
            }
        }
    }

    /// <summary>
    /// Lets callers build any restriction and ordering. Its UpdateRow does nothing, so rows created
    /// under it start with default values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : MsSubstituteRowsIdx
    {
        Restriction? _restriction;
        readonly OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction? InnerRestriction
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

        public Restriction? Restriction
        {
            get
            {
                return _restriction;
            }
            set
            {
                _restriction = value;
            }
        }

        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// The first call only sets the restriction, and later calls wrap the existing one. Calling
        /// And(A), then And(B), then Or(C) gives (A and B) or C.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction is null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction is null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    public static async Task<MsSubstituteRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToMsSubstituteRowsAsync(cancellationToken);
    }

    public static async Task<MsSubstituteRows> GetFromIdxMsFilterIdAsync(int msFilterId, CancellationToken cancellationToken = default)
    {
        IdxMsFilterId msFilterIdIdx = new IdxMsFilterId(msFilterId);
        return await msFilterIdIdx.ToMsSubstituteRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until the reader has no more rows. Each row is decoded with the given table info, and
    /// the reader is not closed here.
    /// </summary>
    public static async Task<MsSubstituteRows> GetFromReaderAsync(SoDataReader reader, MsSubstituteTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        MsSubstituteRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(MsSubstituteRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    public MsSubstituteRow this[int index] { get { return (MsSubstituteRow)_innerList[index]; } }

    /// <summary>
    /// Hides the base Add so that only MsSubstituteRow instances can be added through this type.
    /// </summary>
    public new int Add(MsSubstituteRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this collection, so calls can be chained.
    /// </summary>
    public MsSubstituteRows AddRange(IEnumerable<MsSubstituteRow> rows)
    {
        foreach (MsSubstituteRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// The row is created through CreateChild, so it already carries the index's values before it
    /// is added.
    /// </summary>
    public MsSubstituteRow AddNew()
    {
        MsSubstituteRow row = (MsSubstituteRow)CreateChild();
        base.Add(row);
        return row;
    }

    public new void Remove(MsSubstituteRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// The row is built through ClassFactory, so the factory decides which concrete type is used.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        MsSubstituteRow row = (MsSubstituteRow)ClassFactory.Create(typeof(MsSubstituteRow));
        if (_idx is not null)
        {
            SentryCollection coll = RemoveSentriesFrom(row);	// Before Update to prevent registering to Idx 
            _idx.UpdateRow(row);
            // The sentries are restored after the index values are set, so later edits to the row
            // are tracked again.
            row.Sentries.Add(coll);
        }
        return row;
    }

    public MsSubstituteRow[] ToArray()
    {
        return (MsSubstituteRow[])_innerList.ToArray(typeof(MsSubstituteRow));
    }

    /// <summary>
    /// Shows the count and at most the first five rows. With seven rows the output is "7 :", then
    /// five row lines, then a line with "...".
    /// </summary>
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }

}
