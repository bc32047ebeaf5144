using System.Diagnostics.CodeAnalysis;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Typed list of attachment rows. The optional index supplied at construction decides how new child
/// rows are pre-filled.
/// </summary>
[ExcludeFromCodeCoverage]

public partial class EmailAttachmentRows : TableRowsBase
{
    internal EmailAttachmentRows(EmailAttachmentRow.EmailAttachmentRowIdxBase idx) : base(idx)
    {
    }

    public void ForEach(Action<EmailAttachmentRow> whatToDo)
    { foreach(EmailAttachmentRow row in _innerList) { whatToDo(row); } }

    public EmailAttachmentRow? Find(Predicate<EmailAttachmentRow> condition)
    { foreach(EmailAttachmentRow row in _innerList) { if (condition(row)) { return row; } } return null; }

    /// <summary>
    /// The result is a new list created through the factory and holds the same row objects, not
    /// copies.
    /// </summary>
    public EmailAttachmentRows FindAll(Predicate<EmailAttachmentRow> condition)
    { EmailAttachmentRows result = CreateNew(); foreach(EmailAttachmentRow row in _innerList) { if (condition(row)) { result.Add(row); } } return result; }

    /// <summary>
    /// Created through the class factory rather than with new, so a registered subtype can be
    /// substituted; the cast fails if the factory returns something else.
    /// </summary>
    public static EmailAttachmentRows CreateNew()
    { return (EmailAttachmentRows) ClassFactory.Create(typeof(EmailAttachmentRows)); }

    public static async Task<EmailAttachmentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    { return await query.ToEmailAttachmentRowsAsync(cancellationToken); }

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<EmailAttachmentRows> GetFromIdxEmailItemIdAsync(int emailItemId, CancellationToken cancellationToken = default)
    { return await new IdxEmailItemId(emailItemId).ToEmailAttachmentRowsAsync(cancellationToken); }

    /// <summary>
    /// Reads every remaining row from the reader; the caller keeps ownership of the reader and must
    /// dispose it.
    /// </summary>
    public static async Task<EmailAttachmentRows> GetFromReaderAsync(SoDataReader reader, EmailAttachmentTableInfo tableInfo, CancellationToken cancellationToken = default)
    { EmailAttachmentRows result = CreateNew(); while (await reader.ReadAsync(cancellationToken)) { result.Add(EmailAttachmentRow.GetFromReader(reader, tableInfo)); } return result; }

    /// <summary>
    /// Hides the base indexer to return the typed row; an index outside the list throws.
    /// </summary>
    public new EmailAttachmentRow this[int index] { get { return (EmailAttachmentRow) _innerList[index]!; } }
    public new int Add(EmailAttachmentRow row) { return base.Add(row); }
    public EmailAttachmentRows AddRange(IEnumerable<EmailAttachmentRow> rows) { foreach(EmailAttachmentRow row in rows) { base.Add(row); } return this; }
    public EmailAttachmentRow AddNew() { EmailAttachmentRow row = (EmailAttachmentRow) CreateChild(); base.Add(row); return row; }
    public void Remove(EmailAttachmentRow row) { base.Remove(row); }
    /// <summary>
    /// When an index is present, sentries are taken off the new row before the index stamps its key
    /// values and are put back afterwards, so filling in the key is not blocked by the row's own
    /// sentries.
    /// </summary>
    protected override TableRowBase CreateChild()
    { EmailAttachmentRow row = (EmailAttachmentRow) ClassFactory.Create(typeof(EmailAttachmentRow)); if (_idx != null) { Security.SentryCollection sentries = RemoveSentriesFrom(row); _idx.UpdateRow(row); row.Sentries.Add(sentries); } return row; }
    public new EmailAttachmentRow[] ToArray() { return (EmailAttachmentRow[]) _innerList.ToArray(typeof(EmailAttachmentRow)); }

