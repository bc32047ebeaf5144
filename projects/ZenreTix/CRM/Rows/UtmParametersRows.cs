/*
 * Holds a list of UtmParametersRow objects and loads it from the database through small index
 * objects, each describing one query. The static GetFrom methods build an index, either one fixed
 * lookup column or a CustomSearch with a free restriction and ordering, and pass it to
 * ToUtmParametersRowsAsync. GetFromReaderAsync instead fills a collection from an already opened
 * reader. A collection built with an index stamps that index's key onto rows made by AddNew, so a
 * collection keyed by CreatedPersonId produces new rows already carrying that id.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class UtmParametersRows : TableRowsBase
{
    /// <summary>
    /// The index passed here becomes _idx, which CreateChild later uses to fill the key column on
    /// new rows.
    /// </summary>
    internal UtmParametersRows(UtmParametersRow.UtmParametersRowIdxBase idx) : base(idx) { }

    public void ForEach(Action<UtmParametersRow> whatToDo)
    {
        foreach (UtmParametersRow rRow in this._innerList)
            whatToDo(rRow);
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches or the list is empty.
    /// </summary>
    public UtmParametersRow Find(Predicate<UtmParametersRow> condition)
    {
        foreach (UtmParametersRow rRow in this._innerList)
            if (condition(rRow)) return rRow;
        return null;
    }

    /// <summary>
    /// Matches are added in list order to a fresh collection from CreateNew; no match gives an
    /// empty collection, not null.
    /// </summary>
    public UtmParametersRows FindAll(Predicate<UtmParametersRow> condition)
    {
        UtmParametersRows rRows = CreateNew();
        foreach (UtmParametersRow rRow in this._innerList)
            if (condition(rRow)) rRows.Add(rRow);
        return rRows;
    }

    /// <summary>
    /// Goes through ClassFactory rather than the internal constructor, so callers get whatever type
    /// the factory creates for UtmParametersRows; the cast fails if that is not a
    /// UtmParametersRows.
    /// </summary>
    public static UtmParametersRows CreateNew()
    {
        return (UtmParametersRows)ClassFactory.Create(typeof (UtmParametersRows));
    }


    public static async Task<UtmParametersRows> GetFromCustomSearchAsync(CustomSearch query,
                                                                         CancellationToken cancellationToken = default)
    {
        return await query.ToUtmParametersRowsAsync(cancellationToken);
    }

    public static async Task<UtmParametersRows> GetFromIdxCreatedPersonIdAsync(int createdPersonId,
                                                                               CancellationToken cancellationToken =
                                                                                   default)
    {
        return await new IdxCreatedPersonId(createdPersonId).ToUtmParametersRowsAsync(cancellationToken);
    }

    public static async Task<UtmParametersRows> GetFromIdxCreatedContactIdAsync(int createdContactId,
                                                                                CancellationToken cancellationToken =
                                                                                    default)
    {
        return await new IdxCreatedContactId(createdContactId).ToUtmParametersRowsAsync(cancellationToken);
    }

    public static async Task<UtmParametersRows> GetFromIdxFormSubmissionIdAsync(int formSubmissionId,
                                                                                CancellationToken cancellationToken =
                                                                                    default)
    {
        return await new IdxFormSubmissionId(formSubmissionId).ToUtmParametersRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync returns false, turning each record into a row with the given table
    /// info; the reader is left open for the caller.
    /// </summary>
    public static async Task<UtmParametersRows> GetFromReaderAsync(SoDataReader reader,
                                                                   UtmParametersTableInfo tableInfo,
                                                                   CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        while (await reader.ReadAsync(cancellationToken)) result.Add(UtmParametersRow.GetFromReader(reader, tableInfo));
        return result;
    }

    public UtmParametersRow this[int index] => (UtmParametersRow)this._innerList[index];

    public int Add(UtmParametersRow row) => base.Add(row);

    public UtmParametersRows AddRange(IEnumerable<UtmParametersRow> rows)
    {
        foreach (UtmParametersRow row in rows) base.Add(row);
        return this;
    }

    /// <summary>
    /// The row comes from CreateChild, so it already carries the index key when an index is set,
    /// and it is appended before being returned.
    /// </summary>
    public UtmParametersRow AddNew()
    {
        UtmParametersRow row = (UtmParametersRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(UtmParametersRow row) => base.Remove(row);

    /// <summary>
    /// The row's sentries are taken off while the index writes its key into the row, then added
    /// back, so that write happens with no sentries attached. Without an index the row is returned
    /// as the factory made it.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        UtmParametersRow row = (UtmParametersRow)ClassFactory.Create(typeof(UtmParametersRow));
        if (_idx != null) {
            SentryCollection sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }

        return row;
    }

    public UtmParametersRow[] ToArray() => (UtmParametersRow[])this._innerList.ToArray(typeof(UtmParametersRow));

    /// <summary>
    /// Writes the count, then at most five rows on their own lines, then an ellipsis if there are
    /// more. Example: 7 rows give "7 :", five row lines and "...".
    /// </summary>
    public override String ToString()
    {
        StringBuilder result = new StringBuilder();
        result.AppendFormat("{0} :", Count);
        for (Int32 i = 0; i < Math.Min(5, Count); i++) result.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
        if (Count > 5) result.AppendFormat("{0}...", Environment.NewLine);
        return result.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class UtmParametersRowsIdx : UtmParametersRow.UtmParametersRowIdxBase;


    [ExcludeFromCodeCoverage]
    public sealed class IdxCreatedPersonId : UtmParametersRowsIdx
    {
        private Int32 _createdPersonId;

        public IdxCreatedPersonId(Int32 createdPersonId) => _createdPersonId = createdPersonId;

        /// <summary>
        /// Setting the key after construction calls OnIndexChanged; the constructor sets the field
        /// directly and skips that call.
        /// </summary>
        public Int32 CreatedPersonId
        {
            get => _createdPersonId;
            set {
                _createdPersonId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Copies the key onto a new row; the cast throws if the row is not a UtmParametersRow.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow) => ((UtmParametersRow)baseRow).CreatedPersonId = this._createdPersonId;

        /// <summary>
        /// The lookup is a single equality on CreatedPersonId, with the key sent as a parameter.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.CreatedPersonId.Equal(S.Parameter(_createdPersonId));
    }


    [ExcludeFromCodeCoverage]
    public sealed class IdxCreatedContactId : UtmParametersRowsIdx
    {
        private Int32 _createdContactId;

        public IdxCreatedContactId(Int32 createdContactId) => _createdContactId = createdContactId;

        /// <summary>
        /// Same pattern as IdxCreatedPersonId, keyed on CreatedContactId.
        /// </summary>
        public Int32 CreatedContactId
        {
            get => _createdContactId;
            set {
                _createdContactId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow) => ((UtmParametersRow)baseRow).CreatedContactId = this._createdContactId;

        protected override Restriction InnerRestriction => TableInfo.CreatedContactId.Equal(S.Parameter(_createdContactId));
    }


    [ExcludeFromCodeCoverage]
    public sealed class IdxFormSubmissionId : UtmParametersRowsIdx
    {
        private Int32 _formSubmissionId;

        public IdxFormSubmissionId(Int32 formSubmissionId) => _formSubmissionId = formSubmissionId;

        /// <summary>
        /// Same pattern again, keyed on FormSubmissionId.
        /// </summary>
        public Int32 FormSubmissionId
        {
            get => _formSubmissionId;
            set {
                _formSubmissionId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow) => ((UtmParametersRow)baseRow).FormSubmissionId = this._formSubmissionId;

        protected override Restriction InnerRestriction => TableInfo.FormSubmissionId.Equal(S.Parameter(_formSubmissionId));
    }


    /// <summary>
    /// The caller sets the restriction and ordering here, instead of a fixed key column supplying
    /// them.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : UtmParametersRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// There is no key column, so rows created under this index are left unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {

        }

        /// <summary>
        /// Stays null until a restriction is set or added.
        /// </summary>
        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction
        {
            set => _restriction = value;
            get => _restriction;
        }

        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// With no restriction yet, the argument becomes the whole restriction; otherwise it is
        /// chained onto the existing one. Calls build left to right: RestrictionAnd(a),
        /// RestrictionAnd(b), RestrictionOr(c) yields a.And(b).Or(c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null) { _restriction = rightHandSide; }
            else _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Same null handling as RestrictionAnd, joining with Or instead.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null) { _restriction = rightHandSide; }
            else _restriction = _restriction.Or(rightHandSide);
        }

    }
}
