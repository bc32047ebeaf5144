/*
 * Converts target-change data between reader records, plain record-data objects, row objects and
 * SQL inserts, and holds a typed collection of target dimension rows with index classes that load
 * and shape it. Selects read every column and map each record through FromRecord; inserts fill in
 * missing ids from the table's sequence before writing them back onto the records. Each
 * TargetDimensionRows collection may carry an index, which serves two roles: it supplies the
 * restriction used to load matching rows, and it stamps its own key values onto rows created
 * through AddNew.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.ProgressTrace;
using ZenreTix.SoarInterface;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class TargetChangeRecordDataExtensions
{
    /// <summary>
    /// A synchronous counterpart is generated from this method, so changes here also shape the
    /// blocking version.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TargetChangeRecordData> FromSelectAsync(
        this TargetedSelect<TargetChangeTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Passing Table.All reads every column, which FromRecord needs because it indexes the
        // reader by each of them.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each column is cast straight to the property's type, so the stored value must convert to
    /// exactly that type; for example, UpdatedCount has to arrive as a short.
    /// </summary>
    public static TargetChangeRecordData FromRecord(this TargetedDataRecord<TargetChangeTableInfo> record)
    {
        var ti = record.Table;
        return new TargetChangeRecordData
        {
            TargetChangeId = (int)record.Reader[ti.TargetChangeId],
            TargetRevisionId = (int)record.Reader[ti.TargetRevisionId],
            FieldIdentifier = (string)record.Reader[ti.FieldIdentifier],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            ValueChangeFrom = (double)record.Reader[ti.ValueChangeFrom],
            ValueChangeTo = (double)record.Reader[ti.ValueChangeTo]
        };
    }

    /// <summary>
    /// Builds one insert with a parameter per column, and may give the record a new id as a side
    /// effect.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(
        this TargetChangeRecordData record,
        CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTargetChangeTableInfo();
        var ins = S.NewInsert();

        // Zero means the record has no id yet. The new id is written back onto the record, so a
        // second call reuses it instead of drawing another.
        record.TargetChangeId = record.TargetChangeId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.TargetChangeId;
        ins.FieldValuePairs.Add(ti.TargetChangeId, S.Parameter(record.TargetChangeId));
        ins.FieldValuePairs.Add(ti.TargetRevisionId, S.Parameter(record.TargetRevisionId));
        ins.FieldValuePairs.Add(ti.FieldIdentifier, S.Parameter(record.FieldIdentifier));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.ValueChangeFrom, S.Parameter(record.ValueChangeFrom));
        ins.FieldValuePairs.Add(ti.ValueChangeTo, S.Parameter(record.ValueChangeTo));

        return ins;
    }

    /// <summary>
    /// Batch form of ToInsertAsync. It reserves ids for all zero-id records in one sequence call
    /// instead of one call per record.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TargetChangeRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTargetChangeTableInfo();

        // The records are enumerated twice, once here and once in the loop, so the sequence must
        // yield the same items both times. Because this is an async iterator, the counting, the
        // sequence call and the id assignment happen only once the caller starts iterating.
        var count = records.Count(r => r.TargetChangeId == 0);
        var newIdx = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

        foreach (var rec in records)
        {
            // The value returned by the sequence is treated as the first of count consecutive ids.
            // For records with ids 0, 17 and 0 and a returned 100, the first record gets 100, the
            // third gets 101 and 17 stays as it is.
            rec.TargetChangeId = rec.TargetChangeId == 0 ? newIdx++ : rec.TargetChangeId;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.TargetChangeId, S.Parameter(rec.TargetChangeId));
            ins.FieldValuePairs.Add(ti.TargetRevisionId, S.Parameter(rec.TargetRevisionId));
            ins.FieldValuePairs.Add(ti.FieldIdentifier, S.Parameter(rec.FieldIdentifier));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(rec.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(rec.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(rec.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(rec.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(rec.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.ValueChangeFrom, S.Parameter(rec.ValueChangeFrom));
            ins.FieldValuePairs.Add(ti.ValueChangeTo, S.Parameter(rec.ValueChangeTo));

            yield return ins;
        }
    }

    /// <summary>
    /// Field-by-field copy from a row object into a record-data object.
    /// </summary>
    public static TargetChangeRecordData ToRecordData(this TargetChangeRow row)
    {
        return new TargetChangeRecordData
        {
            TargetChangeId = row.TargetChangeId,
            TargetRevisionId = row.TargetRevisionId,
            FieldIdentifier = row.FieldIdentifier,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            ValueChangeFrom = row.ValueChangeFrom,
            ValueChangeTo = row.ValueChangeTo
        };
    }

    /// <summary>
    /// Synchronous query-syntax version of FromSelectAsync, again reading all columns.
    /// </summary>
    public static IEnumerable<TargetChangeRecordData> FromSelect(this TargetedSelect<TargetChangeTableInfo> select)
    {
        return from record in @select.Records(@select.Table.All) select record.FromRecord();
    }

}

/// <summary>
/// Typed list over the base's _innerList. The index passed to the constructor goes to the base, and
/// CreateChild uses it to stamp new rows.
/// </summary>
[ExcludeFromCodeCoverage]
public class TargetDimensionRows : TableRowsBase
{
    internal TargetDimensionRows(TargetDimensionRow.TargetDimensionRowIdxBase idx) : base(idx)
    {
    }

    public void ForEach(Action<TargetDimensionRow> whatToDo)
    {
        foreach (TargetDimensionRow o in _innerList)
            whatToDo(o);
    }

    /// <summary>
    /// Returns the first match in list order, or null if no row passes the condition.
    /// </summary>
    public TargetDimensionRow Find(Predicate<TargetDimensionRow> condition)
    {
        foreach (TargetDimensionRow o in _innerList)
            if (condition(o))
                return o;

        return null;
    }

    /// <summary>
    /// Finds all rows which pass the condition.
    /// </summary>
    public TargetDimensionRows FindAll(Predicate<TargetDimensionRow> condition)
    {
        // The result comes from CreateNew and has no index. It holds the same row instances as
        // this list, not copies.
        TargetDimensionRows rows = CreateNew();
        foreach (TargetDimensionRow o in _innerList)
            if (condition(o))
                rows.Add(o);

        return rows;
    }

    public static TargetDimensionRows CreateNew()
    {
        // The factory's object is cast, so whatever type it creates for TargetDimensionRows must
        // be this class or derive from it.
        return (TargetDimensionRows)ClassFactory.Create(typeof(TargetDimensionRows));
    }

    /// <summary>
    /// Common base for the index kinds below. Each one supplies a restriction for loading and an
    /// UpdateRow for stamping new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class TargetDimensionRowsIdx : TargetDimensionRow.TargetDimensionRowIdxBase
    {
    }

    /// <summary>
    /// Selects rows by entity type. UpdateRow sets that same entity type on new rows, so rows added
    /// through AddNew match the index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxEntityType : TargetDimensionRows.TargetDimensionRowsIdx
    {
        private TargetEntityType _entityType;

        public IdxEntityType(TargetEntityType entityType)
        {
            _entityType = entityType;
        }

        public TargetEntityType EntityType
        {
            get
            {
                return _entityType;
            }

            set
            {
                _entityType = value;
                // Only the setter raises OnIndexChanged; the constructor assigns the field without
                // it.
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((TargetDimensionRow)baseRow).EntityType = _entityType;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.EntityType.Equal(S.Parameter(_entityType));
            }
        }
    }

    public static async Task<TargetDimensionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToTargetDimensionRowsAsync(cancellationToken);
    }

    public static async Task<TargetDimensionRows> GetFromIdxEntityTypeAsync(
        TargetEntityType entityType, CancellationToken cancellationToken = default)
    {
        return await new IdxEntityType(entityType).ToTargetDimensionRowsAsync(
            cancellationToken);
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxSelectedDimensions : TargetDimensionRows.TargetDimensionRowsIdx
    {
        /// <summary>
        /// The array reference is stored as given and shared with the caller and with every row
        /// stamped by UpdateRow.
        /// </summary>
        private int[] _selectedDimensions;

        public IdxSelectedDimensions(int[] selectedDimensions)
        {
            _selectedDimensions = selectedDimensions;
        }

        public int[] SelectedDimensions
        {
            get
            {
                return _selectedDimensions;
            }

            set
            {
                _selectedDimensions = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((TargetDimensionRow)baseRow).SelectedDimensions = _selectedDimensions;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The whole array is passed as one parameter and compared with Equal against the
                // column.
                return TableInfo.SelectedDimensions.Equal(S.Parameter(_selectedDimensions));
            }
        }
    }

    public static async Task<TargetDimensionRows> GetFromIdxSelectedDimensionsAsync(
        int[] selectedDimensions, CancellationToken cancellationToken = default)
    {
        return await new IdxSelectedDimensions(selectedDimensions).ToTargetDimensionRowsAsync(
            cancellationToken);
    }

    /// <summary>
    /// Reads from the reader's current position until ReadAsync returns false; a reader with no
    /// rows left gives an empty collection. The result has no index.
    /// </summary>
    public static async Task<TargetDimensionRows> GetFromReaderAsync(SoDataReader reader, TargetDimensionTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        TargetDimensionRows result = CreateNew();

        while (await reader.ReadAsync(cancellationToken))
            result.Add(TargetDimensionRow.GetFromReader(reader, tableInfo));

        return result;
    }

    /// <summary>
    /// Free-form search. The restriction starts as null and is built up through RestrictionAnd and
    /// RestrictionOr. UpdateRow does nothing here, so rows created through AddNew get no values
    /// from this index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TargetDimensionRows.TargetDimensionRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // OrderBy has only a getter, so callers change ordering by modifying this instance.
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
        /// Combines in call order, grouping to the left. For example, calling RestrictionAnd(a),
        /// then RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And c.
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

    public TargetDimensionRow this[int index] => (TargetDimensionRow)_innerList[index];

    public int Add(TargetDimensionRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this collection so calls can be chained; rows are added in the order the source
    /// yields them.
    /// </summary>
    public TargetDimensionRows AddRange(IEnumerable<TargetDimensionRow> rows)
    {
        foreach (TargetDimensionRow row in rows)
            base.Add(row);

        return this;
    }

    /// <summary>
    /// Goes through CreateChild, so the new row already carries the index's key values before it
    /// joins the list.
    /// </summary>
    public TargetDimensionRow AddNew()
    {
        TargetDimensionRow row = (TargetDimensionRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(TargetDimensionRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        TargetDimensionRow row = (TargetDimensionRow)ClassFactory.Create(typeof(TargetDimensionRow));

        // Without an index, the row is returned exactly as the factory made it.
        if (_idx != null)
        {
            // The sentries are detached while the index writes its values and re-attached
            // afterward, so those writes happen with no sentries on the row.
            var sentries = RemoveSentriesFrom(row);

            _idx.UpdateRow(row);

            row.Sentries.Add(sentries);
        }

        return row;
    }

    public TargetDimensionRow[] ToArray()
    {
        return (TargetDimensionRow[])_innerList.ToArray(typeof(TargetDimensionRow));
    }

    public override String ToString()
    {
        StringBuilder txt = new StringBuilder();

        txt.AppendFormat("{0} :", Count);
        // Lists at most the first five rows, each on its own line. For 7 rows the output is "7 :",
        // five row lines, then a final "..." line.
        for (int i = 0; i < Math.Min(5, Count); i++)
            txt.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        if (Count > 5)
            txt.AppendFormat("{0}...", Environment.NewLine);

        return txt.ToString();
    }
}
