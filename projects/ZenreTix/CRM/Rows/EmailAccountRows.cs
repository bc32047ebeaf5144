namespace ZenreTix.CRM.Rows;

using System.Linq;

using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// A table is a collection of rows.
/// </summary>
/// <exclude/>
[SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Generated file")]
[ExcludeFromCodeCoverage]
public partial class EmailAccountRows : TableRowsBase {
#region Constructor
	internal EmailAccountRows(EmailAccountRow.EmailAccountRowIdxBase idx)
		: base(idx) { }
#endregion

#region Foreach and Find

/// <summary>Executes the delegate for each row of the collection</summary>
public void ForEach(Action<EmailAccountRow> whatToDo) {
	foreach (EmailAccountRow row in _innerList) {
		whatToDo(row);
	}
}

/// <summary>Find the first row where condition returns true</summary>
public EmailAccountRow Find(Predicate<EmailAccountRow> condition) {
	foreach (EmailAccountRow row in _innerList) {
		if (condition(row))
			return row;
	}
	// A null return means no row matched, which includes the case of an empty collection.
	return null;
}

/// <summary>Find all rows where condition returns true</summary>
public EmailAccountRows FindAll(Predicate<EmailAccountRow> condition) {
	// The result holds the same row objects with no index. AddNew on it therefore presets nothing.
	var resultSet = CreateNew();
	foreach (EmailAccountRow row in _innerList) {
		if (condition(row))
			resultSet.Add(row);
	}
	return resultSet;
}
#endregion

#region Specific query methods

/// <summary>
/// Create a new, empty collection
/// </summary>
public static EmailAccountRows CreateNew() {
	return (EmailAccountRows)ZenreTix.Factory.ClassFactory.Create(typeof(EmailAccountRows));
}

/// <summary>Create index and get all rows using the chosen index
/// </summary>
public static async System.Threading.Tasks.Task<EmailAccountRows> GetFromCustomSearchAsync(EmailAccountRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
	return await query.ToEmailAccountRowsAsync(cancellationToken);
}

/// <summary>Create index and get all rows using the chosen index
/// <para>
/// Free email account<br/>where (associate_0 == associateId)</para>
/// </summary>
/// <param name="associateId">Id for the N:1 relation, between an email account and an associate</param>
[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
public static async System.Threading.Tasks.Task<EmailAccountRows> GetFromIdxAssociateIdAsync(int associateId, System.Threading.CancellationToken cancellationToken = default) {
	return await new EmailAccountRows.IdxAssociateId(associateId).ToEmailAccountRowsAsync(cancellationToken);
}

/// <summary>Create index and get all rows using the chosen index
/// <para>
/// Address where (emailaddress == emailAddress)</para>
/// </summary>
/// <param name="emailAddress">Email address.</param>
public static async System.Threading.Tasks.Task<EmailAccountRows> GetFromIdxEmailAddressAsync(string emailAddress, System.Threading.CancellationToken cancellationToken = default) {
	return await new EmailAccountRows.IdxEmailAddress(emailAddress).ToEmailAccountRowsAsync(cancellationToken);
}

#endregion

#region Creating an EmailAccountRows object

/// <summary>Creates an object of type EmailAccountRows, and adds all rows from the reader.</summary>
/// <param name="reader">An open reader that is connected to a query that returns columns for the EmailAccount table</param>
/// <param name="tableInfo">Pass the Info object that matches the columns in the reader, so that we can map the columns</param>
public static async System.Threading.Tasks.Task<EmailAccountRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, EmailAccountTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default) {
	EmailAccountRows result = CreateNew();
	// The reader is read to its end. Each row is mapped through tableInfo, so it must describe the
	// reader's columns.
	while (await reader.ReadAsync(cancellationToken)) {
		result.Add(EmailAccountRow.GetFromReader(reader, tableInfo));
	}
	return result;
}

#endregion

#region [ ] operator

public EmailAccountRow this[int index] {
	// The cast relies on only EmailAccountRow objects being added through this class.
	get { return (EmailAccountRow)_innerList[index]; }
}
#endregion

#region Methods to manipulate the collection itself
/// <summary>Add a row to the end of the collection</summary>
public int Add(EmailAccountRow row) {
	return base.Add(row);
}

/// <summary>Add a range of rows to the end of the collection</summary>
public EmailAccountRows AddRange(System.Collections.Generic.IEnumerable<EmailAccountRow> rows) {
	foreach (EmailAccountRow row in rows) {
		// Rows go in the order the sequence gives them, and each one passes through the base Add.
		base.Add(row);
	}
	return this;
}

/// <summary>Create a new row, add it to the end of the collection, and return it</summary>
public EmailAccountRow AddNew() {
	// AddNew goes through CreateChild, so a row added to an indexed collection already carries the
	// index's column value.
	EmailAccountRow row = (EmailAccountRow)CreateChild();
	base.Add(row);
	return row;
}

/// <summary>
/// Remove the row from the collection.
/// </summary>
/// <remarks>
/// Don't use the List.RemoveAt directly, since we keep track of the existence of the row in the database.
/// </remarks>
public void Remove(EmailAccountRow row) {
	// The base Remove is used so the record of the row existing in the database stays in step.
	base.Remove(row);
}
#endregion

#region Create children and index support

protected override TableRowBase CreateChild() {
	EmailAccountRow row = (EmailAccountRow)ZenreTix.Factory.ClassFactory.Create(typeof(EmailAccountRow));
	// Collections made by CreateNew have no index, and their new rows come back exactly as the
	// factory made them.
	if (_idx != null) {
		// If there is an index defined, we must update the row that the index wants to set: the index has to do that, since
		// in the general case we don't know how to do that here.

		// ... but we need to remove all SE and SR sentries, because we need all the
		// sentries for the remaining columns here, and we implicitly get SE on the column(s) set by the idx.UpdateRow() method.
		SentryCollection oldSentries = RemoveSentriesFrom(row);
		// Sentries are taken off first so that setting the index column here gets its implicit SE,
		// and then put back so the remaining columns keep theirs. If the restore step moves before
		// UpdateRow, that implicit SE is lost.
		_idx.UpdateRow(row);
		row.Sentries.Add(oldSentries);
	}

	return row;
}
#endregion

/// <summary>
/// Creates an array from the rows in the collection.
/// </summary>
public EmailAccountRow[] ToArray() {
	return (EmailAccountRow[])_innerList.ToArray(typeof(EmailAccountRow));
}

public override string ToString() {
	var sb = new StringBuilder();
	sb.AppendFormat("{0} :", this.Count);
	// At most five rows are printed. With 7 rows the text is "7 :", then five row lines, then
	// "...".
	for (int i = 0; i < Math.Min(5, this.Count); i++) {
		sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
	}
	if (this.Count > 5)
		sb.AppendFormat("{0}...", Environment.NewLine);
	return sb.ToString();
}

#region Index classes
/// <exclude/>
[ExcludeFromCodeCoverage]
[SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Generated file")]
public abstract class EmailAccountRowsIdx : EmailAccountRow.EmailAccountRowIdxBase
{
	protected EmailAccountRowsIdx()
	{ }
}

/// <exclude/>
/// <summary>
/// Index used to create query for the specific filter/index:
/// <para>
/// Free email account<br/>where (associate_0 == associateId)</para>
/// </summary>
[ExcludeFromCodeCoverage]
[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Generated file")]
[SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Generated file")]
public sealed class IdxAssociateId : EmailAccountRowsIdx {
	int _associateId;

	/// <summary>
	/// Index
	/// </summary>
	public IdxAssociateId(int associateId)
		: base() {
		_associateId = associateId;
	}

	/// <summary>
	/// Get/set the value of the associateId.
	/// </summary>
	/// <remarks>
	/// Setting the value of the property will cause the index to be updated, and therefore cause the rows in the collection to be updated.
	/// If you create a new collection using the same index, the collection will have changed to reflect the new value.
	/// </remarks>
	public int AssociateId {
		get { return _associateId; }
		// This re-raises the index change so that collections built on this index pick up the new
		// owner id.
		set { _associateId = value; OnIndexChanged(); }
	}

	public override void UpdateRow(TableRowBase baseRow)
	{
		((EmailAccountRow)baseRow).AssociateId = _associateId;
	}

	protected override Restriction InnerRestriction
	{
get
{			return (TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
}
	}
}

/// <exclude/>
/// <summary>
/// Index used to create query for the specific filter/index:
/// <para>
/// Address where (emailaddress == emailAddress)</para>
/// </summary>
[ExcludeFromCodeCoverage]
[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Generated file")]
[SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Generated file")]
public sealed class IdxEmailAddress : EmailAccountRowsIdx {
	string _emailAddress;
	/// <summary>
	/// The single-argument constructor leaves this at the enum's default value.
	/// </summary>
	StringSearchType _emailAddressSearchType;

	/// <summary>
	/// Index
	/// </summary>
	public IdxEmailAddress(string emailAddress):
		base() {
		_emailAddress = emailAddress;
	}

	/// <summary>
	/// Index
	/// </summary>
	public IdxEmailAddress(string emailAddress, StringSearchType emailAddressSearchType)
		: base() {
		_emailAddress = emailAddress;
		_emailAddressSearchType = emailAddressSearchType;
	}
	/// <summary>
	/// Get/set the value of the emailAddress.
	/// </summary>
	/// <remarks>
	/// Setting the value of the property will cause the index to be updated, and therefore cause the rows in the collection to be updated.
	/// If you create a new collection using the same index, the collection will have changed to reflect the new value.
	/// </remarks>
	public string EmailAddress {
		get { return _emailAddress; }
		set { _emailAddress = value; OnIndexChanged(); }
	}
	public override void UpdateRow(TableRowBase baseRow)
	{
		var row = ((EmailAccountRow)baseRow);
		// Only an exact search gives a complete address to copy onto a new row. A prefix, suffix
		// or substring is only part of an address, so it leaves the column untouched.
		if (_emailAddressSearchType == StringSearchType.Exact)
		{
			row.EmailAddress = _emailAddress;
		}
	}

	protected override Restriction InnerRestriction
	{
		get
		{
			Restriction predicate = null;

			// The partial matches are built with Like, and the stored value is wrapped in % per search
			// type. For example "ann" becomes "ann%" for BEGIN_WITH, "%ann" for END_WITH and
			// "%ann%" for CONTAINS.
			switch (_emailAddressSearchType)
			{
				case StringSearchType.BeginsWith: 
					predicate = TableInfo.EmailAddress.Like(S.Parameter(_emailAddress + "%")as Argument);
					break;
				case StringSearchType.EndsWith:
					predicate = TableInfo.EmailAddress.Like(S.Parameter("%" + _emailAddress) as Argument);
					break;
				case StringSearchType.Contains: 
					predicate = TableInfo.EmailAddress.Like(S.Parameter("%" + _emailAddress + "%") as Argument);
					break;
				default:
					// Any other search type compares for equality with the value unchanged, so
					// a % or _ in it matches only itself.
					predicate = TableInfo.EmailAddress.Equal(S.Parameter(_emailAddress) as Argument);

					break;
			}

			return predicate;
		}
	}
}

/// <exclude/>
/// <summary>
/// Index used to create query with an unrestricted restriction.
/// </summary>
/// <remarks>
/// When you design your restriction, you can execute it using ToString() which will return the where statement in debug mode.
/// </remarks>
[ExcludeFromCodeCoverage]
[SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Generated file")]
[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Generated file")]
public sealed class CustomSearch : EmailAccountRowsIdx {
	Restriction _restriction;
	OrderBy _orderBy;
	/// <summary>
	/// Index
	/// </summary>
	public CustomSearch()
		: base() {
		// The order is created up front, so OrderBy never returns null and callers can add sort
		// terms straight to it.
		_orderBy = PrivateSelect.CreateOrderBy();
	}

	/// <summary>
	/// A free restriction has no single column value to copy, so new rows stay as the factory made
	/// them.
	/// </summary>
	public override void UpdateRow(TableRowBase row) {
	}

	protected override Restriction InnerRestriction {
		get { return _restriction; }
	}

	protected override OrderBy InnerOrderBy {
		get { return _orderBy; }
	}
	public Restriction Restriction {
		get { return _restriction; }
		set { _restriction = value; }
	}

	public OrderBy OrderBy {
		get { return _orderBy; }
	}

	public void RestrictionAnd(Restriction rightHandSide)
	{
		// A null restriction means no filter yet, so the first call just takes the right-hand
		// side. Later calls wrap the whole earlier expression: A, then And B, then Or C gives
		// A.And(B).Or(C).
		if (_restriction == null)
			_restriction = rightHandSide;
		else
			_restriction = _restriction.And(rightHandSide);
	}

	public void RestrictionOr(Restriction rightHandSide)
	{
		// The rule is the same as RestrictionAnd: the first term is taken as it is, and later ones
		// are joined onto the whole existing expression.
		if (_restriction == null)
			_restriction = rightHandSide;
		else
			_restriction = _restriction.Or(rightHandSide);
	}
}
#endregion

}
