/*
 * Holds a list of FormRow objects and lets callers filter, add, create and print them, or load
 * them from the database. The static GetFrom methods wrap a script id, response shipment id, form
 * key or custom restriction in one of the nested index classes and pass it to ToFormRowsAsync, or
 * they read rows straight from an open reader. Each index class supplies a SQL restriction and an
 * UpdateRow method. When the collection holds an index, CreateChild uses UpdateRow to stamp the
 * index values onto each new row, so rows made by AddNew carry the values the index filters on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Globalization;

#nullable enable
namespace ZenreTix.CRM.Rows;
/// <summary>
/// The strongly typed class containing a list of FormRow objects. FormRows can
/// be used to work with multiple Form entries.
/// </summary>
[ExcludeFromCodeCoverage]
public class FormRows : TableRowsBase
{
    #region Constructors

    /// <summary>
    /// This constructor should not be used directly. Clients should use one of the static methods or call the CreateNew method.
    /// </summary>
    internal FormRows(FormRow.FormRowIdxBase idx) : base(idx) { }

    /// <summary>
    /// Calls the action on each row in list order; the action must not add or remove rows, since
    /// the list is being enumerated and changing it would throw.
    /// </summary>
    public void ForEach(Action<FormRow> whatToDo)
    {
        foreach (FormRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Returns the first row in list order that meets the condition, or null when none does or the
    /// list is empty.
    /// </summary>
    public FormRow? Find(Predicate<FormRow> condition)
    {
        foreach (var row in _innerList)
            if (condition((FormRow)row))
                return (FormRow)row;

        return null;
    }

    /// <summary>
    /// Collects matching rows into a fresh collection from CreateNew. The row objects are shared,
    /// not copied, so changing a row changes it in both collections.
    /// </summary>
    public FormRows FindAll(Predicate<FormRow> condition)
    {
        FormRows result = CreateNew();
        foreach (var row in _innerList)
            if (condition((FormRow)row))
                result.Add((FormRow)row);

        return result;
    }

#pragma warning disable IDE0060 // Remove unused parameter
    public static FormRows CreateNew() => ClassFactory.Create<FormRows>();

	/// <summary>
	/// Each GetFrom method wraps its argument in an index object and leaves the query to
	/// ToFormRowsAsync, with the index supplying the restriction.
	/// </summary>
	public static async Task<FormRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToFormRowsAsync(cancellationToken);

	public static async Task<FormRows> GetFromIdxScriptIdAsync(int scriptId, CancellationToken cancellationToken = default) => await (new IdxScriptId(scriptId)).ToFormRowsAsync(cancellationToken);

	public static async Task<FormRows> GetFromIdxResponseShipmentIdAsync(int responseShipmentId, CancellationToken cancellationToken = default) => await (new IdxResponseShipmentId(responseShipmentId)).ToFormRowsAsync(cancellationToken);

	public static async Task<FormRows> GetFromIdxFormKeyAsync(string formKey, CancellationToken cancellationToken = default) => await (new IdxFormKey(formKey)).ToFormRowsAsync(cancellationToken);

	/// <summary>
	/// Loads FormRows from an active Forms.LoadFormRows datareader
	/// </summary>
	/// <param name="reader"></param>
	/// <returns></returns>
	public static async Task<FormRows> GetFromReaderAsync(SoDataReader reader, FormTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		// Reads until ReadAsync returns false and turns each current record into a FormRow using
		// the given table info; a reader with no rows gives an empty collection. The reader is
		// left at its end and is not closed here.
		FormRows result = CreateNew();
		while (await reader.ReadAsync(cancellationToken))
			result.Add(FormRow.GetFromReader(reader, tableInfo));
		return result;
	}
#pragma warning restore IDE0060 // Remove unused parameter

    #endregion Constructors

    public FormRow this[int index] => (FormRow)_innerList[index];

    #region Public Methods

    /// <summary>
    /// Add a row and return its index
    /// </summary>
    /// <param name="row"></param>
    public int Add(FormRow row) => base.Add(row);

    /// <summary>
    /// Appends each row as given and returns this collection so calls can be chained; unlike
    /// AddNew, no index values are applied to these rows.
    /// </summary>
    public FormRows AddRange(IEnumerable<FormRow> rows)
    {
        foreach (FormRow row in rows)
            base.Add(row);

        return this;
    }

    /// <summary>
    /// Builds the row through CreateChild, so index values are set on it before it is appended.
    /// </summary>
    public FormRow AddNew()
    {
        FormRow row = (FormRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(FormRow row) => base.Remove(row);

    /// <summary>
    /// Create a new empty FormRow object.
    /// </summary>
    /// <returns></returns>
    protected override TableRowBase CreateChild()
    {
        FormRow row = ClassFactory.Create<FormRow>();

        // With no index the row stays as ClassFactory built it. With an index, UpdateRow writes
        // the index fields while the row's sentries are detached, and the sentries are put back
        // afterwards.
        if (_idx != null)
        {
            // extract sentries and apply to sentry container.
            SentryCollection row_sentries = RemoveSentriesFrom(row);

            // apply index on new object.
            _idx.UpdateRow(row);

            // readd sentries to new object.
            row.Sentries.Add(row_sentries);
        }

        return row;
    }

    public FormRow[] ToArray() => (FormRow[])_innerList.ToArray(typeof(FormRow));

    public override string ToString()
    {
        StringBuilder sb = new();
        sb.AppendFormat("{0} :", Count);
        // Prints the count, then at most five rows, one per line, and a final "..." line when
        // there are more. Example: 7 rows give "7 :", five row lines, then "...".
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }
    #endregion Public Methods

    #region Indexes
    /// <summary>
    /// Common base for the index kinds below, so that any of them can be passed where a FormRow
    /// index is expected, as FormRows' constructor does.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class FormRowsIdx : FormRow.FormRowIdxBase
    {
        protected FormRowsIdx() : base() { }
    }
    [ExcludeFromCodeCoverage]
    public sealed class IdxScriptId : FormRowsIdx
    {
        private int _scriptId;

        public IdxScriptId(int scriptId) : base() => _scriptId = scriptId;

        /// <summary>
        /// The setter also calls OnIndexChanged after storing the value, whereas the constructor
        /// sets the field without that call; the same holds for the other index properties.
        /// </summary>
        public int ScriptId
        {
            get => _scriptId;
            set
            {
                _scriptId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Copies the script id onto a new row, so rows made through AddNew match this index's
        /// equality restriction.
        /// </summary>
        public override void UpdateRow(Rows.TableRowBase baseRow) => ((FormRow)baseRow).ScriptId = _scriptId;

        protected override Restriction? InnerRestriction => TableInfo.ScriptId.Equal(S.Parameter(_scriptId));
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxResponseShipmentId : FormRowsIdx
    {
        private int _responseShipmentId;

        public IdxResponseShipmentId(int responseShipmentId) : base() => _responseShipmentId = responseShipmentId;

        public int ResponseShipmentId
        {
            get => _responseShipmentId;
            set
            {
                _responseShipmentId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(Rows.TableRowBase baseRow) => ((FormRow)baseRow).ResponseShipmentId = _responseShipmentId;

        protected override Restriction? InnerRestriction => TableInfo.ResponseShipmentId.Equal(S.Parameter(_responseShipmentId));
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxFormKey : FormRowsIdx
    {
        private string _formKey;
        private StringSearchType _formKeySearchType;

        public IdxFormKey(string formKey) : base()
        {
            _formKey = formKey;
        }

        public IdxFormKey(string formKey, StringSearchType formKeySearchType) : this(formKey) => _formKeySearchType = formKeySearchType;

        public string FormKey
        {
            get => _formKey;
            set
            {
                _formKey = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(Rows.TableRowBase baseRow)
        {
            FormRow row = (FormRow)baseRow;
            // Only an exact search fixes a single key value, so the key is copied onto new rows
            // only in that case; for pattern searches the row's key is left untouched.
            if (_formKeySearchType == StringSearchType.Exact)
                row.FormKey = _formKey;
        }

        protected override Restriction? InnerRestriction
        {
            get
            {
                Restriction restriction = null;
                // The key is joined to % as it stands, so any % or _ inside it also acts as a LIKE
                // wildcard. Example: a key of "ab" gives the pattern "ab%" for BeginsWith and
                // "%ab%" for Contains.
                switch (_formKeySearchType)
                {
                    case StringSearchType.BeginsWith:
                        restriction = TableInfo.FormKey.Like(S.Parameter(_formKey + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        restriction = TableInfo.FormKey.Like(S.Parameter("%" + _formKey));
                        break;
                    case StringSearchType.Contains:
                        restriction = TableInfo.FormKey.Like(S.Parameter("%" + _formKey + "%"));
                        break;
                    // PerfectMatch and every other value fall through here: an equality test, with
                    // no added wildcards.
                    default:
                        restriction = TableInfo.FormKey.Equal(S.Parameter(_formKey));
                        break;
                }
                return restriction;
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : FormRowsIdx
    {
        /// <summary>
        /// Starts null, and InnerRestriction stays null until a restriction is set or added.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;

        /// <summary>
        /// The order-by object is created once and exposed through OrderBy, so callers add sort
        /// terms to the same object that the query later reads through InnerOrderBy.
        /// </summary>
        public CustomSearch() : base() => _orderBy = PrivateSelect.CreateOrderBy();

        public override void UpdateRow(Rows.TableRowBase row)
        {
            // unused, but needed because of abstract class
        }

        protected override Restriction? InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        /// <summary>
        /// Assigning replaces any restriction built so far, including one built by RestrictionAnd
        /// or RestrictionOr.
        /// </summary>
        public Restriction Restriction
        {
            get => _restriction;
            set => _restriction = value;
        }

        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// The first call only stores the argument, and each later call wraps the current
        /// restriction. Example: RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c)
        /// gives (a And b) Or c, grouped by call order.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Works like RestrictionAnd but joins with Or. When both are mixed, the grouping follows
        /// call order rather than And-before-Or precedence.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion Indexes
}
