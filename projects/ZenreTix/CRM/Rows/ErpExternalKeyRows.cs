/*
 * Holds a typed collection of ErpExternalKeyRow objects over the base class's _innerList and loads
 * it from the database through index objects. Each static GetFrom method builds an index
 * (connection id, connection id plus actor type, internal key id, or a free-form CustomSearch) and
 * calls ToErpExternalKeyRowsAsync on it; GetFromReaderAsync reads rows from an open reader
 * instead. Each index class supplies two things: an InnerRestriction used as the query filter, and
 * an UpdateRow that writes the index values into a row. CreateChild uses UpdateRow so that rows
 * made with AddNew match the index their collection was loaded by.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Class to handle collection of ErpExternalKeys
/// </summary>

[ExcludeFromCodeCoverage]
public partial class ErpExternalKeyRows : TableRowsBase
{
    #region Constructor

    internal ErpExternalKeyRows(ErpExternalKeyRow.ErpExternalKeyRowIdxBase idx) : base(idx) { }

    #endregion Constructor

    #region Static Methods List Visitor Functions

    /// <summary>
    /// Calls whatToDo once per row, in list order.
    /// </summary>
    public void ForEach(Action<ErpExternalKeyRow> whatToDo)
    {
        foreach (ErpExternalKeyRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Find first item meeting the condition
    /// Returns null if not found
    /// </summary>
    /// <param name="condition">condition</param>
    /// <returns>ErpExternalKeyRow</returns>
    public ErpExternalKeyRow Find(Predicate<ErpExternalKeyRow> condition)
    {
        // The scan stops at the first row for which condition is true, so with duplicates only the
        // earliest in list order is returned.
        foreach (ErpExternalKeyRow row in _innerList)
        {
            if (condition(row))
                return row;
        }
        return null;
    }

    /// <summary>
    /// Find all items meeting the condition
    /// Returns a new rows with all found rows (Or empty if none)
    /// </summary>
    /// <param name="condition">condition</param>
    /// <returns>ErpExternalKeyRows</returns>
    public ErpExternalKeyRows FindAll(Predicate<ErpExternalKeyRow> condition)
    {
        // The result is a fresh collection from CreateNew that holds the same row objects as this
        // one; matching rows are added, not copied, so changes made through either collection show
        // in both.
        ErpExternalKeyRows found = CreateNew();

        foreach (ErpExternalKeyRow row in _innerList)
        {
            if (condition(row))
                found.Add(row);
        }
        return found;
    }

    #endregion Static Methods List Visitor Functions

    #region Static Methods factories

    public static ErpExternalKeyRows CreateNew()
    {
        // Built through ClassFactory rather than a constructor; the cast throws if the factory
        // returns a type that is not an ErpExternalKeyRows.
        return (ErpExternalKeyRows)ClassFactory.Create(typeof(ErpExternalKeyRows));
    }

    /// <summary>
    /// Loading is left to the query object's own extension, so the filter and ordering are whatever
    /// the CustomSearch holds.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ErpExternalKeyRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToErpExternalKeyRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Loads every row whose ErpConnectionId equals the given value, using IdxErpConnectionId as
    /// the filter; the two methods below follow the same pattern with their own index types.
    /// </summary>
    public static async Task<ErpExternalKeyRows> GetFromIdxErpConnectionIdAsync(int erpConnectionId, CancellationToken cancellationToken = default)
    {
        var idx = new IdxErpConnectionId(erpConnectionId);
        return await idx.ToErpExternalKeyRowsAsync(cancellationToken);
    }

    public static async Task<ErpExternalKeyRows> GetFromIdxErpConnectionIdActorTypeAsync(int erpConnectionId, ErpActorType actorType, CancellationToken cancellationToken = default)
    {
        var idx = new IdxErpConnectionIdActorType(erpConnectionId, actorType);
        return await idx.ToErpExternalKeyRowsAsync(cancellationToken);
    }

    public static async Task<ErpExternalKeyRows> GetFromIdxErpInternalKeyIdAsync(int erpInternalKeyId, CancellationToken cancellationToken = default)
    {
        var idx = new IdxErpInternalKeyId(erpInternalKeyId);
        return await idx.ToErpExternalKeyRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads from the reader's current position until ReadAsync returns false, adding one row per
    /// record; a reader with no remaining records gives an empty collection, and the reader is left
    /// exhausted but not closed.
    /// </summary>
    public static async Task<ErpExternalKeyRows> GetFromReaderAsync(SoDataReader reader, ErpExternalKeyTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ErpExternalKeyRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
            result.Add(ErpExternalKeyRow.GetFromReader(reader, tableInfo));

        return result;
    }

    #endregion Static Methods factories

    #region Properties and Methods

    /// <summary>
    /// Casts the stored item back to ErpExternalKeyRow; an out-of-range index throws from the inner
    /// list.
    /// </summary>
    public ErpExternalKeyRow this[int index] => (ErpExternalKeyRow)_innerList[index];

    /// <summary>
    /// Hides the base Add so that only ErpExternalKeyRow can be added through this type, and
    /// returns whatever the base Add returns.
    /// </summary>
    public new int Add(ErpExternalKeyRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this collection so that calls can be chained.
    /// </summary>
    public ErpExternalKeyRows AddRange(IEnumerable<ErpExternalKeyRow> rows)
    {
        foreach (ErpExternalKeyRow row in rows)
            Add(row);
        return this;
    }

    /// <summary>
    /// The row comes from CreateChild, so it already carries the index values when it is added.
    /// </summary>
    public ErpExternalKeyRow AddNew()
    {
        var row = (ErpExternalKeyRow)CreateChild();
        Add(row);
        return row;
    }

    public new void Remove(ErpExternalKeyRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// When an index is present, the row's sentries are detached, UpdateRow writes the index
    /// fields, and the sentries are added back afterwards; with no index the factory-made row is
    /// returned untouched.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var row = (ErpExternalKeyRow)ClassFactory.Create(typeof(ErpExternalKeyRow));
        if (_idx != null)
        {
            // Set up security as to be a copy of the parent security
            SentryCollection sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);        // Update values in the row to keep index values correct
            row.Sentries.Add(sentries);
        }

        return row;
    }

    public ErpExternalKeyRow[] ToArray()
    {
        return (ErpExternalKeyRow[])_innerList.ToArray(typeof(ErpExternalKeyRow));
    }

    /// <summary>
    /// Example: with 8 rows the text is "8 :" followed by the first 5 rows, each on its own line,
    /// and then a line with "..."; with 3 rows there is no "..." line.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for (int index = 0; index < System.Math.Min(5, Count); index++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[index].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }

    #endregion Properties and Methods

    #region Static Public Indexing Classes

    /// <summary>
    /// Common base for the index classes below; its protected constructor means only derived types
    /// can be created.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ErpExternalKeyRowsIdx : ErpExternalKeyRow.ErpExternalKeyRowIdxBase
    {
        protected ErpExternalKeyRowsIdx() { }
    }

    /// <summary>
    /// Filters on one connection id; setting ErpConnectionId raises OnIndexChanged.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxErpConnectionId : ErpExternalKeyRowsIdx
    {
        public IdxErpConnectionId(int erpConnectionId)
        {
            _erpConnectionId = erpConnectionId;
        }

        private int _erpConnectionId;
        public int ErpConnectionId
        {
            get => _erpConnectionId;
            set
            {
                _erpConnectionId = value;
                OnIndexChanged();
            }
        }

        #region Impelementation

        /// <summary>
        /// Overwrites the row's ErpConnectionId with the index value, so a row made by AddNew
        /// always matches the filter below.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (ErpExternalKeyRow)baseRow;
            row.ErpConnectionId = _erpConnectionId;
        }

        protected override Restriction InnerRestriction => TableInfo.ErpConnectionId.Equal(Parameter(_erpConnectionId));

        #endregion Impelementation
    }

    /// <summary>
    /// Both fields must match: the restriction joins them with And, and UpdateRow writes both into
    /// new rows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxErpConnectionIdActorType : ErpExternalKeyRowsIdx
    {
        public IdxErpConnectionIdActorType(int erpConnectionId, ErpActorType actorType)
        {
            _erpConnectionId = erpConnectionId;
            _actorType = actorType;
        }

        private int _erpConnectionId;
        public int ErpConnectionId
        {
            get => _erpConnectionId;
            set
            {
                _erpConnectionId = value;
                OnIndexChanged();
            }
        }

        private ErpActorType _actorType;
        public ErpActorType ActorType
        {
            get => _actorType;
            set
            {
                _actorType = value;
                OnIndexChanged();
            }
        }

        #region Impelementation

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (ErpExternalKeyRow)baseRow;
            row.ErpConnectionId = _erpConnectionId;
            row.ActorType = _actorType;
        }

        protected override Restriction InnerRestriction =>
            TableInfo.ErpConnectionId.Equal(Parameter(_erpConnectionId))
            .And(TableInfo.ActorType.Equal(Parameter(_actorType)));

        #endregion Impelementation
    }

    /// <summary>
    /// Filters and stamps rows by ErpInternalKeyId, following the same pattern as
    /// IdxErpConnectionId.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxErpInternalKeyId : ErpExternalKeyRowsIdx
    {
        public IdxErpInternalKeyId(int erpInternalKeyId)
        {
            _erpInternalKeyId = erpInternalKeyId;
        }

        private int _erpInternalKeyId;
        public int ErpInternalKeyId
        {
            get => _erpInternalKeyId;
            set
            {
                _erpInternalKeyId = value;
                OnIndexChanged();
            }
        }

        #region Impelementation

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (ErpExternalKeyRow)baseRow;
            row.ErpInternalKeyId = _erpInternalKeyId;
        }

        protected override Restriction InnerRestriction => TableInfo.ErpInternalKeyId.Equal(Parameter(_erpInternalKeyId));

        #endregion Impelementation
    }

    /// <summary>
    /// A free-form query whose restriction starts as null and is built up by the caller; OrderBy is
    /// created empty here and exposed read-only so callers can add sort terms to it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ErpExternalKeyRowsIdx
    {
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        #region Impelementation

        /// <summary>
        /// Writes nothing, so rows created by AddNew under a CustomSearch get no preset values.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }

        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        private Restriction _restriction;
        public Restriction Restriction
        {
            get => _restriction;
            set => _restriction = value;
        }

        private OrderBy _orderBy;
        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// Each call wraps the existing restriction, so calls group from the left. Example:
        /// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And c;
        /// the first call on an empty search simply stores its argument.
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

        #endregion Impelementation
    }

    #endregion Static Public Indexing Classes
}
