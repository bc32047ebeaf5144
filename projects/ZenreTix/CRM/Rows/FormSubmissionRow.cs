using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
///<summary>
///A record object representing a "dbo.FormSubmission". 
///</summary>
///<seealso cref="TableRowBase"/>
///<seealso cref="IdxBase"/>
///<seealso cref="TableBase"/> 
///<seealso cref="ZenreTix.CRM.Data.FormSubmissionTableInfo"/>
///<seealso cref="ZenreTix.CRM.Rows.Lookup.FormSubmissionLU"/>
///<seealso cref="ZenreTix.CRM.Rows.Lookup.Itf.IFormSubmissionMemList"/>
[ExcludeFromCodeCoverage]
public partial class FormSubmissionRow
: TableRowBase
{
	///<summary>
	///Defines the base for an index (<see cref="IdxBase"/>) for rows of the <see cref="FormSubmissionRow"/> class type. This idx is used for the construction of restrictions, custom searches, row loads and selections.
	///</summary>
	///<seealso cref="IdxBase"/>
	///<seealso cref="FormSubmissionRow"/>
	///<seealso cref="IdxFormSubmissionId"/>
	///<seealso cref="CustomSearch"/>
	[ExcludeFromCodeCoverage]
	public abstract partial class FormSubmissionRowIdxBase
	: IdxBase<FormSubmissionTableInfo>
	{
		public static implicit operator FormSubmissionRow(FormSubmissionRowIdxBase pThis)
		{
		    return pThis.ToFormSubmissionRow();
		}

		public static implicit operator FormSubmissionRows(FormSubmissionRowIdxBase pThis)
		{
		    return pThis.ToFormSubmissionRows();
		}

		/// <summary>
		/// Every index built on this base starts from the shared FormSubmission table info.
		/// Restrictions built on it refer to that instance.
		/// </summary>
		protected FormSubmissionRowIdxBase()
		: base(TablesInfo.GetFormSubmissionTableInfo())
		{
		}

		[Obsolete("Use the inherited TableInfo property instead.")]
		public FormSubmissionTableInfo FormSubmissionTableInfo
		{
			get
			{
				return (TableInfo);
			}
		}

		/// <summary>
		/// Projects the first entry of the complete result set of the IdxBase row selection into a new <see cref="ZenreTix.CRM.Rows.FormSubmissionRow"/> object. If you have custom built an IdxBase object, call this method to get the data as a FormSubmissionRow object. Use a <see cref="ITableRowLoadHandler"/> to determine which fields are to be loaded.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<FormSubmissionRow> ToFormSubmissionRowAsync(CancellationToken cancellationToken = default)
		{
			// Passing a null handler loads all fields the caller's access rights allow.
			return await ToFormSubmissionRowAsync(null, cancellationToken);
		}

		/// <summary>
		/// Projects the first entry of the complete result set of the IdxBase row selection into a new <see cref="ZenreTix.CRM.Rows.FormSubmissionRow"/> object. If you have custom built an IdxBase object, call this method to get the data as a FormSubmissionRow object. Use a <see cref="ITableRowLoadHandler"/> to determine which fields are to be loaded.
		/// </summary>
		/// <param name="handler">Determines which fields will be returned. If null, all fields are returned if access rights allow. All fields are guaranteed to be returned when calling setting the to GetFieldsHandler.AllFieldsHandler</param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<FormSubmissionRow> ToFormSubmissionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
		{
			// The index is handed to the factory so that the row is built against the index's
			// TableInfo. RowLoadAsync then fills it from the index's query.
			FormSubmissionRow	row = ((FormSubmissionRow) ClassFactory.Create(typeof(FormSubmissionRow), this));
			// A null handler means all readable fields are loaded.
			await row.RowLoadAsync(handler, cancellationToken);
			return (row);
		}

		/// <summary> 
		/// Projects the complete result set of the IdxBase row selection into a new <see cref="ZenreTix.CRM.Rows.FormSubmissionRows"/> object. If you have custom built an IdxBase object, call this method to get the data as a collection FormSubmissionRow objects (FormSubmissionRows).
		/// </summary>
		/// <exception cref="ZenreTix.Exceptions.SoException">Thrown if a timeout has occured and/or SoDbErr.ErrorCodes.ErrorRelatedRowBasesNotSupported (SoSe 200127) or SoDbErr.ErrorCodes.ErrorIncompatibleRowBase (SoSe 210000) will be thrown in the following cases:
		/// - The row base contains an inner join on another table, but the another row base does not contain a row base with the type related to this table. SoSe 200127 will be thrown.
		/// - The row base contains an inner join on another table, and the another row base contains a row base with the type related to this table. SoSe 210000 will be thrown.
		/// - The row base contains an inner join on another table where the relation between these tables is one-to-one. An exception is thrown if more than one row stands on the many-side. An exception with the error code SoSe 203003 will be thrown if the rows for this table are dirty. In this case the data is not updated730.
		/// 
		/// If SoDbErr.ErrorCodes.AlienError (SoSe 210030) is thrown, a thread switch is required to use ZenreTix API methods.
		/// </exception>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<FormSubmissionRows> ToFormSubmissionRowsAsync(CancellationToken cancellationToken = default)
		{
			// Passing a null factory leaves the choice of fields for each row to the collection's
			// default behaviour.
			return await ToFormSubmissionRowsAsync(null, cancellationToken);
		}

		/// <summary> 
		/// Projects the complete result set of the IdxBase row selection into a new <see cref="ZenreTix.CRM.Rows.FormSubmissionRows"/> object. If you have custom built an IdxBase object, call this method to get the data as a collection FormSubmissionRow objects (FormSubmissionRows).
		/// </summary>
		/// <param name="tableRowHandlerFactory">Determines the behavior of the row collection. Calls its Add method for every returned row to determine which fields</param>
		/// <exception cref="ZenreTix.Exceptions.SoException">Thrown if a timeout has occured and/or SoDbErr.ErrorCodes.ErrorRelatedRowBasesNotSupported (SoSe 200127) or SoDbErr.ErrorCodes.ErrorIncompatibleRowBase (SoSe 210000) will be thrown in the following cases:
		/// - The row base contains an inner join on another table, but the another row base does not contain a row base with the type related to this table. SoSe 200127 will be thrown.
		/// - The row base contains an inner join on another table, and the another row base contains a row base with the type related to this table. SoSe 210000 will be thrown.
		/// - The row base contains an inner join on another table where the relation between these tables is one-to-one. An exception is thrown if more than one row stands on the many-side. An exception with the error code SoSe 203003 will be thrown if the rows for this table are dirty. In this case the data is not updated730.
		/// 
		/// If SoDbErr.ErrorCodes.AlienError (SoSe 210030) is thrown, a thread switch is required to use ZenreTix API methods.
		/// </exception>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<FormSubmissionRows> ToFormSubmissionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
		{
			// The collection keeps this index as its query source. RowsLoadAsync runs the query
			// and builds one row for each result.
			FormSubmissionRows	rows = new FormSubmissionRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return (rows);
		}
	}
	///<summary>
	///Defines an index (<see cref="IdxBase"/>) for rows of the <see cref="FormSubmissionRow"/> class type. This idx is used for the construction of restrictions, custom searches, row loads and selections.
	///</summary>
	///<seealso cref="IdxBase"/>
	///<seealso cref="FormSubmissionRow"/>
	///<seealso cref="IdxFormSubmissionId"/>
	///<seealso cref="CustomSearch"/>
	[ExcludeFromCodeCoverage]
	public abstract class FormSubmissionRowIdx
	: FormSubmissionRowIdxBase
	{
		protected FormSubmissionRowIdx()
		{
		}
	}

	///<summary>
	///Defines an index (<see cref="IdxBase"/>) for rows of the <see cref="FormSubmissionRow"/> class type for the primary key. It wraps the restriction that is build with only the primary key. If the primary key is set, any other restrictions set to this SoNoSql object are ignored! You most commonly use this to build a restriction with only the primary key fields.
	///</summary>
	///<seealso cref="IdxBase"/>
	///<seealso cref="FormSubmissionRow"/>
	[ExcludeFromCodeCoverage]
	public class IdxFormSubmissionId
	: FormSubmissionRowIdx
	{
		private	int	_formSubmissionId;

		public IdxFormSubmissionId(int formSubmissionId)
		{
			_formSubmissionId = formSubmissionId;
		}

		public override void UpdateRow(TableRowBase	baseRow)
		{
			FormSubmissionRow	row = ((FormSubmissionRow) baseRow);
			// This copies the index's key into the row's current key only. The persisted key is
			// left alone, so IsNew is unaffected.
			row._currentFormSubmissionId = _formSubmissionId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// The key is bound as a parameter, not written into the SQL text.
				return (TableInfo.FormSubmissionId.Equal(S.Parameter(_formSubmissionId)));
			}
		}
	}
	///<summary>
	///Defines an index (<see cref="IdxBase"/>) for creating custom queries for the <see cref="FormSubmissionRows"/> class type, as well as defining a restriction for the <see cref="FormSubmission"/> class. All fields which can be used to construct a SQL restriction are available as named members.
	///</summary>
	///<seealso cref="IdxBase"/>
	///<seealso cref="FormSubmissionRow"/>
	///<seealso cref="FormSubmissionRows"/>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch
	: FormSubmissionRowIdx
	{
		private	Restriction	_restriction;
		private	OrderBy	_orderBy;

		///<summary>
		///Constructs a custom query for the rows in the <see cref="dbo.FormSubmission"/> table.
		///</summary>
		///<seealso cref="IdxBase"/>
		///<seealso cref="ZenreTix.CRM.Rows.FormSubmissionRow"/>
		///<seealso cref="ZenreTix.CRM.Rows.FormSubmissionRows"/>
		public CustomSearch()
		{
			// The ordering object is created up front, so OrderBy and InnerOrderBy are never null.
			// The restriction, by contrast, stays null until one is set.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// A custom search has no single key, so there is nothing to copy into a row.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// This is null until Restriction is set or RestrictionAnd or RestrictionOr is
				// called.
				return (_restriction);
			}
		}

		///<summary>
		///Gets the ordering object, which allows you to add custom ordering to the query you are constructing.
		///</summary>
		///<seealso cref="ZenreTix.Data.SQL.OrderBy"/>
		protected override OrderBy InnerOrderBy
		{
			get
			{
				return (_orderBy);
			}
		}

		///<summary>
		///Gets or sets the <see cref="ZenreTix.Data.SQL.Restriction"/> used in the query.
		///</summary>
		///<seealso cref="CustomSearch.RestrictionAnd"/>
		///<seealso cref="CustomSearch.RestrictionOr"/>
		public Restriction Restriction
		{
			set
			{
				_restriction = value;
			}

			get
			{
				return (_restriction);
			}
		}

		///<summary>
		///Gets the ordering object, which allows you to add custom ordering to the query you are constructing.
		///</summary>
		///<seealso cref="ZenreTix.Data.SQL.OrderBy"/>
		public OrderBy OrderBy
		{
			get
			{
				return (_orderBy);
			}
		}

		///<summary>
		///Concatenates another condition with the <see cref="CustomSearch.Restriction"/> by using the And-operator. The new condition is evaluated before the condition in the <see cref="CustomSearch.Restriction"/> property, to ensure that the generated restriction will not return faulty results.
		///</summary>
		///<seealso cref="CustomSearch.Restriction"/>
		///<seealso cref="CustomSearch.RestrictionOr"/>
		///<seealso cref="ZenreTix.Data.SQL.Restriction"/>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first condition is taken as it is, so that no And is built against null.
			if (_restriction == null)
			{
				_restriction = (rightHandSide);
			}
			else
			{
				// Each call wraps the existing restriction. After A, then B, then C, the result is
				// ((A And B) And C).
				_restriction = _restriction.And(rightHandSide);
			}
		}

		///<summary>
		///Concatenates another condition with the <see cref="CustomSearch.Restriction"/> by using the Or-operator. The new condition is evaluated before the condition in the <see cref="CustomSearch.Restriction"/> property, to ensure that the generated restriction will not return faulty results.
		///</summary>
		///<seealso cref="CustomSearch.Restriction"/>
		///<seealso cref="CustomSearch.RestrictionAnd"/>
		///<seealso cref="ZenreTix.Data.SQL.Restriction"/>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// The first condition is taken as it is, so that no Or is built against null.
			if (_restriction == null)
			{
				_restriction = (rightHandSide);
			}
			else
			{
				// Mixing RestrictionAnd and RestrictionOr nests in call order. A And B followed by
				// Or C gives ((A And B) Or C).
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}

	private	FormSubmissionTableInfo	_tableInfo;

	///<summary>
	///The persisted FormSubmissionId value. This value is the value persisted in the database, it does not take a current value of the FormSubmissionId member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.FormSubmissionId"/>
	protected	int	_persistedFormSubmissionId;

	///<summary>
	///The persisted FormId value. This value is the value persisted in the database, it does not take a current value of the FormId member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.FormId"/>
	protected	int	_persistedFormId;

	///<summary>
	///The persisted ContactId value. This value is the value persisted in the database, it does not take a current value of the ContactId member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.ContactId"/>
	protected	int	_persistedContactId;

	///<summary>
	///The persisted PersonId value. This value is the value persisted in the database, it does not take a current value of the PersonId member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.PersonId"/>
	protected	int	_persistedPersonId;

	///<summary>
	///The persisted WhenSubmitted value. This value is the value persisted in the database, it does not take a current value of the WhenSubmitted member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.WhenSubmitted"/>
	protected	DateTime	_persistedWhenSubmitted = DateTime.MinValue;

	///<summary>
	///The persisted EmailAddress value. This value is the value persisted in the database, it does not take a current value of the EmailAddress member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.EmailAddress"/>
	protected	string	_persistedEmailAddress = string.Empty;

	///<summary>
	///The persisted ResponseShipmentAddrId value. This value is the value persisted in the database, it does not take a current value of the ResponseShipmentAddrId member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.ResponseShipmentAddrId"/>
	protected	int	_persistedResponseShipmentAddrId = -1;

	///<summary>
	///The persisted Response value. This value is the value persisted in the database, it does not take a current value of the Response member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.Response"/>
	protected	string	_persistedResponse = string.Empty;

	///<summary>
	///The persisted Status value. This value is the value persisted in the database, it does not take a current value of the Status member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.Status"/>
	protected	FormSubmissionStatus	_persistedStatus;

	///<summary>
	///The persisted ProcessingLog value. This value is the value persisted in the database, it does not take a current value of the ProcessingLog member variable into account.
	///</summary>
	///<seealso cref="dbo.FormSubmission.ProcessingLog"/>
	protected	string	_persistedProcessingLog = string.Empty;

	///<summary>
	///The current FormSubmissionId value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.FormSubmissionId"/>
	protected	int	_currentFormSubmissionId;

	///<summary>
	///The current FormId value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.FormId"/>
	protected	int	_currentFormId;

	///<summary>
	///The current ContactId value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.ContactId"/>
	protected	int	_currentContactId;

	///<summary>
	///The current PersonId value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.PersonId"/>
	protected	int	_currentPersonId;

	///<summary>
	///The current WhenSubmitted value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.WhenSubmitted"/>
	protected	DateTime	_currentWhenSubmitted = DateTime.MinValue;

	///<summary>
	///The current EmailAddress value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.EmailAddress"/>
	protected	string	_currentEmailAddress = string.Empty;

	///<summary>
	///The current ResponseShipmentAddrId value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.ResponseShipmentAddrId"/>
	protected	int	_currentResponseShipmentAddrId = -1;

	///<summary>
	///The current Response value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.Response"/>
	protected	string	_currentResponse = string.Empty;

	///<summary>
	///The current Status value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.Status"/>
	protected	FormSubmissionStatus	_currentStatus;

	///<summary>
	///The current ProcessingLog value. This value represents the value currently residing in the FormSubmissionRow object, and will also contain the updated value after a call CRM.Rows.FormSubmission.FormSubmissionRow.Save.
	///</summary>
	///<seealso cref="ZenreTix.CRM.Rows.FormSubmission.FormSubmissionRow.Save"/>
	///<seealso cref="dbo.FormSubmission.ProcessingLog"/>
	protected	string	_currentProcessingLog = string.Empty;

	///<summary>
	///Gets or sets the value referenced by the specified field name. This indexer does not support binary data for obvious reasons. Only other means of reading or setting those types of field data are supported.
	///</summary>
	public override object this[string fieldName]
	{
		get
		{
			// Names are matched without regard to case and with underscores removed, so "Form_Id",
			// "FORMID" and "formid" all pick the same field. A null name throws
			// NullReferenceException before the switch.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "formsubmissionid":
					return (FormSubmissionId);

				case "formid":
					return (FormId);

				case "whensubmitted":
					return (WhenSubmitted);

				case "contactid":
					return (ContactId);

				case "personid":
					return (PersonId);

				case "emailaddress":
					return (EmailAddress);

				case "responseshipmentaddrid":
					return (ResponseShipmentAddrId);

				case "response":
					return (Response);

				case "status":
					return (Status);

				case "processinglog":
					return (ProcessingLog);

				default:
					throw(new ArgumentException("Unknown field: " + fieldName));
			}
		}
		set
		{
			// The same name rules apply as for the getter. Each case unboxes to the exact field
			// type, so a long for an int field, or null for an int, DateTime or status field,
			// throws instead of converting.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "formsubmissionid":
					// The key can only be set through SetPrimaryKey or an index's UpdateRow, never
					// by field name.
					throw (new SoException("It is not possible assign a value to the primary key.", true));

				case "formid":
					FormId =((int) value);
					break;

				case "whensubmitted":
					WhenSubmitted =((DateTime) value);
					break;

				case "contactid":
					ContactId =((int) value);
					break;

				case "personid":
					PersonId =((int) value);
					break;

				case "emailaddress":
					EmailAddress =((string) value);
					break;

				case "responseshipmentaddrid":
					ResponseShipmentAddrId =((int) value);
					break;

				case "response":
					Response =((string) value);
					break;

				case "status":
					Status =((FormSubmissionStatus) value);
					break;

				case "processinglog":
					ProcessingLog =((string) value);
					break;

				default:
					throw(new ArgumentException("Unknown field: " + fieldName));
			}
		}
	}

	/// <summary>
	/// Sets the specified value to a corresponding field. In the following cases a ZenreTix exception with the error code SoSe 201001 is thrown:
	/// - An unknown field name has been specified.
	/// - The specified field type does not match the actual row field type.
	/// - There is not enough write access for the specified field.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		// This mirrors the indexer setter, with the same name normalization, the same exact-type
		// unboxing and the same key refusal.
		switch (fieldName.ToLowerInvariant().Replace("_", ""))
		{
			case "formsubmissionid":
				throw (new SoException("It is not possible assign a value to the primary key.", true));

			case "formid":
				FormId = ((int) value);
				return;

			case "whensubmitted":
				WhenSubmitted = ((DateTime) value);
				return;

			case "contactid":
				ContactId = ((int) value);
				return;

			case "personid":
				PersonId = ((int) value);
				return;

			case "emailaddress":
				EmailAddress = ((string) value);
				return;

			case "responseshipmentaddrid":
				ResponseShipmentAddrId = ((int) value);
				return;

			case "response":
				Response = ((string) value);
				return;

			case "status":
				Status = ((FormSubmissionStatus) value);
				return;

			case "processinglog":
				ProcessingLog = ((string) value);
				return;

			default:
				throw (new ArgumentException("Unknown field: " + fieldName));
		}
	}
	
	/// <summary>
	/// Gets the last persisted value of the specified field (a <see cref="FieldInfo" />) as an <see cref="Object"/>. If DataBaseAccessRights are in effect, EFieldRight.Read (for the specified field) must be true. Otherwise, a <see cref="SoException"/> with the error code <see cref="SoDbErr.ErrorCodes.ErrorNotEnoughFieldReadAccessRight">SoNoSql.SoDataErrors.SoErrorDatabaseAccessRights.ErrorNotEnoughFieldReadAccessRight</see> is thrown. This method does not raise any trigger events.
	/// NOTE: When the row is new, only the fields having default values will return a non-null value. All other fields will return null. Furthermore, if the row was not created with same ITableInfo as the fields belong to, null will always be returned.
	/// </summary>
	/// <param name="field">An instance of a field (as a <see cref="FieldInfo"/>)</param>
	/// <returns>The latest persisted field value.</returns>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// Loaded rows accept only the exact TableInfo instance the row was built with. New rows
		// accept any TableInfo for the same table. Any other field gets null, not an exception.
		if ((field.Parent == TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "formsubmissionid":
					// Without read rights this returns the field's default (0, DateTime.MinValue,
					// empty string, -1 or the default status) instead of throwing. A zero here can
					// therefore mean "no read access" as well as a stored zero.
					return (_sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read) ? _persistedFormSubmissionId : ((int)0));

				case "formid":
					return (_sentries.FieldRight(_tableInfo.FormId).CanDo(EFieldRight.Read) ? _persistedFormId : ((int)0));

				case "whensubmitted":
					return (_sentries.FieldRight(_tableInfo.WhenSubmitted).CanDo(EFieldRight.Read) ? _persistedWhenSubmitted : ((DateTime)DateTime.MinValue));

				case "contactid":
					return (_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : ((int)0));

				case "personid":
					return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : ((int)0));

				case "emailaddress":
					return (_sentries.FieldRight(_tableInfo.EmailAddress).CanDo(EFieldRight.Read) ? _persistedEmailAddress : ((string)string.Empty));

				case "responseshipmentaddrid":
					// The fallback for ResponseShipmentAddrId is -1, not 0, so that it matches the
					// field's initial value.
					return (_sentries.FieldRight(_tableInfo.ResponseShipmentAddrId).CanDo(EFieldRight.Read) ? _persistedResponseShipmentAddrId : ((int)-1));

				case "response":
					return (_sentries.FieldRight(_tableInfo.Response).CanDo(EFieldRight.Read) ? _persistedResponse : ((string)string.Empty));

				case "status":
					return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : default(FormSubmissionStatus));

				case "processinglog":
					return (_sentries.FieldRight(_tableInfo.ProcessingLog).CanDo(EFieldRight.Read) ? _persistedProcessingLog : ((string)string.Empty));

				default:
					throw (new ArgumentException("Unknown field: " + field.Name));
			}
		}
		return null;
	}

	/// <summary>
	/// Gets whether the last persisted value of the specified field is known (loaded). This method always returns false for new rows, as no loading has ever occured. This only applies if the field belongs to tableinfo related to this row. If the field does not belong to tableinfo related to this row, false is always returned. Use this method in conjunction with GetPersistedValue.
	/// NOTE: When the row is new, only the fields having default values will return a known value. All other fields will return false. Furthermore, if the row was not created with same ITableInfo as the fields belong to, false will always be returned.
	/// </summary>
	/// <param name="field">An instance of a field (as a FieldInfo).</param>
	/// <returns>Whether the last persisted value of the specified field is known (loaded) or not.</returns>
	public override	bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		// This uses the same table check as GetPersistedFieldValue, so both methods agree on which
		// fields count. "Known" here means only that the field can be read. It is not tied to
		// whether a load has happened.
		if ((field.Parent == TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "formsubmissionid":
					return (_sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read));

				case "formid":
					return (_sentries.FieldRight(_tableInfo.FormId).CanDo(EFieldRight.Read));

				case "whensubmitted":
					return (_sentries.FieldRight(_tableInfo.WhenSubmitted).CanDo(EFieldRight.Read));

				case "contactid":
					return (_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read));

				case "personid":
					return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read));

				case "emailaddress":
					return (_sentries.FieldRight(_tableInfo.EmailAddress).CanDo(EFieldRight.Read));

				case "responseshipmentaddrid":
					return (_sentries.FieldRight(_tableInfo.ResponseShipmentAddrId).CanDo(EFieldRight.Read));

				case "response":
					return (_sentries.FieldRight(_tableInfo.Response).CanDo(EFieldRight.Read));

				case "status":
					return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read));

				case "processinglog":
					return (_sentries.FieldRight(_tableInfo.ProcessingLog).CanDo(EFieldRight.Read));

				// Unlike the other switches, an unknown name falls through to false instead of
				// throwing.
				default:
					// Continous without exception, because a TableRowBase class should be able to hold multiple tableinfos.
					break;
			}
		}
		return (false);
	}

	protected internal FormSubmissionRow(FormSubmissionRowIdxBase idx)
		: base(idx)
	{
		// A null index falls back to the standard table info for dbo.FormSubmission. This is the
		// path CreateNew takes when the factory passes no index.
		if (idx != null)
		{
			_tableInfo = idx.TableInfo;
		}
		else
		{
			_tableInfo = TablesInfo.GetFormSubmissionTableInfo();
		}
	}

	/// <summary>
	/// This method creates a new instance of FormSubmissionRow. This method will also need to be used to create new instances of all classes that derive (either directly or indirectly) from FormSubmissionRow. This method is mostly used internally when creating new row data objects.
	/// </summary>
	public static FormSubmissionRow CreateNew()
	{
		// Rows are created through ClassFactory, so a registered subclass is returned in place of
		// FormSubmissionRow. Direct construction would skip that.
		return ((FormSubmissionRow)ClassFactory.Create(typeof(FormSubmissionRow)));
	}

	/// <summary>
	/// Creates a new ZenreTix row/object loaded with data from the specified reader.
	/// NOTE: If the row already exist, the object (reference) is only created temporarily, but the row is not updated!
	/// </summary>
	/// <param name="reader">The reader where the data comes from.</param>
	/// <param name="tableInfo">The table info for the data in the reader.</param>
	/// <returns>A FormSubmissionRow with same data as the reader contains.</returns>
	/// <seealso cref="Load">Load method</seealso>
	public static FormSubmissionRow GetFromReader(SoDataReader reader, FormSubmissionTableInfo tableInfo)
	{
		FormSubmissionRow	row = CreateNew();

		// A null key column means no row was found, for instance in an outer join. The row is then
		// returned unloaded, as a new row with initial values.
		if (reader[tableInfo.FormSubmissionId] != null)
		{
			// Load goes through the base class, which calls OnLoad for this row.
			row.Load(reader, tableInfo);
		}
		return (row);
	}

	/// <summary>
	/// Selects the first FormSubmissionRow object, which matches the query specified in the custom index object.
	/// </summary>
	/// <param name="query">The custom index object with the query definition</param>
	/// <returns>The first found FormSubmissionRow</returns>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<FormSubmissionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		// Only the first matching row is returned. Ordering comes from the search's OrderBy, so
		// with no ordering the row that comes first is not fixed.
		return (await query.ToFormSubmissionRowAsync(cancellationToken));
	}

	/// <summary>
	/// Selects a FormSubmissionRow object based on the specified FormSubmissionId in the database using an index. An exception is not thrown if the row does not exist (IsNew will be true).
	/// NOTE: This method is costly in terms of performance. If another field then the specified primary key is specified, an exception is thrown.
	/// </summary>
	/// <param name="formSubmissionId">The persisted FormSubmission.FormSubmissionId value for the record.</param>
	/// <returns>A FormSubmissionRow object that represents the record.</returns>
	/// <seealso cref="IdxFormSubmissionId">IdxFormSubmissionId class</seealso>
	public static async Task<FormSubmissionRow> GetFromIdxFormSubmissionIdAsync(int formSubmissionId, CancellationToken cancellationToken = default)
	{
		// The lookup builds a key-only index; InnerRestriction holds nothing but the key
		// comparison.
		IdxFormSubmissionId	idx = new IdxFormSubmissionId(formSubmissionId);
		return (await idx.ToFormSubmissionRowAsync(cancellationToken));
	}

	/// <summary>
	/// Gets the FormSubmissionTableInfo object mapping to the dbo.FormSubmission table.
	/// </summary>
	/// <value>A FormSubmissionTableInfo for the dbo.FormSubmission table.</value>
	/// <seealso cref="ZenreTix.CRM.Data.FormSubmissionTableInfo">FormSubmissionTableInfo class</seealso>
	/// <seealso cref="dbo.FormSubmission">dbo.FormSubmission table</seealso>
	public override TableInfo	TableInfo
	{
		get
		{
			// This is the instance taken from the index or from the reader in OnLoad, not always
			// the shared one from TablesInfo.
			return ((TableInfo) _tableInfo);
		}
	}

	/// <summary>
	/// Gets the typed version of the <see cref="TableRowBase.TableInfo">TableInfo</see> object mapping to the dbo.FormSubmission table.
	/// </summary>
	/// <value>A typed version of the <see cref="TableInfo"/> property</value>
	/// <seealso cref="ZenreTix.CRM.Data.FormSubmissionTableInfo">FormSubmissionTableInfo class</seealso>
	/// <seealso cref="dbo.FormSubmission">dbo.FormSubmission table</seealso>
	public FormSubmissionTableInfo	FormSubmissionTableInfo
	{
		get
		{
			return (_tableInfo);
		}
	}

	/// <summary>
	/// Use this method to set default values after explicitly having called the FormSubmissionRow.Clear(), before a new row is saved to the database. The ZenreTix.Data.SoServerDataMappingDefaultValues instance will be searched for a default value to use before using a CLR intrinsic default value for the field type.
	/// </summary>
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
	{
		// Defaults are filled in by RowDefaulter according to the strategy passed in.
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}

	/// <summary>
	/// Gets a string that describes the FormSubmissionRow object, including fields with pending changes, if the row is new, etc.
	/// </summary>
	/// <returns>A string representation of the object.</returns>
	public override string  ToString()
	{
		string	s = "FormSubmission ";

		if (IsNew)
		{
			s += "[New] ";
		}
		if (IsDirty)
		{
			s += "[Dirty] ";
		}
		// This shows the current key, which can differ from the persisted one before a save.
		s += "(" + FormSubmissionId + ") ";
		// Empty strings are left out, so a new row shows only its flags and key, for example
		// "FormSubmission [New] [Dirty] (-1) " after SetRowAsNew.
		if (_currentEmailAddress != string.Empty)
		{
			s += _currentEmailAddress + ", ";
		}
		if (_currentResponse != string.Empty)
		{
			s += _currentResponse + ", ";
		}
		if (_currentProcessingLog != string.Empty)
		{
			s += _currentProcessingLog + ", ";
		}

		return (s);
	}

	///<summary>
	///Gets the current or constructed primary key <see cref="Parameter"/> wrapped value for the class type.
	///</summary>
	///<seealso cref="FormSubmissionRow.InnerPrimaryKey"/>
	///<seealso cref="Parameter"/>
	protected override Parameter InnerPrimaryKeyValue
	{
		get
		{
			return (S.Parameter(Convert.ToInt32(_currentFormSubmissionId)));
		}
	}

	///<summary>
	///Gets the primary key <see cref="FieldInfo"/> for the <see cref="FormSubmissionRow"/> class type.
	///</summary>
	///<seealso cref="FormSubmissionRow.InnerPrimaryKeyValue"/>
	///<seealso cref="FormSubmissionTableInfo"/>
	protected override FieldInfo InnerPrimaryKey
	{
		get
		{
			return (_tableInfo.FormSubmissionId);
		}
	}

	/// <summary>
	/// Gets whether the object represents a new row in the database. The determination is based on, if the persisted value of the primary row id equals zero, a new record is created. This property does not reflect the current values of the row.
	/// </summary>
	/// <value>A boolean value that determines weather the object represents a new row in the database.</value>
	public override	bool	IsNew
	{
		get
		{
			// Newness depends only on the persisted key. Changing the current key through
			// SetPrimaryKey or an index's UpdateRow never makes a loaded row new.
			return (_persistedFormSubmissionId == 0);
		}
	}

	/// <summary>
	/// Sets the object to 'IsNew' mode. When this property is set the persisted primary key is set to 0 and the current to -1. When Saving a row marked as new, the isnew property is set to true and the current primary key value is used to construct the row idx.
	/// </summary>
	public override	void	SetRowAsNew()
	{
		// The persisted key is set to 0 so that IsNew becomes true and the next save builds an
		// insert.
		_persistedFormSubmissionId = 0;
		// The current key is set to -1 so that it differs from the persisted 0 and the row reports
		// dirty. Callers that need a real key set it through SetPrimaryKey before the insert.
		_currentFormSubmissionId = -1;
	}

	/// <summary>
	/// Gets or sets whether the object has pending changes. The determination is based on, if the current value of the all fields are different from the persisted values.
	/// </summary>
	/// <value>A boolean value that determines weather the object has pending changes.</value>
	public override	bool	IsDirty
	{
		get
		{
			// The primary key is part of the comparison. After SetRowAsNew (current -1, persisted
			// 0) the row is always dirty, even if no other field has changed.
			return (_currentFormSubmissionId != _persistedFormSubmissionId ||
                _currentFormId != _persistedFormId ||
                _currentWhenSubmitted != _persistedWhenSubmitted ||
                _currentContactId != _persistedContactId ||
                _currentPersonId != _persistedPersonId ||
                _currentEmailAddress != _persistedEmailAddress ||
                _currentResponseShipmentAddrId != _persistedResponseShipmentAddrId ||
                _currentResponse != _persistedResponse ||
                _currentStatus != _persistedStatus ||
                _currentProcessingLog != _persistedProcessingLog);
		}
	}

	///<summary>
	///Gets a list of name/value pairs for which fields to write into the database.
	///</summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection	fields = new ArgumentParameterCollection();

			// An insert writes every column, including the current primary key. Unchanged defaults
			// such as -1 for ResponseShipmentAddrId or DateTime.MinValue for WhenSubmitted are
			// sent as they are.
			if (IsNew)
			{
				fields[_tableInfo.FormSubmissionId] = S.Parameter(_currentFormSubmissionId);
				fields[_tableInfo.FormId] = S.Parameter(_currentFormId);
				fields[_tableInfo.WhenSubmitted] = S.Parameter(_currentWhenSubmitted);
				fields[_tableInfo.ContactId] = S.Parameter(_currentContactId);
				fields[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
				fields[_tableInfo.EmailAddress] = S.Parameter(_currentEmailAddress);
				fields[_tableInfo.ResponseShipmentAddrId] = S.Parameter(_currentResponseShipmentAddrId);
				fields[_tableInfo.Response] = S.Parameter(_currentResponse);
				// Status goes to the database as a short and is flagged with the extra argument.
				// The enum is cast to int first and then narrowed, so a status whose underlying
				// value is 3 is written as (short)3. OnLoad reads it back the same way, as a
				// short.
				fields[_tableInfo.Status] = S.Parameter(((short) ((int) _currentStatus)), true);
				fields[_tableInfo.ProcessingLog] = S.Parameter(_currentProcessingLog);
			}
			else
			{
				// On an update the key must be unchanged, because it identifies the row to update.
				// A changed key throws before any field is collected.
				if (_currentFormSubmissionId != _persistedFormSubmissionId)
				{
					throw(new SoIllegalOperationException("The persisted and current primary key (e.g. FormSubmission.FormSubmissionId) should be the same for an SQL UPDATE command!", true));
				}
				// On an update only the columns whose current value differs from the persisted one
				// are written. An update with no changes yields an empty collection.
				if (_currentFormId != _persistedFormId)
				{
					fields[_tableInfo.FormId] = S.Parameter(_currentFormId);
				}
				if (_currentWhenSubmitted != _persistedWhenSubmitted)
				{
					fields[_tableInfo.WhenSubmitted] = S.Parameter(_currentWhenSubmitted);
				}
				if (_currentContactId != _persistedContactId)
				{
					fields[_tableInfo.ContactId] = S.Parameter(_currentContactId);
				}
				if (_currentPersonId != _persistedPersonId)
				{
					fields[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
				}
				if (_currentEmailAddress != _persistedEmailAddress)
				{
					fields[_tableInfo.EmailAddress] = S.Parameter(_currentEmailAddress);
				}
				if (_currentResponseShipmentAddrId != _persistedResponseShipmentAddrId)
				{
					fields[_tableInfo.ResponseShipmentAddrId] = S.Parameter(_currentResponseShipmentAddrId);
				}
				if (_currentResponse != _persistedResponse)
				{
					fields[_tableInfo.Response] = S.Parameter(_currentResponse);
				}
				if (_currentStatus != _persistedStatus)
				{
					fields[_tableInfo.Status] = S.Parameter(((short) ((int) _currentStatus)), true);
				}
				if (_currentProcessingLog != _persistedProcessingLog)
				{
					fields[_tableInfo.ProcessingLog] = S.Parameter(_currentProcessingLog);
				}
			}
			return (fields);
		}
	}

	///<summary>
	///Gets the current value of the FormSubmissionId. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.FormSubmissionId"/>
	public virtual	int	FormSubmissionId
	{
		get
		{
			return (_currentFormSubmissionId);
		}
	}

	///<summary>
	///Gets or sets the current value of the FormId. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.FormId"/>
	public virtual	int	FormId
	{
		get
		{
			return (_currentFormId);
		}
		set
		{
			// The setter only assigns when the value differs. Dirtiness is never stored; IsDirty
			// works it out by comparing current with persisted values.
			if (_currentFormId != value)
			{
				_currentFormId = value;
			}
		}
	}

	///<summary>
	///Gets or sets the current value of the WhenSubmitted. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.WhenSubmitted"/>
	public virtual	DateTime	WhenSubmitted
	{
		get
		{
			return (_currentWhenSubmitted);
		}
		set
		{
			if (_currentWhenSubmitted != value)
			{
				_currentWhenSubmitted = value;
			}
		}
	}

	///<summary>
	///Gets or sets the current value of the ContactId. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.ContactId"/>
	public virtual	int	ContactId
	{
		get
		{
			return (_currentContactId);
		}
		set
		{
			if (_currentContactId != value)
			{
				_currentContactId = value;
			}
		}
	}

	///<summary>
	///Gets or sets the current value of the PersonId. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.PersonId"/>
	public virtual	int	PersonId
	{
		get
		{
			return (_currentPersonId);
		}
		set
		{
			if (_currentPersonId != value)
			{
				_currentPersonId = value;
			}
		}
	}

	///<summary>
	///Gets or sets the current value of the EmailAddress. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.EmailAddress"/>
	public virtual	string	EmailAddress
	{
		get
		{
			return (_currentEmailAddress);
		}
		set
		{
			// String comparison here is by value, so assigning an equal string leaves the row
			// unchanged.
			if (_currentEmailAddress != value)
			{
				_currentEmailAddress = value;
			}
		}
	}

	///<summary>
	///Gets or sets the current value of the ResponseShipmentAddrId. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.ResponseShipmentAddrId"/>
	public virtual	int	ResponseShipmentAddrId
	{
		get
		{
			return (_currentResponseShipmentAddrId);
		}
		set
		{
			if (_currentResponseShipmentAddrId != value)
			{
				_currentResponseShipmentAddrId = value;
			}
		}
	}

	///<summary>
	///Gets or sets the current value of the Response. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.Response"/>
	public virtual	string	Response
	{
		get
		{
			return (_currentResponse);
		}
		set
		{
			if (_currentResponse != value)
			{
				_currentResponse = value;
			}
		}
	}

	///<summary>
	///Gets or sets the current value of the Status. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.Status"/>
	public virtual	FormSubmissionStatus	Status
	{
		get
		{
			return (_currentStatus);
		}
		set
		{
			if (_currentStatus != value)
			{
				_currentStatus = value;
			}
		}
	}

	///<summary>
	///Gets or sets the current value of the ProcessingLog. This value represents the value currently residing in the FormSubmissionRow object, and might not be the same as the persisted value in the database.
	///</summary>
	///<seealso cref="dbo.FormSubmission.ProcessingLog"/>
	public virtual	string	ProcessingLog
	{
		get
		{
			return (_currentProcessingLog);
		}
		set
		{
			if (_currentProcessingLog != value)
			{
				_currentProcessingLog = value;
			}
		}
	}

	/// <summary>
	/// Resets all current fields with their persisted values.
	/// </summary>
	protected override void Reset()
	{
		// Reset also copies the key back. After SetRowAsNew this restores current to 0, and the
		// row is no longer dirty.
		_currentFormSubmissionId = _persistedFormSubmissionId;
		_currentFormId = _persistedFormId;
		_currentWhenSubmitted = _persistedWhenSubmitted;
		_currentContactId = _persistedContactId;
		_currentPersonId = _persistedPersonId;
		_currentEmailAddress = _persistedEmailAddress;
		_currentResponseShipmentAddrId = _persistedResponseShipmentAddrId;
		_currentResponse = _persistedResponse;
		_currentStatus = _persistedStatus;
		_currentProcessingLog = _persistedProcessingLog;
	}

	/// <summary>
	/// Loads the row from a SoDataReader comming from the database. It only loads fields that belong to the same TableInfo class type as the class type (on <see cref="ZenreTix">TableRowBase.TableInfo</see>) is representing. This method is overriden to ensure proper behaviour. If the object is seen as being dirty at any point in the call sequence, an exception of type SoException is thrown.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		// Loading replaces the row's TableInfo with the reader's. After this, the equality check
		// in GetPersistedFieldValue compares against this new instance. The cast throws if the
		// reader's info is for another table.
		_tableInfo = (FormSubmissionTableInfo) tableInfo;

		// Each column is unboxed straight to its CLR type. A database NULL or a column of another
		// type throws InvalidCastException here, leaving the row partly loaded.
		_persistedFormSubmissionId = ((int) reader[_tableInfo.FormSubmissionId]);
		_persistedFormId = ((int) reader[_tableInfo.FormId]);
		_persistedWhenSubmitted = ((DateTime) reader[_tableInfo.WhenSubmitted]);
		_persistedContactId = ((int) reader[_tableInfo.ContactId]);
		_persistedPersonId = ((int) reader[_tableInfo.PersonId]);
		_persistedEmailAddress = ((string) reader[_tableInfo.EmailAddress]);
		_persistedResponseShipmentAddrId = ((int) reader[_tableInfo.ResponseShipmentAddrId]);
		_persistedResponse = ((string) reader[_tableInfo.Response]);
		// Status comes back as a short and is then widened to the enum, which mirrors how
		// InnerFieldValuePairs writes it.
		_persistedStatus = ((FormSubmissionStatus) ((short) reader[_tableInfo.Status]));
		_persistedProcessingLog = ((string) reader[_tableInfo.ProcessingLog]);

		// Reset copies the freshly loaded persisted values into the current ones, so a row that
		// has just loaded is never dirty.
		Reset();
	}

	/// <summary>
	/// Updates the primary key to the specified value. This only applies if the row was not loaded with the FormSubmissionRow.RowLoad methods, and the row is saved as a new row, witch it then will be.
	/// </summary>
	/// <param name="primaryKey">The new (additional) primary key.</param>
	protected override void SetPrimaryKey(int primaryKey)
	{
		// This sets only the current key. The persisted key, and with it IsNew, changes only once
		// OnSavedAsync runs after a successful save.
		_currentFormSubmissionId = primaryKey;
	}

	/// <summary>
	/// This method is called after FormSubmissionRow.Save() is called but before the row is persisted to the database.
	/// NOTE: This method should never be called directly by the user.
	/// </summary>
	/// <param name="batchSave">The batch save handler</param>
	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

	/// <summary>
	/// This method is called after row is persisted to the database. If the flag indicates successfull save, the persisted values are updated so they equals the current values.
	/// </summary>
	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		// On a failed save nothing is copied, so the row keeps its pending changes and can be
		// saved again.
		if (bSucceeded)
		{
			// Always update the persisted value on inserts and updates. On deletes, keep the persisted values in place.
			if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
			{
				_persistedFormSubmissionId = _currentFormSubmissionId;
				_persistedFormId = _currentFormId;
				_persistedWhenSubmitted = _currentWhenSubmitted;
				_persistedContactId = _currentContactId;
				_persistedPersonId = _currentPersonId;
				_persistedEmailAddress = _currentEmailAddress;
				_persistedResponseShipmentAddrId = _currentResponseShipmentAddrId;
				_persistedResponse = _currentResponse;
				_persistedStatus = _currentStatus;
				_persistedProcessingLog = _currentProcessingLog;
			}
		}

		// The base is called after the persisted values are updated, so anything it triggers sees
		// the saved state.
		await base.OnSavedAsync(bSucceeded);
	}

	/// <summary>
	/// Validates the row, without saving the row to the database.
	/// </summary>
	/// <exception cref="ZenreTix.Exceptions.SoRestrictionViolationException">Throws a SoRestrictionViolationException if the validation violates restrictions.</exception>
	public override void Validate(RowValidator rowValidator)
	{
	 	// Fields are passed by ref, so the validator may rewrite a current value. A changed value
	 	// then shows up in IsDirty and in the next save.
	 	rowValidator.ValidateField(ref _currentFormSubmissionId, _tableInfo.FormSubmissionId);
	 	rowValidator.ValidateField(ref _currentFormId, _tableInfo.FormId);
	 	rowValidator.ValidateField(ref _currentWhenSubmitted, _tableInfo.WhenSubmitted);
	 	rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
	 	rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
	 	rowValidator.ValidateField(ref _currentEmailAddress, _tableInfo.EmailAddress);
	 	rowValidator.ValidateField(ref _currentResponseShipmentAddrId, _tableInfo.ResponseShipmentAddrId);
	 	rowValidator.ValidateField(ref _currentResponse, _tableInfo.Response);
	 	rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
	 	rowValidator.ValidateField(ref _currentProcessingLog, _tableInfo.ProcessingLog);
	}
}

