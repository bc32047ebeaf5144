using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class MailBlockRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<MailBlockRecordData> FromSelectAsync(
        this TargetedSelect<MailBlockTableInfo> select,
        CancellationToken cancellationToken = default
    )
    {
        // All columns of the table are selected, because FromRecord reads each of the four fields
        // by column.
        return select
            .RecordsAsync(cancellationToken, returnArguments: select.Table.All)
            .Select(record => record.FromRecord());
    }

    public static MailBlockRecordData FromRecord(this TargetedDataRecord<MailBlockTableInfo> record)
    {
        var ti = record.Table;

        // The direct casts expect non-null values of exactly these types; a database null or a
        // different numeric type makes the cast throw.
        var data = new MailBlockRecordData
        {
            MailBlockId = (int)record.Reader[ti.MailBlockId],
            MailAddr = (string)record.Reader[ti.MailAddr],
            LastUpdate = (int)record.Reader[ti.LastUpdate],
            TimePool = (int)record.Reader[ti.TimePool],
        };

        return data;
    }

    /// <summary>
    /// Generates an insert statement for the record and sets auto-increment ID columns.
    /// </summary>
    public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(
        this MailBlockRecordData record,
        CancellationToken cancellationToken = default
    )
    {
        var ti = TablesInfo.GetMailBlockTableInfo();
        var ins = S.NewInsert();
        // Zero means "not yet assigned": only then is one value taken from the table's sequence.
        // Any non-zero id, including a negative one, is kept as it is. The record is changed in
        // place, so calling this twice on the same record does not take a second id.
        record.MailBlockId =
            record.MailBlockId != 0
                ? (int)record.MailBlockId
                : await Sequence.GetNextAsync(ti, cancellationToken);

        // Every column of the table is written as a parameter, so the insert always covers all
        // four fields, not only the changed ones.
        ins.FieldValuePairs.Add(ti.MailBlockId, S.Parameter(record.MailBlockId));
        ins.FieldValuePairs.Add(ti.MailAddr, S.Parameter(record.MailAddr));
        ins.FieldValuePairs.Add(ti.LastUpdate, S.Parameter(record.LastUpdate));
        ins.FieldValuePairs.Add(ti.TimePool, S.Parameter(record.TimePool));

        return ins;
    }

    /// <summary>
    /// Converts multiple records into an async enumerable of inserts with the same semantics as ToInsertAsync.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<MailBlockRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default
    )
    {
        // Ids for records with MailBlockId 0 come from one sequence call that reserves
        // autoIncrementCount values, handed out in order of enumeration. Example: three records
        // with ids 0, 17, 0 and a first reserved value of 500 get 500, 17, 501. The records are
        // enumerated twice, once to count and once to build inserts, so the sequence must yield
        // the same records both times or the count and the assignments will not match.
        var ti = TablesInfo.GetMailBlockTableInfo();
        var autoIncrementCount = records.Count(r => r.MailBlockId == 0);
        // When no record needs an id the sequence is not called at all and the seed stays 0; it is
        // never read in that case, because every record keeps its own non-zero id.
        var autoIncrementId =
            autoIncrementCount > 0
                ? await Sequence.GetNextAsync(ti, autoIncrementCount, cancellationToken)
                : 0;

        foreach (var record in records)
        {
            // The id is written back onto the record itself, so the caller sees the assigned ids
            // afterwards. Records that already carry a non-zero id keep it and do not use up a
            // reserved value.
            record.MailBlockId =
                record.MailBlockId != 0 ? (int)record.MailBlockId : autoIncrementId++;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.MailBlockId, S.Parameter(record.MailBlockId));
            ins.FieldValuePairs.Add(ti.MailAddr, S.Parameter(record.MailAddr));
            ins.FieldValuePairs.Add(ti.LastUpdate, S.Parameter(record.LastUpdate));
            ins.FieldValuePairs.Add(ti.TimePool, S.Parameter(record.TimePool));

            yield return ins;
        }
    }

    public static MailBlockRecordData ToRecordData(this MailBlockRow row)
    {
        var data = new MailBlockRecordData
        {
            MailBlockId = row.MailBlockId,
            MailAddr = row.MailAddr,
            LastUpdate = row.LastUpdate,
            TimePool = row.TimePool,
        };

        return data;
    }
}

/// <summary>
/// This is the class used for searching the table Mail_In_Filter.
/// </summary>
[ExcludeFromCodeCoverage]
public class MailInFilterRows : TableRowsBase
{
    /// <summary>
    /// Rows for accessing rows from the table Mail_In_Filter.
    /// This is meant to be created using CreateNew().
    /// </summary>
    internal MailInFilterRows(MailInFilterRow.MailInFilterRowIdxBase idx)
        : base(idx) { }

