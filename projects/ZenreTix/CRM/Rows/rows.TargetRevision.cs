/*
 * Converts rows of a revision table between data reader records, plain record data objects and
 * parameterized insert statements, and provides a typed collection of history rows. On the read
 * path, a select is run over every column and each record is cast column by column into a new
 * record data object. On the write path, record data becomes an Insert whose id is taken from a
 * database sequence when the record's id is still zero. The history collection keeps its rows in
 * the base class's inner list. Its index objects act as query restrictions for the static loaders,
 * and they also stamp their key value onto rows created through AddNew.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.CS.DataSchema;
using ZenreTix.Data.I18nMessages;
using ZenreTix.Data.Parameters;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using SqlTypes = System.Data.SqlTypes;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class TargetRevisionRecordDataExtensions
{
    #region FromSelect (a.k.a. FromRecords)

    /// <summary>
    /// Streams one record data object per reader record, selecting every column of the table; the
    /// token is marked EnumeratorCancellation so a token passed through WithCancellation also
    /// reaches RecordsAsync.
    /// </summary>
    public static async IAsyncEnumerable<TargetRevisionRecordData> FromSelectAsync(this TargetedSelect<TargetRevisionTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }

    /// <summary>
    /// Each column is unboxed with a direct cast, so a DBNull or a differently typed column throws
    /// instead of defaulting; LogEvent is unboxed as short first and then converted to the enum.
    /// </summary>
    public static TargetRevisionRecordData FromRecord(this TargetedDataRecord<TargetRevisionTableInfo> record)
    {
        var table = record.Table;
        return new TargetRevisionRecordData
        {
            TargetRevisionId = (int)record.Reader[table.TargetRevisionId],
            TargetRevisionHistoryId = (int)record.Reader[table.TargetRevisionHistoryId],
            AssignmentInfoId = (int)record.Reader[table.AssignmentInfoId],
            LogEvent = (LogEvent)(short)record.Reader[table.LogEvent],
            Registered = (DateTime)record.Reader[table.Registered],
            RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[table.Updated],
            UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[table.UpdatedCount],
        };
    }

    #endregion

    #region ToInsert

    /// <summary>
    /// Builds one Insert covering all nine columns, and writes any newly assigned id back into the
    /// passed record, so the caller can read the id that was used.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this TargetRevisionRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTargetRevisionTableInfo();
        var ins = S.NewInsert();
        // Zero means no id yet, so one sequence value is fetched; a nonzero id is kept as it is,
        // which lets callers insert with a chosen id.
        record.TargetRevisionId = record.TargetRevisionId != 0 ? record.TargetRevisionId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.TargetRevisionId, S.Parameter(record.TargetRevisionId));
        ins.FieldValuePairs.Add(ti.TargetRevisionHistoryId, S.Parameter(record.TargetRevisionHistoryId));
        ins.FieldValuePairs.Add(ti.AssignmentInfoId, S.Parameter(record.AssignmentInfoId));
        ins.FieldValuePairs.Add(ti.LogEvent, S.Parameter(record.LogEvent));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// Batch form that reserves ids with a single sequence call: it counts records whose id is zero
    /// and treats the returned value as the first of that many consecutive ids. Example: ids 0, 42,
    /// 0 with the sequence returning 100 become 100, 42, 101. The source is enumerated twice, once
    /// by Count and once by the loop.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TargetRevisionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTargetRevisionTableInfo();
        var missingIdCount = records.Count(r => r.TargetRevisionId == 0);
        // When no record needs an id, the sequence is not called at all and nextId stays 0 without
        // ever being read.
        int nextId = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0;
        foreach (var record in records)
        {
            record.TargetRevisionId = record.TargetRevisionId != 0 ? record.TargetRevisionId : nextId++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.TargetRevisionId, S.Parameter(record.TargetRevisionId));
            ins.FieldValuePairs.Add(ti.TargetRevisionHistoryId, S.Parameter(record.TargetRevisionHistoryId));
            ins.FieldValuePairs.Add(ti.AssignmentInfoId, S.Parameter(record.AssignmentInfoId));
            ins.FieldValuePairs.Add(ti.LogEvent, S.Parameter(record.LogEvent));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    #endregion

    #region Converters

    /// <summary>
    /// Copies every column field of a loaded row into a new record data object; unlike the insert
    /// builders, it does not touch the id.
    /// </summary>
    public static TargetRevisionRecordData ToRecordData(this TargetRevisionRow row)
    {
        return new TargetRevisionRecordData
        {
            TargetRevisionId = row.TargetRevisionId,
            TargetRevisionHistoryId = row.TargetRevisionHistoryId,
            AssignmentInfoId = row.AssignmentInfoId,
            LogEvent = row.LogEvent,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }

    #endregion

    #region Non-async versions (sync, blocking). Same as above, but without the "async" and "await" keywords.

    /// <summary>
    /// Blocking counterpart of FromSelectAsync; the LINQ Select is lazy, so records are only read
    /// and converted as the result is enumerated.
    /// </summary>
    public static IEnumerable<TargetRevisionRecordData> FromSelect(this TargetedSelect<TargetRevisionTableInfo> select)
    {
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }

    #endregion
}

/// <summary>
/// Typed list of history rows on top of TableRowsBase, which owns the inner list and the optional
/// index that filters loading and prefills new rows.
/// </summary>
[ExcludeFromCodeCoverage]
public class TargetRevisionHistoryRows : TableRowsBase
{
    /// <summary>
    /// The index passed here is kept by the base class and used later by CreateChild.
    /// </summary>
    internal TargetRevisionHistoryRows(TargetRevisionHistoryRow.TargetRevisionHistoryRowIdxBase idx) : base(idx)
    {
    }

    public void ForEach(Action<TargetRevisionHistoryRow> whatToDo)
    {
        foreach (TargetRevisionHistoryRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Scans in list order and returns the first match, or null when the list is empty or nothing
    /// matches.
    /// </summary>
    public TargetRevisionHistoryRow? Find(Predicate<TargetRevisionHistoryRow> condition)
    {
        foreach (TargetRevisionHistoryRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns a new collection made by CreateNew that holds the same row references, not copies,
    /// so changes to a found row show in both collections.
    /// </summary>
    public TargetRevisionHistoryRows FindAll(Predicate<TargetRevisionHistoryRow> condition)
    {
        var theRows = CreateNew();
        foreach (TargetRevisionHistoryRow row in _innerList)
        {
            if (condition(row))
            {
                theRows.Add(row);
            }
        }
        return theRows;
    }

    /// <summary>
    /// The instance comes from ClassFactory by type and is cast back, so a registered replacement
    /// type must derive from this class.
    /// </summary>
    public static TargetRevisionHistoryRows CreateNew()
    {
        return (TargetRevisionHistoryRows)ClassFactory.Create(typeof(TargetRevisionHistoryRows));
    }

    #region Row Index classes

    [ExcludeFromCodeCoverage]
    public abstract class TargetRevisionHistoryRowsIdx : TargetRevisionHistoryRow.TargetRevisionHistoryRowIdxBase
    {
        protected TargetRevisionHistoryRowsIdx()
        {
        }
    }

    /// <summary>
    /// Index on the assignment info key: the restriction selects rows with that key, and UpdateRow
    /// writes the same key into newly created rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxTargetAssignmentInfoId : TargetRevisionHistoryRowsIdx
    {
        int _targetAssignmentInfoId;

        public IdxTargetAssignmentInfoId(int targetAssignmentInfoId)
        {
            this._targetAssignmentInfoId = targetAssignmentInfoId;
        }

        public int TargetAssignmentInfoId
        {
            get { return _targetAssignmentInfoId; }
            // Only the setter raises OnIndexChanged; the value given to the constructor is stored
            // without that notification.
            set { _targetAssignmentInfoId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((TargetRevisionHistoryRow)baseRow).TargetAssignmentInfoId = _targetAssignmentInfoId;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.TargetAssignmentInfoId.Equal(S.Parameter(_targetAssignmentInfoId)); }
        }
    }

    /// <summary>
    /// Same pattern as the assignment info index, applied to the group key.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxTargetGroupId : TargetRevisionHistoryRowsIdx
    {
        int _targetGroupId;

        public IdxTargetGroupId(int targetGroupId)
        {
            this._targetGroupId = targetGroupId;
        }

        public int TargetGroupId
        {
            get { return _targetGroupId; }
            set { _targetGroupId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((TargetRevisionHistoryRow)baseRow).TargetGroupId = _targetGroupId;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.TargetGroupId.Equal(S.Parameter(_targetGroupId)); }
        }
    }

    /// <summary>
    /// Free-form query whose restriction and ordering are built by the caller; its UpdateRow is
    /// empty, so rows added through AddNew get no field prefilled.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TargetRevisionHistoryRowsIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by object is created once and has no setter, so callers add their ordering
            // to this same instance through the OrderBy getter.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call stores the given restriction directly, since there is nothing to combine
        /// with yet; later calls wrap the existing restriction with And, e.g. a then b gives
        /// a.And(b).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Same null handling as RestrictionAnd, with Or; calls build on each other left to right
        /// with the existing restriction on the left.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }

    #endregion

    /// <summary>
    /// Casts the stored entry back to the row type; an index out of range fails in the inner list.
    /// </summary>
    public TargetRevisionHistoryRow this[int index]
    {
        get
        {
            return (TargetRevisionHistoryRow)_innerList[index];
        }
    }

    public int Add(TargetRevisionHistoryRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this collection so calls can be chained.
    /// </summary>
    public TargetRevisionHistoryRows AddRange(IEnumerable<TargetRevisionHistoryRow> rows)
    {
        foreach (var row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Creates the row through CreateChild, so it already carries the index key, and then appends
    /// it.
    /// </summary>
    public TargetRevisionHistoryRow AddNew()
    {
        var row = (TargetRevisionHistoryRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(TargetRevisionHistoryRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// When an index is set, the row's sentries are detached while the index writes its key into
    /// the row and are reattached afterward, so the key is set without them attached.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var row = (TargetRevisionHistoryRow)ClassFactory.Create(typeof(TargetRevisionHistoryRow));
        if (_idx != null)
        {
            var oldSentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(oldSentries);
        }

        return row;
    }

    public TargetRevisionHistoryRow[] ToArray()
    {
        return (TargetRevisionHistoryRow[])_innerList.ToArray(typeof(TargetRevisionHistoryRow));
    }

    /// <summary>
    /// Shows the count followed by at most five rows; for example 7 rows give "7 :", five row lines
    /// and then a final "...".
    /// </summary>
    public override string ToString()
    {
        var s = new StringBuilder();
        s.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
            s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            s.AppendFormat("{0}...", Environment.NewLine);
        return s.ToString();
    }

    /// <summary>
    /// The static loaders delegate to an extension on the index object, which runs the query
    /// defined by that index.
    /// </summary>
    public static async Task<TargetRevisionHistoryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToTargetRevisionHistoryRowsAsync(cancellationToken);
    }

    public static async Task<TargetRevisionHistoryRows> GetFromIdxTargetAssignmentInfoIdAsync(int targetAssignmentInfoId, CancellationToken cancellationToken = default)
    {
        return await (new IdxTargetAssignmentInfoId(targetAssignmentInfoId)).ToTargetRevisionHistoryRowsAsync(cancellationToken);
    }

    public static async Task<TargetRevisionHistoryRows> GetFromIdxTargetGroupIdAsync(int targetGroupId, CancellationToken cancellationToken = default)
    {
        return await (new IdxTargetGroupId(targetGroupId)).ToTargetRevisionHistoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads from the reader's current position until ReadAsync returns false and adds one row per
    /// record; the reader is left open for the caller to dispose.
    /// </summary>
    public static async Task<TargetRevisionHistoryRows> GetFromReaderAsync(SoDataReader reader, TargetRevisionHistoryTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(TargetRevisionHistoryRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }
}