/// <summary>
/// Internal data structure representing a record in the dbo.FormSubmission table.
/// </summary>
[ExcludeFromCodeCoverage]
public class FormSubmissionRecordData
{
	///<summary>The dbo.FormSubmission.FormSubmissionId (int) PK field.</summary>
	///<seealso cref="dbo.FormSubmission.FormSubmissionId"/>
	public	int	FormSubmissionId;
	///<summary>The dbo.FormSubmission.FormId (int) field.</summary>
	///<seealso cref="dbo.FormSubmission.FormId"/>
	public	int	FormId;
	///<summary>The dbo.FormSubmission.ContactId (int) field.</summary>
	///<seealso cref="dbo.FormSubmission.ContactId"/>
	public	int	ContactId;
	///<summary>The dbo.FormSubmission.PersonId (int) field.</summary>
	///<seealso cref="dbo.FormSubmission.PersonId"/>
	public	int	PersonId;
	///<summary>The dbo.FormSubmission.WhenSubmitted (datetime) field.</summary>
	///<seealso cref="dbo.FormSubmission.WhenSubmitted"/>
	public	DateTime	WhenSubmitted = DateTime.MinValue;
	///<summary>The dbo.FormSubmission.EmailAddress (nvarchar) field.</summary>
	///<seealso cref="dbo.FormSubmission.EmailAddress"/>
	public	string	EmailAddress = string.Empty;
	///<summary>The dbo.FormSubmission.ResponseShipmentAddrId (int) field.</summary>
	///<seealso cref="dbo.FormSubmission.ResponseShipmentAddrId"/>
	public	int	ResponseShipmentAddrId = -1;
	///<summary>The dbo.FormSubmission.Response (nvarchar) field.</summary>
	///<seealso cref="dbo.FormSubmission.Response"/>
	public	string	Response = string.Empty;
	///<summary>The dbo.FormSubmission.Status (int) field.</summary>
	///<seealso cref="dbo.FormSubmission.Status"/>
	public	FormSubmissionStatus	Status;
	///<summary>The dbo.FormSubmission.ProcessingLog (nvarchar) field.</summary>
	///<seealso cref="dbo.FormSubmission.ProcessingLog"/>
	public	string	ProcessingLog = string.Empty;
}
}