    /// <summary>
    /// For each node do what you want.
    /// </summary>
    public void ForEach(Action<MailInFilterRow> whatToDo)
    {
        foreach (MailInFilterRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Find the first node so that condition is true.
    /// Set condition to for instance (node) => { return node.IdColumn > 1; }
    /// If the condition is not met, you get null as return value.
    /// </summary>
    public MailInFilterRow Find(Predicate<MailInFilterRow> condition)
    {
        foreach (MailInFilterRow node in _innerList)
        {
            if (condition(node))
            {
                return node;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns a new instance of MailInFilterRows containing all rows in this list
    /// matching the specified condition.
    /// </summary>
    /// <param name="condition">Predicate to filter rows.</param>
    /// <returns>A new MailInFilterRows with the matching rows.</returns>
    public MailInFilterRows FindAll(Predicate<MailInFilterRow> condition)
    {
        // The result is a new list with no index, even when this list has one, so rows created
        // later from it get no key value stamped on them. The rows themselves are shared with this
        // list, not copied.
        var result = CreateNew();
        foreach (MailInFilterRow node in _innerList)
        {
            if (condition(node))
            {
                result.Add(node);
            }
        }
        return result;
    }

    /// <summary>
    /// Create a new instance of MailInFilterRows.
    /// </summary>
    public static MailInFilterRows CreateNew()
    {
        return (MailInFilterRows)ClassFactory.Create(typeof(MailInFilterRows));
    }

    /// <summary>
    /// Loads data into Rows using custom search via Task.
    /// Example:
    /// var s = new MailInFilterRows.CustomSearch();
    /// //                    // Where:
    /// s.RestrictionAnd(Parameters.IdColumn                // expression
    ///                         .CompareTo(Parameters.Two)  // operator
    ///                         .LessThan(SRestriction.EQUAL, SRestriction.EQUAL)); // operator value
    ///
    /// //                    // Order by: (not necessary)
    /// s.OrderBy.Add(Parameters.TextColumn);               // expression
    ///
    /// MailInFilterRows rows = await MailInFilterRows.GetFromCustomSearchAsync(s, cancellationToken);
    /// </summary>
    public static async Task<MailInFilterRows> GetFromCustomSearchAsync(
        CustomSearch query,
        CancellationToken cancellationToken = default
    )
    {
        return await query.ToMailInFilterRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Loads data into Rows using index CategoryId, Restriction: CategoryId = value.
    /// </summary>
    public static async Task<MailInFilterRows> GetFromIdxCategoryIdAsync(
        int categoryId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxCategoryId(categoryId).ToMailInFilterRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Loads data into Rows using index Priority, Restriction: Priority = value.
    /// </summary>
    public static async Task<MailInFilterRows> GetFromIdxPriorityAsync(
        int priority,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxPriority(priority).ToMailInFilterRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Loads data into Rows using index ReplyTemplateId, Restriction: ReplyTemplateId = value.
    /// </summary>
    public static async Task<MailInFilterRows> GetFromIdxReplyTemplateIdAsync(
        int replyTemplateId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxReplyTemplateId(replyTemplateId).ToMailInFilterRowsAsync(
            cancellationToken
        );
    }

    /// <summary>
    /// Loads data into Rows using index LanguageId, Restriction: LanguageId = value.
    /// </summary>
    public static async Task<MailInFilterRows> GetFromIdxLanguageIdAsync(
        int languageId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxLanguageId(languageId).ToMailInFilterRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Loads data into Rows from a reader.
    /// </summary>
    /// <param name="reader">The data reader to load from.</param>
    /// <param name="tableInfo">The table info for the table being read.</param>
    /// <returns>A MailInFilterRows instance containing the loaded data.</returns>
    public static async Task<MailInFilterRows> GetFromReaderAsync(
        SoDataReader reader,
        MailInFilterTableInfo tableInfo,
        CancellationToken cancellationToken = default
    )
    {
        MailInFilterRows result = CreateNew();
        // Reads until the reader is exhausted, starting at the reader's current position; an empty
        // reader gives an empty list, never null.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(MailInFilterRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    /// <summary>
    /// Allows you to access a particular MailInFilterRow in the collection.
    /// </summary>
    public new MailInFilterRow this[int index] => (MailInFilterRow)_innerList[index];

    /// <summary>
    /// Add a MailInFilterRow at the end of the collection.
    /// Remember to call ZenreTix.CRM.Rows.Parameters.SetDefaultValuesFor(MailInFilterRow) before assigning values.
    /// </summary>
    public int Add(MailInFilterRow row)
    {
        return base.Add(row);
    }

    public MailInFilterRows AddRange(IEnumerable<MailInFilterRow> rows)
    {
        foreach (var row in rows)
        {
            // Goes through Add one row at a time and returns this list, so calls can be chained.
            this.Add(row);
        }

        return this;
    }

    /// <summary>
    /// Add a new MailInFilterRow at the end of the list.
    /// </summary>
    public MailInFilterRow AddNew()
    {
        // The child is created already carrying the index key, such as CategoryId, so a row added
        // to a list loaded by an index matches that list's restriction.
        MailInFilterRow res = (MailInFilterRow)this.CreateChild();
        this.Add(res);
        return res;
    }

    public void Remove(MailInFilterRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        // Rows are built through the class factory rather than with new, so a registered subclass
        // is returned; the cast fails if the factory hands back something that is not a
        // MailInFilterRow.
        MailInFilterRow res = (MailInFilterRow)ClassFactory.Create(typeof(MailInFilterRow));

        if (_idx != null)
        {
            // The sentries are taken off the new row while the index stamps its key value onto it,
            // and then put back, so the key assignment is not tracked as a user change. Without an
            // index the row keeps its defaults and the sentries stay in place.
            var sentries = this.RemoveSentriesFrom(res);
            _idx.UpdateRow(res);
            res.Sentries.Add(sentries);
        }
        return res;
    }

    /// <summary>
    /// An array representation of this MailInFilterRows object.
    /// </summary>
    public new MailInFilterRow[] ToArray()
    {
        // The array is typed as MailInFilterRow, so an element of any other type in the list makes
        // this throw.
        return (MailInFilterRow[])this._innerList.ToArray(typeof(MailInFilterRow));
    }

    /// <summary>
    /// A string description of this MailInFilterRows, primarily for development and debug purposes.
    /// </summary>
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendFormat("{0} :", Count);

        // At most five rows are listed, with "..." added when there are more, to keep debug output
        // short on large lists.
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

        if (Count > 5)
            sb.AppendFormat("{0}...", System.Environment.NewLine);

        return sb.ToString();
    }

    #region Inner classes

    /// <summary>
    /// Inherit from this class when creating a new index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class MailInFilterRowsIdx : MailInFilterRow.MailInFilterRowIdxBase
    {
        protected MailInFilterRowsIdx() { }
    }

    /// <summary>
    /// Index for CategoryId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxCategoryId : MailInFilterRowsIdx
    {
        private int _categoryId;

        public IdxCategoryId(int categoryId)
        {
            _categoryId = categoryId;
        }

        public int CategoryId
        {
            get => _categoryId;
            set
            {
                _categoryId = value;
                // Changing the key tells the base index that its restriction is now different.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Copies the key value onto a row created in this list, so new rows fall inside the same
        /// CategoryId restriction used to load it.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            MailInFilterRow row = (MailInFilterRow)baseRow;
            row.CategoryId = _categoryId;
        }

        protected override Restriction InnerRestriction =>
            TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
    }

    /// <summary>
    /// Index for Priority.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxPriority : MailInFilterRowsIdx
    {
        private int _priority;

        public IdxPriority(int priority)
        {
            _priority = priority;
        }

        public int Priority
        {
            get => _priority;
            set
            {
                _priority = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            MailInFilterRow row = (MailInFilterRow)baseRow;
            row.Priority = _priority;
        }

        protected override Restriction InnerRestriction =>
            TableInfo.Priority.Equal(S.Parameter(_priority));
    }

    /// <summary>
    /// Index for ReplyTemplateId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxReplyTemplateId : MailInFilterRowsIdx
    {
        private int _replyTemplateId;

        public IdxReplyTemplateId(int replyTemplateId)
        {
            _replyTemplateId = replyTemplateId;
        }

        public int ReplyTemplateId
        {
            get => _replyTemplateId;
            set
            {
                _replyTemplateId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            MailInFilterRow row = (MailInFilterRow)baseRow;
            row.ReplyTemplateId = _replyTemplateId;
        }

        protected override Restriction InnerRestriction =>
            TableInfo.ReplyTemplateId.Equal(S.Parameter(_replyTemplateId));
    }

    /// <summary>
    /// Index for LanguageId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxLanguageId : MailInFilterRowsIdx
    {
        private int _languageId;

        public IdxLanguageId(int languageId)
        {
            _languageId = languageId;
        }

        public int LanguageId
        {
            get => _languageId;
            set
            {
                _languageId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            MailInFilterRow row = (MailInFilterRow)baseRow;
            row.LanguageId = _languageId;
        }

        protected override Restriction InnerRestriction =>
            TableInfo.LanguageId.Equal(S.Parameter(_languageId));
    }

    /// <summary>
    /// Custom index where you specify table restriction.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : MailInFilterRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        /// <summary>
        /// The order-by starts empty; callers add columns through OrderBy, and it is never replaced
        /// afterwards.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {
            // Nothing to do. This method should never be called since this class is not added to the list _idx.
            return;
        }

        /// <summary>
        /// This can be null if no restriction has been added or set; what a null restriction
        /// selects is decided by the base index.
        /// </summary>
        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction
        {
            get => _restriction;
            set => _restriction = value;
        }

        public OrderBy OrderBy => _orderBy;

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first restriction added is taken as it is; each later one is combined with And
            // around everything collected so far. Mixing RestrictionAnd and RestrictionOr
            // therefore groups from the left: A, then And B, then Or C gives (A And B) Or C.
            if (_restriction == null)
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
            // Same left-to-right grouping as RestrictionAnd, but combined with Or.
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
    #endregion
}
