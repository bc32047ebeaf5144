// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

[ExcludeFromCodeCoverage]
public class RejectReasonGroupLinkRows : TableRowsBase {
    /// <summary>
    /// The index passed in fills new child rows in CreateChild.
    /// </summary>
    internal RejectReasonGroupLinkRows(RejectReasonGroupLinkRow.RejectReasonGroupLinkRowIdxBase idx) : base(idx) { }

    /// <summary>
    /// Does the action specified by whatToDo on all items of this collection
    /// </summary>
    /// <param name="whatToDo"></param>
    public void ForEach(Action<RejectReasonGroupLinkRow> whatToDo) {
        foreach (RejectReasonGroupLinkRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Finds the first item of this collection that matches the predicate given
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public RejectReasonGroupLinkRow Find(Predicate<RejectReasonGroupLinkRow> condition) {
        // Rows are checked in list order and the first match wins; null comes back when nothing
        // matches or the list is empty.
        foreach (RejectReasonGroupLinkRow row in _innerList)
            if (condition(row))
                return row;

        return null;
    }

    /// <summary>
    /// Finds all items of this collection that match the condition given in predicate
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public RejectReasonGroupLinkRows FindAll(Predicate<RejectReasonGroupLinkRow> condition) {
        // The result is built through CreateNew, so it carries no index and rows added to it are
        // the same objects as in this list.
        RejectReasonGroupLinkRows result = CreateNew();
        foreach (RejectReasonGroupLinkRow row in _innerList)
            if (condition(row))
                result.Add(row);

        return result;
    }

    /// <summary>
    /// Creates a new typed list. This method should always be used instead of creating new instances directly.
    /// </summary>
    /// <returns></returns>
    public static RejectReasonGroupLinkRows CreateNew() {
        // Instances come from the class factory so that a registered subtype can replace this
        // class; a direct constructor call would bypass it.
        return (RejectReasonGroupLinkRows)ClassFactory.Create(typeof(RejectReasonGroupLinkRows));
    }

    /// <summary>
    /// Get all rows of this type from a CustomSearch
    /// </summary>
    /// <param name="query">the custom search to execute</param>
    /// <returns></returns>
    public static async Task<RejectReasonGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
        return await query.ToRejectReasonGroupLinkRowsAsync(cancellationToken);
    }


    /// <summary>
    /// Get all rows of this type from a IdxRejectreasonId
    /// </summary>
    /// <param name="rejectreasonId">the index to query by</param>
    /// <returns></returns>
    public static async Task<RejectReasonGroupLinkRows> GetFromIdxRejectreasonIdAsync(Int32 rejectreasonId, CancellationToken cancellationToken = default) {
        return await new IdxRejectreasonId(rejectreasonId).ToRejectReasonGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Get all rows of this type from a IdxGroupId
    /// </summary>
    /// <param name="groupId">the index to query by</param>
    /// <returns></returns>
    public static async Task<RejectReasonGroupLinkRows> GetFromIdxGroupIdAsync(Int32 groupId, CancellationToken cancellationToken = default) {
        return await new IdxGroupId(groupId).ToRejectReasonGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Create a typed collection and load the IDataRecord contents into it
    /// </summary>
    /// <param name="reader">A SoDataReader with an IDataReader that is open and positioned at a valid record</param>
    /// <param name="tableInfo">The table info of a RejectReasonGroupLink table</param>
    /// <returns>a result set with all records in the datarecord</returns>
    public static async Task<RejectReasonGroupLinkRows> GetFromReaderAsync(SoDataReader reader, RejectReasonGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default) {
        // The reader is read until it runs out, so an empty result set gives an empty collection
        // rather than null.
        RejectReasonGroupLinkRows result = CreateNew();

        while (await reader.ReadAsync(cancellationToken)) {
            result.Add(RejectReasonGroupLinkRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    /// <summary>
    /// Access individual items by index
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public new RejectReasonGroupLinkRow this[int index] { get { return (RejectReasonGroupLinkRow)_innerList[index]; } }

    /// <summary>
    /// Add a typed row to the collection
    /// </summary>
    /// <param name="row"></param>
    /// <returns></returns>
    public new int Add(RejectReasonGroupLinkRow row) {
        return base.Add(row);
    }

    /// <summary>
    /// Add all rows in the IEnumerable to the collection
    /// </summary>
    /// <param name="rows"></param>
    /// <returns></returns>
    public RejectReasonGroupLinkRows AddRange(IEnumerable<RejectReasonGroupLinkRow> rows) {
        // Each row goes through the base Add, and the collection itself is returned so calls can
        // be chained.
        foreach (RejectReasonGroupLinkRow row in rows)
            base.Add(row);
        return this;
    }

    /// <summary>
    /// Create a new row and add it to the collection
    /// </summary>
    public RejectReasonGroupLinkRow AddNew() {
        // The new row is initialised from the index before it is added, so its key fields already
        // match the query that loaded this list.
        RejectReasonGroupLinkRow newRow = (RejectReasonGroupLinkRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    /// <summary>
    /// Remove a typed row from the collection
    /// </summary>
    /// <param name="row"></param>
    public new void Remove(RejectReasonGroupLinkRow row) {
        base.Remove(row);
    }

    /// <summary>
    /// Create a new child row and initialize it based on information in the index
    /// </summary>
    /// <returns></returns>
    protected override TableRowBase CreateChild() {
        // Child rows come from the class factory as well, so a registered subtype of the row is
        // used here too.
        RejectReasonGroupLinkRow newRow = (RejectReasonGroupLinkRow)ClassFactory.Create(typeof(RejectReasonGroupLinkRow));

        // A collection made without an index leaves new rows at their defaults.
        if (_idx != null) {
            // The row's sentries are taken off while the index writes its key fields and are put
            // back afterwards, so filling in the key values goes past the sentries' checks.
            CRM.Security.SentryCollection savedSentries = RemoveSentriesFrom(newRow);
            _idx.UpdateRow(newRow);
            newRow.Sentries.Add(savedSentries);
        }
        return newRow;
    }

    /// <summary>
    /// Create a typed array from this collection
    /// </summary>
    /// <returns>an array</returns>
    public RejectReasonGroupLinkRow[] ToArray() {
        // The element type must be given, or the untyped inner list would return an object array
        // that the cast rejects.
        return (RejectReasonGroupLinkRow[])_innerList.ToArray(typeof(RejectReasonGroupLinkRow));
    }

    /// <summary>
    /// Get a string representation of the collection
    /// </summary>
    /// <returns></returns>
    public override string ToString() {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // At most five rows are listed, so large collections do not give huge strings; the count
        // before the colon is always the full total.
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        // The trailing "..." appears only when rows were left out.
        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);
        return sb.ToString();
    }

    #region Index classes

    /// <summary>
    /// Base class for all indexes belonging to this row type
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class RejectReasonGroupLinkRowsIdx : RejectReasonGroupLinkRow.RejectReasonGroupLinkRowIdxBase {
        protected RejectReasonGroupLinkRowsIdx() : base() {
        }
    }

    /// <summary>
    /// Rows by rejectreason
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxRejectreasonId : RejectReasonGroupLinkRowsIdx {
        private Int32 _rejectreasonId;

        /// <summary>
        /// Create a new index of this type
        /// </summary>
        public IdxRejectreasonId(Int32 rejectreasonId) {
            // The constructor sets the field directly, so OnIndexChanged is only raised by later
            // changes through the property.
            _rejectreasonId = rejectreasonId;
        }

        /// <summary>
        /// rejectreason
        /// </summary>
        public Int32 RejectreasonId { get { return _rejectreasonId; } set { _rejectreasonId = value; OnIndexChanged(); } }

        /// <summary>
        /// Initialize a RejectReasonGroupLink row with information from the index
        /// </summary>
        /// <param name="baseRow"></param>
        public override void UpdateRow(TableRowBase baseRow) {
            ((RejectReasonGroupLinkRow)baseRow).RejectreasonId = _rejectreasonId;
        }

        /// <summary>
        /// Restriction reflecting the state of this index
        /// </summary>
        protected override Restriction InnerRestriction {
            get {
                // The value is sent as a parameter instead of being written into the SQL text.
                return TableInfo.RejectreasonId.Equal(S.Parameter(_rejectreasonId));
            }
        }
    }
    /// <summary>
    /// Rows by group
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : RejectReasonGroupLinkRowsIdx {
        private Int32 _groupId;

        /// <summary>
        /// Create a new index of this type
        /// </summary>
        public IdxGroupId(Int32 groupId) {
            // As in IdxRejectreasonId, only the property setter raises OnIndexChanged.
            _groupId = groupId;
        }

        /// <summary>
        /// group
        /// </summary>
        public Int32 GroupId { get { return _groupId; } set { _groupId = value; OnIndexChanged(); } }

        /// <summary>
        /// Initialize a RejectReasonGroupLink row with information from the index
        /// </summary>
        /// <param name="baseRow"></param>
        public override void UpdateRow(TableRowBase baseRow) {
            ((RejectReasonGroupLinkRow)baseRow).GroupId = _groupId;
        }

        /// <summary>
        /// Restriction reflecting the state of this index
        /// </summary>
        protected override Restriction InnerRestriction {
            get {
                return TableInfo.GroupId.Equal(S.Parameter(_groupId));
            }
        }
    }

    /// <summary>
    /// Can be used for querying the RejectReasonGroupLink table, with any retrictions you want
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : RejectReasonGroupLinkRowsIdx {
        /// <summary>
        /// A null restriction means the search has no condition yet; RestrictionAnd and
        /// RestrictionOr treat it as empty rather than combining with null.
        /// </summary>
        private Restriction _restriction = null;
        private OrderBy _orderBy;

        /// <summary>
        /// Create a new CustomSearch
        /// </summary>
        public CustomSearch() : base() {
            // The order-by object is made once and only exposed through a getter, so callers add
            // sort columns to it rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Sets the default values in the record. Has no function for CustomSearch
        /// </summary>
        /// <param name="row"></param>
        public override void UpdateRow(TableRowBase row) {
            // Has no function - there is no default value for a CustomSearch
        }

        /// <summary>
        /// The active restriction
        /// </summary>
        protected override Restriction InnerRestriction {
            get {
                return _restriction;
            }
        }

        /// <summary>
        /// The active orderBy
        /// </summary>
        protected override OrderBy InnerOrderBy {
            get {
                return _orderBy;
            }
        }

        /// <summary>
        /// Set or get the restriction for a CustomSearch
        /// </summary>
        public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

        /// <summary>
        /// Set or get the ORDER BY clause to use for a CustomSearch
        /// </summary>
        public OrderBy OrderBy { get { return _orderBy; } }

        /// <summary>
        /// Set values like this: search.RestrictionAnd(TableInfo.Activity.FieldToQueryBy.Equal(S.Parameter(0)));
        /// </summary>
        /// <param name="rightHandSide"></param>
        public void RestrictionAnd(Restriction rightHandSide) {
            // The first restriction added becomes the whole condition; later ones are joined to
            // everything so far, so the order of calls shapes the grouping, e.g. a, b then c gives
            // ((a and b) and c).
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Set values like this: search.RestrictionOr(TableInfo.Activity.FieldToQueryBy.Equal(S.Parameter(0)));
        /// </summary>
        /// <param name="rightHandSide"></param>
        public void RestrictionOr(Restriction rightHandSide) {
            // Mixing RestrictionOr with RestrictionAnd groups from the left: And(a), Or(b), And(c)
            // gives ((a or b) and c), not (a or (b and c)).
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion
}
