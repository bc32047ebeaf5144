/*
 * Represents a PaymentTypeGroupLink database row as two copies of every column: a persisted copy,
 * holding the values last loaded or saved, and a current copy that the properties and indexer
 * edit. The row counts as dirty whenever any current value differs from its persisted one. OnLoad
 * fills the persisted copy from a reader and then Reset mirrors it into the current copy.
 * InnerFieldValuePairs turns the current values into insert or update arguments, and OnSavedAsync
 * copies them back into the persisted copy once a save succeeds. Nested index classes build a
 * restriction (by primary key, or composed freely in CustomSearch) and load matching rows through
 * the row or rows types.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix;
   using ZenreTix.Util;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Arguments;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Misc;
	using ZenreTix.CRM.Data;
	using ZenreTix.Text;
	using ZenreTix.Localization;
	using ZenreTix.Factory;
	using System.Threading.Tasks;
	using Task = System.Threading.Tasks.Task;
	using System.Threading;
            using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// An Object Wrapper Class for the 'PaymentTypeGroupLink' table
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PaymentTypeGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Taken from the index passed to the constructor, or from TablesInfo when there is none;
		/// OnLoad replaces it with the table info the reader was read against.
		/// </summary>
		private PaymentTypeGroupLinkTableInfo _tableInfo;

		#region Generic stuff

        /// <summary>
        /// Gives name-based access to the columns. Matching ignores case and underscores, so
        /// "Group_Id", "GROUPID" and "groupId" all reach GroupId.
        /// </summary>
        public override object this[string fieldName]
		{
			get
			{
				// We alter the case and remove any underscores (_), so that we don't worry about
				// how the field names are written (Alias MatchKey vs aliasmatchkey)
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttypegrouplinkid":
						return PaymentTypeGroupLinkId;
					case "paymenttypeid":
						return PaymentTypeId;
					case "groupid":
						return GroupId;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;

					// Unlike IsPersistedFieldValueKnown, an unmatched name here throws instead of
					// returning a neutral value.
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// The value must already be boxed as the column's exact type, because unboxing does
			// not convert. Passing a boxed long 5 for PaymentTypeId, or an int for UpdatedCount,
			// throws InvalidCastException. A null value throws when unboxed to these value types.
			set
			{
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttypegrouplinkid":
						// The key can only change through SetPrimaryKey or an index's UpdateRow,
						// never by name.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "paymenttypeid":
						PaymentTypeId = (int) value;
						return;
					case "groupid":
						GroupId = (int) value;
						return;
					case "registered":
						Registered = (System.DateTime) value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						return;
					case "updated":
						Updated = (System.DateTime) value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						return;
					case "updatedcount":
						UpdatedCount = (short) value;
						return;

					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Applies the same name normalisation, casting rules and key refusal as the indexer
		/// setter, so the two must be kept in step when a column is added.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "paymenttypegrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "paymenttypeid":
					PaymentTypeId = (int) value;
					break;
				case "groupid":
					GroupId = (int) value;
					break;
				case "registered":
					Registered = (System.DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					break;
				case "updated":
					Updated = (System.DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					UpdatedCount = (short) value;
					break;

				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		#endregion

        #region GetPersistedFieldValue and IsPersistedFieldValueKnown
        /// <summary>
        /// Reports a column's persisted value rather than its current one. When the field belongs
        /// to another table it returns null. When the read check on the field fails it returns the
        /// type's default (0, (short)0 or DateTime.MinValue), so a caller cannot tell a hidden
        /// value from a real zero. An existing row needs the very same TableInfo object, while a
        /// new row only needs IsSameTable to match.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttypegrouplinkid":
						return _sentries.FieldRight(_tableInfo.PaymentTypeGroupLinkId).CanDo(EFieldRight.Read)? _persistedPaymentTypeGroupLinkId: 0;
					case "paymenttypeid":
						return _sentries.FieldRight(_tableInfo.PaymentTypeId).CanDo(EFieldRight.Read)? _persistedPaymentTypeId: 0;
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)? _persistedGroupId: 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)? _persistedRegistered: System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? _persistedRegisteredAssociateId: 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)? _persistedUpdated: System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? _persistedUpdatedAssociateId: 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? _persistedUpdatedCount: (short) 0;

					// Reached only for a field of this table whose name has no case, so adding a
					// column means adding a case here.
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and answers with the read check
		/// alone. A field from another table, or an unmatched name, gives false rather than an
		/// exception.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttypegrouplinkid":
						return _sentries.FieldRight(_tableInfo.PaymentTypeGroupLinkId).CanDo(EFieldRight.Read);
					case "paymenttypeid":
						return _sentries.FieldRight(_tableInfo.PaymentTypeId).CanDo(EFieldRight.Read);
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		#endregion

        #region Members

		// A protected member for each column of the table. 
		#region PaymentTypeGroupLinkId

		protected int _persistedPaymentTypeGroupLinkId;
		/// <summary>
		/// Set to -1 by SetRowAsNew, and written by SetPrimaryKey or
		/// IdxPaymentTypeGroupLinkId.UpdateRow; no public setter touches it.
		/// </summary>
		protected int _currentPaymentTypeGroupLinkId;


		#endregion

		#region PaymentTypeId

		/// <summary>
		/// Every column below follows the same pair pattern. IsDirty, Reset, OnLoad, OnSavedAsync,
		/// Validate and InnerFieldValuePairs each list all eight pairs, so a new column has to be
		/// added to every one of them.
		/// </summary>
		protected int _persistedPaymentTypeId;
		protected int _currentPaymentTypeId;


		#endregion

		#region GroupId

		protected int _persistedGroupId;
		protected int _currentGroupId;


		#endregion

		#region Registered

		/// <summary>
		/// Dates start at DateTime.MinValue, the same fallback GetPersistedFieldValue returns when
		/// a read is refused.
		/// </summary>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;


		#endregion

		#region RegisteredAssociateId

		protected int _persistedRegisteredAssociateId;
		protected int _currentRegisteredAssociateId;


		#endregion

		#region Updated

		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;


		#endregion

		#region UpdatedAssociateId

		protected int _persistedUpdatedAssociateId;
		protected int _currentUpdatedAssociateId;


		#endregion

		#region UpdatedCount

		/// <summary>
		/// UpdatedCount is a short in the fields, the indexer and OnLoad alike, so values must be
		/// boxed as Int16.
		/// </summary>
		protected short _persistedUpdatedCount;
		protected short _currentUpdatedCount;


		#endregion


		#endregion

		#region Constructors
		#pragma warning disable CS8618

		/// <summary>
		/// A null index leaves the row tied to the default PaymentTypeGroupLink table info.
		/// Otherwise the index's table info is used, so loads and saves refer to that same table
		/// object.
		/// </summary>
		protected internal PaymentTypeGroupLinkRow (PaymentTypeGroupLinkRowIdxBase idx): base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			} else
			{
				_tableInfo = TablesInfo.GetPaymentTypeGroupLinkTableInfo();
			}
		}

		#pragma warning restore CS8618

		/// <summary>
		/// Used to create a new, empty row.  Initializes fields to default  values.
		/// </summary>
		/// <returns>new PaymentTypeGroupLinkRow object</returns>
		public static PaymentTypeGroupLinkRow CreateNew()
		{
			#pragma warning disable CS0618
			// The factory returns an object that is cast here; if it produces another type, the
			// cast throws InvalidCastException.
			return (PaymentTypeGroupLinkRow)ClassFactory.Create(typeof(PaymentTypeGroupLinkRow));
			#pragma warning restore CS0618
		}

		/// <summary>
		/// Returns a fresh row even when the key column reads null. Such a row is left unloaded,
		/// keeps a persisted key of 0 and therefore reports IsNew.
		/// </summary>
		public static PaymentTypeGroupLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, PaymentTypeGroupLinkTableInfo tableInfo)
		{
			var qdr = CreateNew();
			if (reader[tableInfo.PaymentTypeGroupLinkId] != null)
			{
			#pragma warning disable CS0618
				qdr.Load(reader, tableInfo);
			#pragma warning restore CS0618
			}
			return qdr;
		}

		/// <summary>
		/// Loads synchronously through the search's own restriction and order.
		/// </summary>
		public static PaymentTypeGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToPaymentTypeGroupLinkRow();
		}

		#endregion

		#region Row Load Methods

		#region RowLoads
		public static async Task<PaymentTypeGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToPaymentTypeGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns the row specified by the primary key
		/// </summary>
		public static async Task<PaymentTypeGroupLinkRow> GetFromIdxPaymentTypeGroupLinkIdAsync(
			int paymentTypeGroupLinkId, CancellationToken cancellationToken = default)
		{
			// Builds a key-equality index, then loads the first match through it.
			var query = new IdxPaymentTypeGroupLinkId(paymentTypeGroupLinkId);
			return await query.ToPaymentTypeGroupLinkRowAsync(cancellationToken);
        }
        #endregion

		#endregion

		/// <summary>
		/// Typed as the base TableInfo for the framework; PaymentTypeGroupLinkTableInfo below
		/// exposes the same object with its concrete type.
		/// </summary>
		public override TableInfo TableInfo
        {
			get
            {
				return _tableInfo;
            }
		}
		public PaymentTypeGroupLinkTableInfo PaymentTypeGroupLinkTableInfo => _tableInfo;

		/// <summary>
		/// Delegates entirely to RowDefaulter, which receives this row and the chosen strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

        #region ToString

        /// <summary>
        /// After SetRowAsNew the persisted key is 0 and the current key is -1, so this gives
        /// "PaymentTypeGroupLink [New] [Dirty] (-1) ".
        /// </summary>
        public override string ToString()
		{
			string retVal = "PaymentTypeGroupLink ";
			if (IsNew)
			{
				retVal += "[New] ";
			}
			if (IsDirty)
			{
				retVal += "[Dirty] ";
			}
			retVal += "(" +	this.PaymentTypeGroupLinkId + ") ";

			return retVal;
		}

		#endregion

        #region Database Methods

        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get 
			{
				// The current key is already an int, so Convert.ToInt32 returns it unchanged.
				return S.Parameter(Convert.ToInt32(_currentPaymentTypeGroupLinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
        {
			get
            {
				return _tableInfo.PaymentTypeGroupLinkId;
            }
        }

		/// <summary>
		/// Newness is decided by the persisted key alone: a row whose persisted key is 0 counts as
		/// new, even if it was read from the database.
		/// </summary>
		public override bool IsNew
        {
			get
            {
				return _persistedPaymentTypeGroupLinkId == 0;
            }
		}

		/// <summary>
		/// Leaving the current key at -1 while the persisted key is 0 makes IsDirty true, so the
		/// row is picked up for saving as an insert.
		/// </summary>
		public override void SetRowAsNew()
        {
			_persistedPaymentTypeGroupLinkId = 0;
			_currentPaymentTypeGroupLinkId = -1;
		}

		/// <summary>
		/// Compares each current value with its persisted twin. Assigning a value and then
		/// assigning the original back makes the row clean again, because nothing records the edit
		/// itself.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					_currentPaymentTypeGroupLinkId != _persistedPaymentTypeGroupLinkId ||
					_currentPaymentTypeId != _persistedPaymentTypeId ||
					_currentGroupId != _persistedGroupId ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;

			}
		}

		#region InnerFieldValuePairs

		/// <summary>
		/// A new row sends every column, the key included. An existing row sends only the columns
		/// whose current value differs from the persisted one and never the key. For example, if
		/// PaymentTypeId changed from 3 to 5 and nothing else changed, the collection holds just
		/// that one pair. If nothing changed, it is empty.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
            get
			{
				var args = new ArgumentParameterCollection();

                #region Decide column-values to save
				if (IsNew)
				{
					args[_tableInfo.PaymentTypeGroupLinkId] = S.Parameter(_currentPaymentTypeGroupLinkId);
					args[_tableInfo.PaymentTypeId] = S.Parameter(_currentPaymentTypeId);
					args[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only column passed to S.Parameter with the extra true
					// argument, in both branches.
					args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					if (_currentPaymentTypeGroupLinkId != _persistedPaymentTypeGroupLinkId) {
						// An update is addressed by the persisted key, so a current key that
						// differs from it cannot be honoured and is refused before any arguments
						// are built.
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PaymentTypeGroupLink.PaymentTypeGroupLinkId) should be the same for an SQL UPDATE command!", true);
						}
					// only update changed values
					if (_currentPaymentTypeId != _persistedPaymentTypeId)
						args[_tableInfo.PaymentTypeId] = S.Parameter(_currentPaymentTypeId);
					if (_currentGroupId != _persistedGroupId)
						args[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					if (_currentRegistered != _persistedRegistered)
						args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
                #endregion

				return args;
			}
		}
		#endregion

		#region Properties for each column

		/// <summary>
		/// Read-only because the key is owned by the load and save machinery.
		/// </summary>
		public virtual int PaymentTypeGroupLinkId 
        { 
            get { return _currentPaymentTypeGroupLinkId; }
            
        }


		/// <summary>
		/// Each setter writes the current copy only; the persisted copy changes only in OnLoad and
		/// OnSavedAsync.
		/// </summary>
		public virtual int PaymentTypeId
		{
			get
			{
				return _currentPaymentTypeId;
			}
			set
			{
				if (_currentPaymentTypeId != value)
				{
					_currentPaymentTypeId = value;
				}
			}
		}


		public virtual int GroupId
		{
			get
			{
				return _currentGroupId;
			}
			set
			{
				if (_currentGroupId != value)
				{
					_currentGroupId = value;
				}
			}
		}


		public virtual System.DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}


		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}


		public virtual System.DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}


		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}


		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}


		#endregion

		#endregion

		#region On <Load/Reset/Commit> and Validate

        /// <summary>
        /// Discards unsaved edits by copying every persisted value back over the current one, after
        /// which IsDirty is false.
        /// </summary>
        protected override void Reset()
		{
			_currentPaymentTypeGroupLinkId = _persistedPaymentTypeGroupLinkId;
			_currentPaymentTypeId = _persistedPaymentTypeId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Casts need the reader to hold exactly Int32, DateTime and Int16 values for the
		/// respective columns. Any other type throws InvalidCastException before later columns are
		/// read.
		/// </summary>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
        {
			_tableInfo = (PaymentTypeGroupLinkTableInfo) tableInfo;
			_persistedPaymentTypeGroupLinkId = (System.Int32) reader[_tableInfo.PaymentTypeGroupLinkId];
			_persistedPaymentTypeId = (System.Int32) reader[_tableInfo.PaymentTypeId];
			_persistedGroupId = (System.Int32) reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16) reader[_tableInfo.UpdatedCount];
       		// Reset runs last so the current copy matches what was just read and the freshly
       		// loaded row is not dirty.
       		Reset();
		}

		/// <summary>
		/// Only the current key changes here. The persisted key follows in OnSavedAsync, so the row
		/// stays new until the save is reported as successful.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
        {
			_currentPaymentTypeGroupLinkId = primaryKey;
        }

		protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

		/// <summary>
		/// On a successful insert or update, the current values become the persisted ones, so
		/// IsDirty turns false and a newly keyed row stops being new. A failed save, or any other
		/// SQL type, leaves both copies as they were, so the edits are still pending. The copy
		/// happens before the base call, so the row is already clean while the base runs.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedPaymentTypeGroupLinkId = _currentPaymentTypeGroupLinkId;
					_persistedPaymentTypeId = _currentPaymentTypeId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
            await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current field is passed by reference, so the validator may rewrite a value in
		/// place. Validation never touches the persisted copy.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentPaymentTypeGroupLinkId, _tableInfo.PaymentTypeGroupLinkId);
			rowValidator.ValidateField(ref _currentPaymentTypeId, _tableInfo.PaymentTypeId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

		}
        #endregion

        #region Idx and Custom Search

        [ExcludeFromCodeCoverage]
		public abstract class PaymentTypeGroupLinkRowIdxBase: IdxBase<PaymentTypeGroupLinkTableInfo>
		{
			/// <summary>
			/// Converting an index to the rows type runs a synchronous load of every match at the
			/// moment of conversion.
			/// </summary>
			public static implicit operator PaymentTypeGroupLinkRows(PaymentTypeGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToPaymentTypeGroupLinkRows();
			}

			protected PaymentTypeGroupLinkRowIdxBase(): base(TablesInfo.GetPaymentTypeGroupLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public PaymentTypeGroupLinkTableInfo PaymentTypeGroupLinkTableInfo => TableInfo;

			/// <summary>
			/// Hands this index to the factory together with the row type, then loads the row with
			/// no load handler.
			/// </summary>
			public async Task<PaymentTypeGroupLinkRow?> ToPaymentTypeGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				var row = (PaymentTypeGroupLinkRow)ClassFactory.Create(typeof(PaymentTypeGroupLinkRow), this);
				await row.RowLoadAsync(null, cancellationToken);
				return row;
			}

			public async Task<PaymentTypeGroupLinkRow?> ToPaymentTypeGroupLinkRowAsync(
				ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				var row = (PaymentTypeGroupLinkRow)ClassFactory.Create(typeof(PaymentTypeGroupLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			public async Task<PaymentTypeGroupLinkRows> ToPaymentTypeGroupLinkRowsAsync(
				CancellationToken cancellationToken = default)
			{
				// The rows collection is built from this index and fills itself through
				// RowsLoadAsync.
				var rows = new PaymentTypeGroupLinkRows(this);
				await rows.RowsLoadAsync(null, cancellationToken);
				return rows;
			}

			public async Task<PaymentTypeGroupLinkRows> ToPaymentTypeGroupLinkRowsAsync(
				ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				var rows = new PaymentTypeGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Synchronous twin of the async row load, with a null handler.
			/// </summary>
			public PaymentTypeGroupLinkRow? ToPaymentTypeGroupLinkRow()
			{
				return ToPaymentTypeGroupLinkRow(null);
			}

			/// <summary>
			/// Same steps as the async version, but the load runs on the calling thread.
			/// </summary>
			public PaymentTypeGroupLinkRow? ToPaymentTypeGroupLinkRow(ITableRowLoadHandler handler)
			{
				var row = (PaymentTypeGroupLinkRow)ClassFactory.Create(typeof(PaymentTypeGroupLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			public PaymentTypeGroupLinkRows ToPaymentTypeGroupLinkRows()
			{
				return ToPaymentTypeGroupLinkRows(null);
			}

			/// <summary>
			/// Same steps as the async rows load, but blocking; a null factory is passed through
			/// unchanged.
			/// </summary>
			public PaymentTypeGroupLinkRows ToPaymentTypeGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new PaymentTypeGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
 		}

		[ExcludeFromCodeCoverage]
		public abstract class PaymentTypeGroupLinkRowIdx: PaymentTypeGroupLinkRowIdxBase
		{
			protected PaymentTypeGroupLinkRowIdx(): base()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxPaymentTypeGroupLinkId: PaymentTypeGroupLinkRowIdx
		{
			private int _paymentTypeGroupLinkId;

			/// <summary>
			/// Stores the key that both the restriction and UpdateRow use.
			/// </summary>
			public IdxPaymentTypeGroupLinkId(int paymentTypeGroupLinkId)
			{
				_paymentTypeGroupLinkId = paymentTypeGroupLinkId;
			}

			/// <summary>
			/// Writes the looked-up key into the row's current key. The nested class can reach the
			/// protected field because it is declared inside PaymentTypeGroupLinkRow.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (PaymentTypeGroupLinkRow)baseRow;
				row._currentPaymentTypeGroupLinkId = _paymentTypeGroupLinkId;
			}

			/// <summary>
			/// Matches the single row whose key equals the stored value, sent as a parameter rather
			/// than as inline text.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.PaymentTypeGroupLinkId
						.Equal(S.Parameter(_paymentTypeGroupLinkId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch: PaymentTypeGroupLinkRowIdx
		{
			private Restriction? _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Does nothing, because a free-form search carries no key to write into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// While no restriction has been set, this is null, and the search is not narrowed by
			/// anything from this class.
			/// </summary>
			protected override Restriction? InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public Restriction? Restriction
			{
				set
				{
					_restriction = value;
				}
                get
                {
                    return _restriction;
                }
			}

			/// <summary>
			/// Has no setter; callers add to the order object created in the constructor.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call with no existing restriction simply stores its argument. Later calls
			/// wrap what is there, so grouping follows call order: RestrictionAnd(a),
			/// RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Mirrors RestrictionAnd, including taking the argument as is when nothing has been
			/// set yet.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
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

    #region RecordData class

    /// <summary>
    /// A plain holder with one public field per column. Its defaults (0 and DateTime.MinValue)
    /// match the starting values of the row's backing fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class PaymentTypeGroupLinkRecordData
	{
			public int PaymentTypeGroupLinkId = 0;
			public int PaymentTypeId = 0;
			public int GroupId = 0;
			public System.DateTime Registered = System.DateTime.MinValue;
			public int RegisteredAssociateId = 0;
			public System.DateTime Updated = System.DateTime.MinValue;
			public int UpdatedAssociateId = 0;
			/// <summary>
			/// Declared as Int16, the same type the row uses for UpdatedCount.
			/// </summary>
			public System.Int16 UpdatedCount = 0;

	}
	#endregion
}