    /// <summary>
    /// Lists at most the first five rows, then adds "..." when there are more. For example, seven
    /// rows print the count, five rows and an ellipsis.
    /// </summary>
    public override string ToString()
    { StringBuilder sb = new(); sb.AppendFormat("{0} :", Count); for (int i = 0; i < Math.Min(5, Count); i++) { sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString()); } if (Count > 5) { sb.AppendFormat("{0}...", Environment.NewLine); } return sb.ToString(); }
    
    [ExcludeFromCodeCoverage]
    public abstract class EmailAttachmentRowsIdx : EmailAttachmentRow.EmailAttachmentRowIdxBase
    {
        protected EmailAttachmentRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxEmailItemId : EmailAttachmentRowsIdx
    {
        private int _emailItemId;

        public IdxEmailItemId(int emailItemId)
        {
            _emailItemId = emailItemId;
        }

        public int EmailItemId
        {
            get { return _emailItemId; }
            // Changing the key notifies the index so anything built from the old value can react.
            set { _emailItemId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// New rows created under this index get its email item id, so AddNew yields rows already
        /// attached to that item.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((EmailAttachmentRow)baseRow).EmailItemId = _emailItemId;
        }

        protected override Restriction? InnerRestriction
        {
            get
            {
                // The value goes in as a parameter rather than inline SQL text.
                return TableInfo.EmailItemId.Equal(S.Parameter(_emailItemId));
            }
        }
    }
    /// <summary>
    /// Free-form search: the restriction and order are supplied by the caller, and new rows are
    /// left unchanged.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : EmailAttachmentRowsIdx
    {
        private Restriction? _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
            : base()
        {
            // The order-by starts empty and is created once; callers extend it through the
            // read-only property.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// There is no key to copy into new rows, so this is deliberately empty.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction? InnerRestriction
        {
            // Null means no restriction is applied at all.
            get { return _restriction; }
        }

        protected override OrderBy? InnerOrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The restriction that is used to search for Rows. If no Restriction has been specified null is returned.
        /// The Restriction can be extended with <see cref="ZenreTix.Data.SQL.Restriction.And"/> and
        /// <see cref="ZenreTix.Data.SQL.Restriction.Or"/>.
        /// </summary>
        public Restriction? Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// Use the <c>OrderBy</c> property to get information about columns that should be used for sorting data.
        /// Call <see cref="ZenreTix.Data.SQL.OrderBy.Add(TableInfoColumn,SortOrder)"/> with a
        /// <see cref="ZenreTix.Data.SQL.TableInfoColumn"/> and a <see cref="ZenreTix.Data.SQL.SortOrder"/>to
        /// add a column for sorting.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// This method will call <see cref="ZenreTix.Data.SQL.Restriction.And"/> with the specified rightHandSide.
        /// If <see cref="Restriction"/> is <see langword="null"/> then Restriction is set to it can be extended with <see cref="ZenreTix.Data.SQL.Restriction.And"/>,
        /// <see cref="ZenreTix.Data.SQL.Restriction.Or"/>, see also <see cref="RestrictionOr"/>.
        /// </summary>
        /// <param name="rightHandSide">The condition to append. Use <c>S</c> class static methods to produce Restrictions and Parameters as right hande side.</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first condition becomes the whole restriction, because combining with null is
            // not possible.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            // Each call nests the existing expression as the left side. For example, calling
            // And(b) and then Or(c) gives (a And b) Or c.
            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// This method will call <see cref="ZenreTix.Data.SQL.Restriction.Or"/> with the specified rightHandSide.
        /// If <see cref="Restriction"/> is <see langword="null"/> then Restriction is set to it can be extended with <see cref="ZenreTix.Data.SQL.Restriction.And"/>,
        /// <see cref="ZenreTix.Data.SQL.Restriction.Or"/>, see also <see cref="RestrictionAnd"/>.
        /// </summary>
        /// <param name="rightHandSide">The condition to append. Use <c>S</c> class static methods to produce Restrictions and Parameters as right hande side.</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            // Mixing this with RestrictionAnd groups strictly by call order, not by the usual
            // And-before-Or precedence.
            _restriction = _restriction.Or(rightHandSide);
        }
    }
}
