/*
 * Maps one trash-bin table row to an object that holds two copies of each column: the persisted
 * values last loaded or saved, and the current values callers edit. Query classes built on
 * MsTrashbinRowIdxBase, a primary-key lookup and a free-form CustomSearch, describe which rows to
 * fetch, and converting one to a row or collection runs it. OnLoad fills the persisted copy and
 * Reset mirrors it into the current one. InnerFieldValuePairs compares the copies to build insert
 * or update parameters, and OnSavedAsync promotes current to persisted after a successful save.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	#region MsTrashbinRow
	[ExcludeFromCodeCoverage]
	public partial class MsTrashbinRow : TableRowBase
	{
		#region class MsTrashbinRowIdxBase
		[ExcludeFromCodeCoverage]
		public abstract partial class MsTrashbinRowIdxBase : IdxBase<MsTrashbinTableInfo>
		{
			/// <summary>
			/// Lets a query object be assigned straight to a row variable; the conversion runs the
			/// query synchronously through ToMsTrashbinRow, the sync twin the generator attribute
			/// produces from ToMsTrashbinRowAsync.
			/// </summary>
			public static implicit operator MsTrashbinRow(MsTrashbinRowIdxBase pThis)
			{
			    return pThis.ToMsTrashbinRow();
			}

			/// <summary>
			/// Same as above for a collection: assigning the query to MsTrashbinRows runs it and
			/// loads every matching row.
			/// </summary>
			public static implicit operator MsTrashbinRows(MsTrashbinRowIdxBase pThis)
			{
			    return pThis.ToMsTrashbinRows();
			}

			#region Constructors
			/// <summary>
			/// Every derived query binds to the table description from TablesInfo, which rows
			/// created from the query adopt in their constructor.
			/// </summary>
			protected MsTrashbinRowIdxBase() 
				: base(TablesInfo.GetMsTrashbinTableInfo())
			{ 
			}
			#endregion

			#region Public Properties

			/// <summary>
			/// Table information about MsTrashbin table.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public MsTrashbinTableInfo MsTrashbinTableInfo { get { return TableInfo; } }
			#endregion

			#region Public Async Methods

			/// <summary>
			/// Executes the query and returns an MsTrashbinRow object.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<MsTrashbinRow> ToMsTrashbinRowAsync(CancellationToken cancellationToken = default)
			{
				// Delegates with no load handler.
				return await ToMsTrashbinRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Executes the query and returns an MsTrashbinRow object.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<MsTrashbinRow> ToMsTrashbinRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// The factory receives this query so the row is constructed around it;
				// RowLoadAsync then executes it and fills the row before it is returned.
				MsTrashbinRow row = (MsTrashbinRow)ClassFactory.Create(typeof(MsTrashbinRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Executes the query and returns an MsTrashbinRows object.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<MsTrashbinRows> ToMsTrashbinRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToMsTrashbinRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Executes the query and returns an MsTrashbinRows object.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<MsTrashbinRows> ToMsTrashbinRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this query and loaded before returning; a null
				// handler factory is passed through unchanged.
				MsTrashbinRows rows = new MsTrashbinRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
		}
		#endregion

		#region class MsTrashbinRowIdx
		[ExcludeFromCodeCoverage]
		public abstract class MsTrashbinRowIdx : MsTrashbinRowIdxBase
		{
            #region Constructors
            protected MsTrashbinRowIdx()
			{
			}
			#endregion
		}
		#endregion

		#region Row indexer
		/// <summary>
		/// Looks up one row by primary key; e.g. new IdxMsTrashbinId(7) restricts the query to
		/// MsTrashbinId = 7, sent as an SQL parameter.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxMsTrashbinId : MsTrashbinRowIdx
		{
			#region Private fields
			private int _msTrashbinId;
            #endregion

            #region Constructors
            public IdxMsTrashbinId(int msTrashbinId)
			{
				_msTrashbinId = msTrashbinId;
			}
			#endregion

            #region Overrides
            /// <summary>
            /// Copies the searched key into the row's current id field; the persisted id is left
            /// alone.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
			{
				((MsTrashbinRow)baseRow)._currentMsTrashbinId = _msTrashbinId;
			}
			#endregion

            #region Overrides of IdxBase
            protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.MsTrashbinId.Equal(S.Parameter(_msTrashbinId));
				}
			}
			#endregion
		}
		#endregion

		#region class MsTrashbinRowCustomSearch
		/// <summary>
		/// Free-form query: callers build a Restriction and add sort terms to OrderBy; the
		/// restriction starts out null until it is set or combined.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MsTrashbinRowIdx
		{
			#region Public properties

			private Restriction _restriction;

			private OrderBy _orderBy;


			public CustomSearch ()
			{
				// The OrderBy is created once here and exposed without a setter, so callers add
				// sort terms to this instance rather than replacing it.
				_orderBy  = PrivateSelect.CreateOrderBy();
			}
			#endregion

			#region Overrides
			/// <summary>
			/// Unlike the key lookup, a search has no single key to push into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// nothing to do
			}
			#endregion

			#region Overrides of IdxBase
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			#region Public properties
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			#region Public methods
			/// <summary>
			/// Combines left to right: the first call just stores the argument, later calls wrap
			/// the existing restriction; e.g. RestrictionAnd(a), RestrictionOr(b),
			/// RestrictionAnd(c) yields (a Or b) And c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Same null handling as RestrictionAnd, joining with Or instead.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
		#endregion

		#region Private Fields
		/// <summary>
		/// Table description this row reads columns through; set in the constructor and replaced by
		/// OnLoad with the one the reader used.
		/// </summary>
		private	MsTrashbinTableInfo _tableInfo;
		/// <summary>
		/// Key as last loaded or saved; 0 means the row has not been stored, which is what IsNew
		/// tests.
		/// </summary>
		protected int _persistedMsTrashbinId;
		/// <summary>
		/// Key the caller sees and that goes into SQL; SetPrimaryKey and the key query change it,
		/// and SetRowAsNew sets it to -1.
		/// </summary>
		protected int _currentMsTrashbinId;
		#endregion

		#region Indexer
		/// <summary>
		/// Field names are matched after lowercasing and removing underscores, so "Mail_Sorter_Id"
		/// and "MAILSORTERID" both reach MailSorterId; "id" is an alias for the primary key, and
		/// unknown names throw ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get 
			{ 
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "mstrashbinid":
						return MsTrashbinId;
					case "mailsorterid":
						return MailSorterId;
					case "mailinfilterid":
						return MailInFilterId;
					case "whentrashed":
						return WhenTrashed;
					case "subject":
						return Subject;
					default : throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set 
			{ 
				// Values are unboxed with direct casts, so a value of another boxed type, or null
				// for an int or DateTime column, throws instead of being converted; the key can be
				// read but never written here.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "mstrashbinid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "mailsorterid":
						MailSorterId = (int)value;
						break;						
					case "mailinfilterid":
						MailInFilterId = (int)value;
						break;						
					case "whentrashed":
						WhenTrashed = (DateTime)value;
						break;						
					case "subject":
						Subject = (string)value;
						break;						
					default : throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		#endregion

		#region InternalSetValue
		/// <summary>
		/// Same name matching, casts and read-only key rule as the indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "mstrashbinid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "mailsorterid":
					MailSorterId = (int)value;
					break;						
				case "mailinfilterid":
					MailInFilterId = (int)value;
					break;						
				case "whentrashed":
					WhenTrashed = (DateTime)value;
					break;						
				case "subject":
					Subject = (string)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion

		#region GetPersistedFieldValue
		/// <summary>
		/// Returns the stored value rather than the edited one. Because &amp;&amp; binds tighter
		/// than ||, a saved row needs the field's parent to equal this TableInfo, while a new row
		/// accepts any table info for the same table; otherwise the result is null. Without read
		/// rights the column's default comes back instead, e.g. -1 for MailSorterId.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.MsTrashbinId).CanDo(EFieldRight.Read)
							? _persistedMsTrashbinId
							: 0;
					case "mailsorterid":
						return _sentries.FieldRight(_tableInfo.MailSorterId).CanDo(EFieldRight.Read)
							? _persistedMailSorterId
							: -1;
					case "mailinfilterid":
						return _sentries.FieldRight(_tableInfo.MailInFilterId).CanDo(EFieldRight.Read)
							? _persistedMailInFilterId
							: -1;
					case "whentrashed":
						return _sentries.FieldRight(_tableInfo.WhenTrashed).CanDo(EFieldRight.Read)
							? _persistedWhenTrashed
							: DateTime.MinValue;
					case "subject":
						return _sentries.FieldRight(_tableInfo.Subject).CanDo(EFieldRight.Read)
							? _persistedSubject
							: String.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		#endregion

		#region IsPersistedFieldValueKnown
		/// <summary>
		/// Uses the same table test and name matching as GetPersistedFieldValue and reports true
		/// only when the field is readable; names outside the switch, and fields of other tables,
		/// give false rather than throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.MsTrashbinId).CanDo(EFieldRight.Read);
					case "mailsorterid":
						return _sentries.FieldRight(_tableInfo.MailSorterId).CanDo(EFieldRight.Read);
					case "mailinfilterid":
						return _sentries.FieldRight(_tableInfo.MailInFilterId).CanDo(EFieldRight.Read);
					case "whentrashed":
						return _sentries.FieldRight(_tableInfo.WhenTrashed).CanDo(EFieldRight.Read);
					case "subject":
						return _sentries.FieldRight(_tableInfo.Subject).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		#endregion

		#region Private Fields
		/// <summary>
		/// Persisted copies of the non-key columns; their starting values match the defaults
		/// GetPersistedFieldValue returns for unreadable fields.
		/// </summary>
		protected int _persistedMailSorterId = -1;
		protected int _persistedMailInFilterId = -1;
		protected DateTime _persistedWhenTrashed = DateTime.MinValue;
		protected string _persistedSubject = String.Empty;

		/// <summary>
		/// Current copies edited through the properties; IsDirty compares each against its
		/// persisted twin.
		/// </summary>
		protected int _currentMailSorterId = -1;
		protected int _currentMailInFilterId = -1;
		protected DateTime _currentWhenTrashed = DateTime.MinValue;
		protected string _currentSubject = String.Empty;
		#endregion

		#region Constructor
		/// <summary>
		/// With no query, the table description comes straight from TablesInfo; otherwise the
		/// query's own instance is reused so both agree.
		/// </summary>
		protected internal MsTrashbinRow(MsTrashbinRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetMsTrashbinTableInfo();
		}
		#endregion

		#region Static Factory Methods

		/// <summary>
		/// Create a new MsTrashbinRow object.
		/// </summary>
		/// <returns>A newly created MsTrashbinRow object.</returns>
		public static MsTrashbinRow CreateNew()
		{
			return (MsTrashbinRow)ClassFactory.Create(typeof(MsTrashbinRow));
		}

		/// <summary>
		/// Returns a initialized MsTrashbinRow object from current data reader.
		/// </summary>
		/// <param name="reader">The SoDataReader object.</param>
		/// <param name="tableInfo">Table information.</param>
		/// <returns>An MsTrashbinRow object.</returns>
		public static MsTrashbinRow GetFromReader(SoDataReader reader, MsTrashbinTableInfo tableInfo)
		{
			// A null key column in the reader leaves the row unloaded, so the caller gets a fresh
			// row that still reports IsNew rather than one filled from empty columns.
			MsTrashbinRow row = CreateNew();
			if (reader[tableInfo.MsTrashbinId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		#region GetMsTrashbinRowFromCustomSearch()

		/// <summary>
		/// Returns a MsTrashbinRow object using a CustomSearch object.
		/// </summary> 
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async Task<MsTrashbinRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToMsTrashbinRowAsync(cancellationToken);
		}
		#endregion

		#region GetFromIdxMsTrashbinIdAsync()

		/// <summary>
		/// Returns a MsTrashbinRow object using a IdxMsTrashbinId object.
		/// </summary> 
		public static async Task<MsTrashbinRow> GetFromIdxMsTrashbinIdAsync(int msTrashbinId, CancellationToken cancellationToken = default)
		{
			// Builds a key query and runs it, the same as constructing IdxMsTrashbinId and calling
			// ToMsTrashbinRowAsync directly.
			IdxMsTrashbinId query = new IdxMsTrashbinId(msTrashbinId);
			return await query.ToMsTrashbinRowAsync(cancellationToken);
		}

		#endregion
		#endregion

		#region Public Properties

		/// <summary>
		/// Table information.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Table information.
		/// </summary>
		public MsTrashbinTableInfo MsTrashbinTableInfo { get { return _tableInfo; } }
		#endregion

		#region Public Methods

		/// <summary>
		/// Defaulting is handed to RowDefaulter with this row and the chosen strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns information about the MsTrashbin object. 
		/// </summary>
		public override string ToString()
		{
			// E.g. a saved, unchanged row with id 5 and subject "Hi" gives "MsTrashbin (5) Hi, ";
			// an empty subject is left out.
			string returnString = "MsTrashbin ";
			if (IsNew)
				returnString += "[New] ";
			if (IsDirty)
				returnString += "[Dirty] ";
			returnString += "(" + MsTrashbinId + ") ";
			if (_currentSubject != String.Empty)
					returnString += _currentSubject + ", "; 
			return returnString;
		}
		#endregion

		#region Implementation of Abstract Methods

		#region InnerPrimaryKeyValue
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Current key as an SQL parameter; for an update, InnerFieldValuePairs ensures it
				// equals the persisted key.
				return S.Parameter(Convert.ToInt32(_currentMsTrashbinId));
			}
		}
		#endregion

		#region InnerPrimaryKey
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.MsTrashbinId; }
		}
		#endregion

		#region IsNew
		public override bool IsNew
		{
			// A row whose persisted key was never set is new; one loaded with id 42 is not, until
			// SetRowAsNew resets it.
			get { return _persistedMsTrashbinId == 0; }
		}
		#endregion

		#region SetRowAsNew
		public override void SetRowAsNew()
		{
			// A persisted key of 0 makes IsNew true, and the differing current key (-1) makes
			// IsDirty true, so InnerFieldValuePairs will list every column.
			_persistedMsTrashbinId = 0;
			_currentMsTrashbinId = -1;

		}
		#endregion

		#region  IsDirty
		public override bool IsDirty
		{
			// Values are compared, not assignments counted: setting Subject from "A" to "B" and
			// back to "A" leaves the row clean.
			get { return _currentMsTrashbinId != _persistedMsTrashbinId ||
					_currentMailSorterId != _persistedMailSorterId ||
					_currentMailInFilterId != _persistedMailInFilterId ||
					_currentWhenTrashed != _persistedWhenTrashed ||
					_currentSubject != _persistedSubject; }
		}
		#endregion

		#region InnerFieldValuePairs
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new row sends every column, key included; a stored row sends only changed
				// columns, e.g. just WhenTrashed if that alone was edited, and an unchanged row
				// yields an empty collection.
				ArgumentParameterCollection col = new ArgumentParameterCollection();
			
				if (IsNew)
				{
					col[_tableInfo.MsTrashbinId] = S.Parameter(_currentMsTrashbinId);
					col[_tableInfo.MailSorterId] = S.Parameter(_currentMailSorterId);
					col[_tableInfo.MailInFilterId] = S.Parameter(_currentMailInFilterId);
					col[_tableInfo.WhenTrashed] = S.Parameter(_currentWhenTrashed);
					col[_tableInfo.Subject] = S.Parameter(_currentSubject);
				}
				else
				{
					// An update is addressed by key, so a current key that differs from the stored
					// one is refused rather than written.
					if (_currentMsTrashbinId != _persistedMsTrashbinId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. MsTrashbin.MsTrashbinId) should be the same for an SQL UPDATE command!", true);
					if (_currentMailSorterId != _persistedMailSorterId)
						col[_tableInfo.MailSorterId] = S.Parameter(_currentMailSorterId);
					if (_currentMailInFilterId != _persistedMailInFilterId)
						col[_tableInfo.MailInFilterId] = S.Parameter(_currentMailInFilterId);
					if (_currentWhenTrashed != _persistedWhenTrashed)
						col[_tableInfo.WhenTrashed] = S.Parameter(_currentWhenTrashed);
					if (_currentSubject != _persistedSubject)
						col[_tableInfo.Subject] = S.Parameter(_currentSubject);
				}
				return col;	
			}		
		}
		#endregion
	
		#endregion

		#region Public Properties

		/// <summary>
		/// Property for MsTrashbinId.
		/// Primary Key.
		/// </summary>
		public virtual int MsTrashbinId
		{ 
			// No setter: the key changes only through SetPrimaryKey, the key query, SetRowAsNew,
			// Reset or OnLoad.
			get { return _currentMsTrashbinId; }			
		}
		
		/// <summary>
		/// Property for MailSorterId.
		/// </summary>
		public virtual int MailSorterId
		{ 
			get { return _currentMailSorterId; }			
			set
			{
				// The check only skips a redundant write; dirtiness is derived later by comparing
				// the copies, not flagged here.
				if (_currentMailSorterId != value)
				{
					_currentMailSorterId = value;
				}
			}
		}
		
		/// <summary>
		/// Property for MailInFilterId.
		/// </summary>
		public virtual int MailInFilterId
		{ 
			get { return _currentMailInFilterId; }			
			set
			{
				if (_currentMailInFilterId != value)
				{
					_currentMailInFilterId = value;
				}
			}
		}
		
		/// <summary>
		/// Property for WhenTrashed.
		/// </summary>
		public virtual DateTime WhenTrashed
		{ 
			get { return _currentWhenTrashed; }			
			set
			{
				if (_currentWhenTrashed != value)
				{
					_currentWhenTrashed = value;
				}
			}
		}
		
		/// <summary>
		/// Property for Subject.
		/// </summary>
		public virtual string Subject
		{ 
			get { return _currentSubject; }			
			set
			{
				if (_currentSubject != value)
				{
					_currentSubject = value;
				}
			}
		}
		#endregion
	
		#region Implementation of Abstract Methods

		#region Reset
		/// <summary>
		/// Discards edits by copying every persisted value back, which also makes IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			_currentMsTrashbinId = _persistedMsTrashbinId;
			_currentMailSorterId = _persistedMailSorterId;
			_currentMailInFilterId = _persistedMailInFilterId;
			_currentWhenTrashed = _persistedWhenTrashed;
			_currentSubject = _persistedSubject;
		}
		#endregion

		#region OnLoad
		protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			_tableInfo = (MsTrashbinTableInfo)tableInfo;
			// Direct casts expect each column to be non-null and of the exact CLR type; values
			// land in the persisted copy first.
			_persistedMsTrashbinId = (int)reader[_tableInfo.MsTrashbinId];
			_persistedMailSorterId = (int)reader[_tableInfo.MailSorterId];
			_persistedMailInFilterId = (int)reader[_tableInfo.MailInFilterId];
			_persistedWhenTrashed = (DateTime)reader[_tableInfo.WhenTrashed];
			_persistedSubject = (string)reader[_tableInfo.Subject];

			// Mirroring into the current copy is what makes a freshly loaded row report not dirty.
			Reset();
		}
		#endregion

		#region SetPrimaryKey
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key moves; the persisted key follows in OnSavedAsync after a
			// successful insert or update.
			_currentMsTrashbinId = primaryKey;
		}
		#endregion

		#region OnSaveAsync
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		#endregion

		#region OnSavedAsync
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a successful insert or update the current values become the persisted ones, so
			// IsDirty turns false and IsNew too once the key is non-zero; this runs before the
			// base handler. A failed save leaves both copies untouched, so the edits stay pending.
			if (bSucceeded == true)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedMsTrashbinId = _currentMsTrashbinId;
					_persistedMailSorterId = _currentMailSorterId;
					_persistedMailInFilterId = _currentMailInFilterId;
					_persistedWhenTrashed = _currentWhenTrashed;
					_persistedSubject = _currentSubject;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		#endregion

		#region Validate
		public override void Validate(RowValidator rowValidator)
		{
			// Current fields are passed by reference so the validator can adjust them in place;
			// persisted values are not checked.
			rowValidator.ValidateField(ref _currentMsTrashbinId, _tableInfo.MsTrashbinId);
			rowValidator.ValidateField(ref _currentMailSorterId, _tableInfo.MailSorterId);
			rowValidator.ValidateField(ref _currentMailInFilterId, _tableInfo.MailInFilterId);
			rowValidator.ValidateField(ref _currentWhenTrashed, _tableInfo.WhenTrashed);
			rowValidator.ValidateField(ref _currentSubject, _tableInfo.Subject);
		}
		#endregion

		#endregion
	}
	#endregion class MsTrashbinRow
}
