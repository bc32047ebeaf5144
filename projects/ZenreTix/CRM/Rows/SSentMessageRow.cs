using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the relational table SSentMessage in a result set.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SSentMessageRow : TableRowBase
	{
		#region Private

		/// <summary>
		/// This is replaced on every load, and the field-right checks compare against it by
		/// reference.
		/// </summary>
		private SSentMessageTableInfo _tableInfo;

		#region Private column Id : System.Int32

		/// <summary>
		/// The column with logical name SSentMessageId in the underlying database.
		/// </summary>
		protected Int32 _persistedSSentMessageId;

		/// <summary>
		/// The column with logical name SSentMessageId in the underlying database.
		/// </summary>
		protected Int32 _currentSSentMessageId;
		#endregion
		#endregion

		#region Public

		/// <summary>
		/// The row operator. Gets or sets the field defined by a field name in the row.
		/// </summary>
		/// <param name="fieldName">
		/// Identifies the column.
		/// </param>
		public override object this[string fieldName]
		{
			get
			{
				// The lookup is case-insensitive and ignores underscores: "Customer_Id" and
				// "customerid" both read CustomerId. Both "id" and "ssentmessageid" reach the
				// primary key. Any other name throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "ssentmessageid":
						return SSentMessageId;
					case "shipmentid":
						return ShipmentId;
					case "messageid":
						return MessageId;
					case "customerid":
						return CustomerId;
					case "email":
						return Email;
					case "whensent":
						return WhenSent;
					case "whenread":
						return WhenRead;
				}
				throw new ArgumentException(string.Concat("Unknown field: ", fieldName));
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "ssentmessageid":
						// The key can only be read here. It is set by loading, by an index's
						// UpdateRow, or by SetPrimaryKey during save.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "shipmentid":
						// The value is unboxed with a direct cast, so it must already be of the
						// column's exact type. For example, a boxed long or a string "5" throws
						// InvalidCastException, and null throws for the int and DateTime columns.
						ShipmentId = (Int32)value;
						return;
					case "messageid":
						MessageId = (Int32)value;
						return;
					case "customerid":
						CustomerId = (Int32)value;
						return;
					case "email":
						Email = (String)value;
						return;
					case "whensent":
						WhenSent = (DateTime)value;
						return;
					case "whenread":
						WhenRead = (DateTime)value;
						return;
				}
				throw new ArgumentException(string.Concat("Unknown field: ", fieldName));
			}
		}

		/// <summary>
		/// This method is called when a value is set in a the row.
		/// The column mapping takes place here.
		/// </summary>
		/// <param name="fieldName">
		/// The column which should be connected to a value.
		/// </param>
		/// <param name="value">
		/// The value to be placed in the property of the class ( the column).
		/// </param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Performs the same mapping and key protection as the indexer setter. The two switches
			// must be kept in step when a column is added.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "ssentmessageid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "shipmentid":
					ShipmentId = (Int32)value;
					return;
				case "messageid":
					MessageId = (Int32)value;
					return;
				case "customerid":
					CustomerId = (Int32)value;
					return;
				case "email":
					Email = (String)value;
					return;
				case "whensent":
					WhenSent = (DateTime)value;
					return;
				case "whenread":
					WhenRead = (DateTime)value;
					return;
			}
			throw new ArgumentException(string.Concat("Unknown field: ", fieldName));
		}

		/// <summary>
		/// The persisted field value for the supplied field info.
		/// </summary>
		/// <param name="field">
		/// The field info asking for the persisted field value.
		/// </param>
		/// <returns>
		/// Returns the persisted field value.
		/// </returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are returned only for fields of this table. A loaded row must be
			// asked with the very same table info object, while a new row accepts any table info
			// that describes the same table. For anything else the answer is null, not an
			// exception.
			if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// Field names are matched after lower-casing and removing underscores, so
				// "When_Sent", "WHENSENT" and "whensent" all hit the same case.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read rights each field reports its type's "empty" default rather
						// than the stored value: 0 for the key, -1 for the foreign ids, an empty
						// string for Email and DateTime.MinValue for the dates. The caller cannot
						// tell these apart from real stored values, so IsPersistedFieldValueKnown
						// must be checked first.
						return _sentries.FieldRight(_tableInfo.SSentMessageId).CanDo(EFieldRight.Read) ? _persistedSSentMessageId : 0;
					case "shipmentid":
						return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read) ? _persistedShipmentId : -1;
					case "messageid":
						return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read) ? _persistedMessageId : -1;
					case "customerid":
						return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? _persistedCustomerId : -1;
					case "email":
						return _sentries.FieldRight(_tableInfo.Email).CanDo(EFieldRight.Read) ? _persistedEmail : string.Empty;
					case "whensent":
						return _sentries.FieldRight(_tableInfo.WhenSent).CanDo(EFieldRight.Read) ? _persistedWhenSent : DateTime.MinValue;
					case "whenread":
						return _sentries.FieldRight(_tableInfo.WhenRead).CanDo(EFieldRight.Read) ? _persistedWhenRead : DateTime.MinValue;

				}
				throw new ArgumentException(string.Concat("Unknown field: ", field.Name));
			}
			return null;
		}
		/// <summary>
		/// Indicates whether the persisted value fpr a field is known.
		/// </summary>
		/// <param name="field">
		/// The field info asking for field knowledge.
		/// </param>
		/// <returns>
		/// True if the value is known, otherwise false.
		/// </returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so that "known" and the returned
			// value always agree. A field from another table, or an unmatched name, yields false
			// instead of throwing.
			if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.SSentMessageId).CanDo(EFieldRight.Read);
					case "shipmentid":
						return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read);
					case "messageid":
						return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
					case "customerid":
						return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
					case "email":
						return _sentries.FieldRight(_tableInfo.Email).CanDo(EFieldRight.Read);
					case "whensent":
						return _sentries.FieldRight(_tableInfo.WhenSent).CanDo(EFieldRight.Read);
					case "whenread":
						return _sentries.FieldRight(_tableInfo.WhenRead).CanDo(EFieldRight.Read);

				}
			}
			return false;
		}

		#endregion
		#region Private column ShipmentId : System.Int32

		/// <summary>
		/// The column with logical name ShipmentId in the underlying database.
		/// </summary>
		protected Int32 _persistedShipmentId = -1;

		/// <summary>
		/// The column with logical name ShipmentId in the underlying database.
		/// </summary>
		protected Int32 _currentShipmentId = -1;

		#endregion

		#region Private column MessageId : System.Int32

		/// <summary>
		/// The column with logical name MessageId in the underlying database.
		/// </summary>
		protected Int32 _persistedMessageId = -1;

		/// <summary>
		/// The column with logical name MessageId in the underlying database.
		/// </summary>
		protected Int32 _currentMessageId = -1;

		#endregion

		#region Private column CustomerId : System.Int32

		/// <summary>
		/// The column with logical name CustomerId in the underlying database.
		/// </summary>
		protected Int32 _persistedCustomerId = -1;

		/// <summary>
		/// The column with logical name CustomerId in the underlying database.
		/// </summary>
		protected Int32 _currentCustomerId = -1;

		#endregion

		#region Private column Email : System.String

		/// <summary>
		/// The column with logical name Email in the underlying database.
		/// </summary>
		protected String _persistedEmail = string.Empty;

		/// <summary>
		/// The column with logical name Email in the underlying database.
		/// </summary>
		protected String _currentEmail = string.Empty;

		#endregion

		#region Private column WhenSent : System.DateTime

		/// <summary>
		/// The column with logical name WhenSent in the underlying database.
		/// </summary>
		protected DateTime _persistedWhenSent = DateTime.MinValue;

		/// <summary>
		/// The column with logical name WhenSent in the underlying database.
		/// </summary>
		protected DateTime _currentWhenSent = DateTime.MinValue;

		#endregion

		#region Private column WhenRead : System.DateTime

		/// <summary>
		/// The column with logical name WhenRead in the underlying database.
		/// </summary>
		protected DateTime _persistedWhenRead = DateTime.MinValue;

		/// <summary>
		/// The column with logical name WhenRead in the underlying database.
		/// </summary>
		protected DateTime _currentWhenRead = DateTime.MinValue;

		#endregion

		#region Protected constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SSentMessageRow"/> class. 
		/// </summary>
		/// <param name="idx">The restriction index.</param>
		protected internal SSentMessageRow(SSentMessageRowIdxBase idx)
			: base(idx)
		{
			// A null index means the row is not tied to a restriction, as with CreateNew, so the
			// shared table info is used. Otherwise the index's table info is taken, so that the
			// row and its restriction describe the same table instance.
			if(idx == null)
			{
				_tableInfo = TablesInfo.GetSSentMessageTableInfo();
			}
			else
			{
				_tableInfo = idx.TableInfo;
			}
		}


		/// <summary>
		/// Create a new instance of the <see cref="SSentMessageRow"/> class. 
		/// </summary>
		/// <returns>The <see cref="SSentMessageRow"/>.</returns>
		public static SSentMessageRow CreateNew()
		{
			// Goes through ClassFactory instead of new, so a registered subclass can be returned.
			// The cast throws if the factory returns an unrelated type.
			return (SSentMessageRow)ClassFactory.Create(typeof(SSentMessageRow));
		}

		#endregion

		#region Public found in all DB Array classes
		/// <summary>
		/// Creates a new instance of the <see cref="SSentMessageRow"/> class from a data reader and a table info which holds meta information.
		/// </summary>
		/// <param name="reader">An open data reader to load the instance from.</param>
		/// <param name="tableInfo">An SSentMessageTableInfo instance containing information about the related database table.</param>
		/// <returns>The new instance of <see cref="SSentMessageRow"/>.</returns>
		public static SSentMessageRow GetFromReader(SoDataReader reader, SSentMessageTableInfo tableInfo)
		{
			// Created through ClassFactory with no index, so the constructor falls back to the
			// shared table info until Load replaces it.
			var row = CreateNew();
			// A null key column means the reader holds no row. The row is then returned unloaded,
			// with its defaults and IsNew true, rather than throwing.
			if(reader[tableInfo.SSentMessageId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="SSentMessageRow"/> class from a custom restriction index.
		/// </summary>
		/// <param name="q">The <see cref="CustomSearch"/> instance which will create the restriction.</param> 
		/// <returns>The new instance of <see cref="SSentMessageRow"/>.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SSentMessageRow> GetFromCustomSearchAsync(SSentMessageRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSSentMessageRowAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="SSentMessageRow"/> class from the index IdxSSentMessageId.
		/// </summary>
		/// <param name="sSentMessageId">The column identifier for the SSentMessageId column.</param>
		/// <returns>The new instance of <see cref="SSentMessageRow"/>.</returns>
		public static async Task<SSentMessageRow> GetFromIdxSSentMessageIdAsync(Int32 sSentMessageId, CancellationToken cancellationToken = default)
		{
			// Looks up at most one row by key. When nothing matches, the result comes from
			// RowLoadAsync and is not null-checked here.
			var idx = new IdxSSentMessageId(sSentMessageId);
			return await idx.ToSSentMessageRowAsync(cancellationToken);
		}
		#endregion


		#region Set/get values
		/// <summary>
		/// The table info of the underlying result.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// The table info of the underlying result.
		/// </summary>
		public SSentMessageTableInfo SSentMessageTableInfo
		{
			get { return _tableInfo; }
		}
		/// <summary>
		/// The SetDefaultsAsync() function sets defaults for all the columns in the row.
		/// </summary>
		/// <param name="strategy">
		/// A <see cref="DefaulterStrategy"/> value.
		/// </param>
		/// <param name="cancellationToken">
		/// A token for cancelling the operation.
		/// </param>
		/// <returns>
		/// The <see cref="Task"/>.
		/// </returns>
		/// <see cref="DefaulterStrategy"/>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// A string representation of the row.
		/// </summary>
		/// <returns>
		/// The string representation.
		/// </returns>
		public override String ToString()
		{
			String result = "SSentMessage ";
			if(IsNew)
			{
				result += "[New]" + " ";
			}
			if(IsDirty)
			{
				result += "[Dirty]" + " ";
			}
			// For a row made new by SetRowAsNew the key shows as -1. A freshly created row shows
			// 0.
			result += "(" + SSentMessageId + ") ";
			// Email is shown only when it is not empty. Compared with the result below, a row with
			// key 7, unsaved changes and Email "a@b" reads "SSentMessage [Dirty] (7) a@b, ".
			if(_currentEmail != string.Empty)
			{
				result += _currentEmail + ", ";
			}
			return result;
		}

		/// <summary>The value of the primary key column as a parameter.</summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentSSentMessageId)); } }

		/// <summary>The primary key column.</summary>
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.SSentMessageId; } }

		/// <summary>
		/// Returns whether the row is persisted or not.
		/// </summary>
		public override bool IsNew { get { return _persistedSSentMessageId == 0; } }

		/// <summary>
		/// Marks this row as new or unpersisted.
		/// </summary>
		/// <remarks>
		/// The <see cref="ITableRow.SetRowAsNew"/> function marks this row as new or unpersisted.
		/// Inserts an SQL INSERT command in the save batch (see <see cref="DatabaseSaveAsync" />).
		/// </remarks>
		public override void SetRowAsNew()
		{
			// A persisted key of 0 is what IsNew tests for. The current key becomes -1, so the row
			// also reads as dirty until the save assigns a real key.
			_persistedSSentMessageId = 0;
			// Because -1 differs from the persisted 0, IsDirty is true even when no other field
			// changed, and the row is still written.
			_currentSSentMessageId = -1;		// An invalid primary key
		}

		/// <summary>
		/// Returns whether the row is dirty or not
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The key is part of the comparison. A new row, with current -1 against persisted
				// 0, or a row whose key was just set, is therefore dirty on that difference alone.
				return
					(_currentSSentMessageId != _persistedSSentMessageId) ||
					(_currentShipmentId != _persistedShipmentId) ||
					(_currentMessageId != _persistedMessageId) ||
					(_currentCustomerId != _persistedCustomerId) ||
					(_currentEmail != _persistedEmail) ||
					(_currentWhenSent != _persistedWhenSent) ||
					(_currentWhenRead != _persistedWhenRead) ||
					false;
			}
		}

		/// <summary>The field value pairs of the row as a parameter collection</summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var result = new ArgumentParameterCollection();
				// An INSERT sends every column, including the current key, whatever has changed.
				if(IsNew)
				{
					result[_tableInfo.SSentMessageId] = S.Parameter(_currentSSentMessageId);
					result[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
					result[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
					result[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
					result[_tableInfo.Email] = S.Parameter(_currentEmail);
					result[_tableInfo.WhenSent] = S.Parameter(_currentWhenSent);
					result[_tableInfo.WhenRead] = S.Parameter(_currentWhenRead);
					return result;
				}

				// An UPDATE locates the row by its key, so the current and persisted keys must
				// match. A loaded row whose current key was changed through an index's UpdateRow
				// or SetPrimaryKey throws here, before any column is listed.
				if(_currentSSentMessageId != _persistedSSentMessageId)
				{
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. SSentMessage.SSentMessageId) should be the same for an SQL UPDATE command!", true);
				}

				// On UPDATE only changed columns are sent. An unchanged loaded row gives an empty
				// collection.
				if(_currentShipmentId != _persistedShipmentId)
				{
					result[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
				}
				if(_currentMessageId != _persistedMessageId)
				{
					result[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
				}
				if(_currentCustomerId != _persistedCustomerId)
				{
					result[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
				}
				if(_currentEmail != _persistedEmail)
				{
					result[_tableInfo.Email] = S.Parameter(_currentEmail);
				}
				if(_currentWhenSent != _persistedWhenSent)
				{
					result[_tableInfo.WhenSent] = S.Parameter(_currentWhenSent);
				}
				if(_currentWhenRead != _persistedWhenRead)
				{
					result[_tableInfo.WhenRead] = S.Parameter(_currentWhenRead);
				}
				return result;
			}
		}

		#region SSentMessageId (Primary key column)


		/// <summary>
		/// Gets the current SSentMessageId value
		/// </summary>
		public virtual int SSentMessageId
		{
			get { return _currentSSentMessageId; }
		}

		#endregion

		#region ShipmentId


		/// <summary>
		/// Gets or sets the current ShipmentId value
		/// </summary>
		public virtual int ShipmentId
		{
			get { return _currentShipmentId; }
			set
			{
				if(_currentShipmentId != value)
				{
					_currentShipmentId = value;
				}
			}
		}

		#endregion

		#region MessageId


		/// <summary>
		/// Gets or sets the current MessageId value
		/// </summary>
		public virtual int MessageId
		{
			get { return _currentMessageId; }
			set
			{
				if(_currentMessageId != value)
				{
					_currentMessageId = value;
				}
			}
		}

		#endregion

		#region CustomerId


		/// <summary>
		/// Gets or sets the current CustomerId value
		/// </summary>
		public virtual int CustomerId
		{
			get { return _currentCustomerId; }
			set
			{
				if(_currentCustomerId != value)
				{
					_currentCustomerId = value;
				}
			}
		}

		#endregion

		#region Email


		/// <summary>
		/// Gets or sets the current Email value
		/// </summary>
		public virtual string Email
		{
			get { return _currentEmail; }
			set
			{
				if(_currentEmail != value)
				{
					_currentEmail = value;
				}
			}
		}

		#endregion

		#region WhenSent


		/// <summary>
		/// Gets or sets the current WhenSent value
		/// </summary>
		public virtual DateTime WhenSent
		{
			get { return _currentWhenSent; }
			set
			{
				if(_currentWhenSent != value)
				{
					_currentWhenSent = value;
				}
			}
		}

		#endregion

		#region WhenRead


		/// <summary>
		/// Gets or sets the current WhenRead value
		/// </summary>
		public virtual DateTime WhenRead
		{
			get { return _currentWhenRead; }
			set
			{
				if(_currentWhenRead != value)
				{
					_currentWhenRead = value;
				}
			}
		}

		#endregion

		#endregion
		#region Row methods

		/// <summary>
		/// Resets the current values of the row with the persisted values.
		/// </summary>
		protected override void Reset()
		{
			_currentSSentMessageId = _persistedSSentMessageId;
			_currentShipmentId = _persistedShipmentId;
			_currentMessageId = _persistedMessageId;
			_currentCustomerId = _persistedCustomerId;
			_currentEmail = _persistedEmail;
			_currentWhenSent = _persistedWhenSent;
			_currentWhenRead = _persistedWhenRead;
		}

		/// <summary>
		/// Called when the values for the row has been loaded from the database.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced by the one the reader was built with, because later
			// permission checks compare against it by reference. The cast throws if a different
			// table's info is passed.
			_tableInfo = (SSentMessageTableInfo)tableInfo;
			// Each column is unboxed with a direct cast, so a database NULL or a differently typed
			// column throws here. The key is read first, so once it succeeds, IsNew is false.
			_persistedSSentMessageId = (Int32)reader[_tableInfo.SSentMessageId];
			_persistedShipmentId = (Int32)reader[_tableInfo.ShipmentId];
			_persistedMessageId = (Int32)reader[_tableInfo.MessageId];
			_persistedCustomerId = (Int32)reader[_tableInfo.CustomerId];
			_persistedEmail = (String)reader[_tableInfo.Email];
			_persistedWhenSent = (DateTime)reader[_tableInfo.WhenSent];
			_persistedWhenRead = (DateTime)reader[_tableInfo.WhenRead];
			// Reset must follow the loads: it copies every persisted value into the current
			// fields. This leaves a freshly loaded row clean, with IsDirty false.
			Reset();		// Initialize the current values
		}

		/// <summary>
		/// Sets the primary key for the row. This include the persisted and current value.
		/// </summary>
		/// <param name="primaryKey">
		/// The primary key.
		/// </param>
		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			// Only the current key is set. The persisted key stays as it was until OnSavedAsync
			// copies it, so between the two steps IsNew still reflects the old state.
			_currentSSentMessageId = primaryKey;
		}

		/// <summary>
		/// The OnSave() function stores the current values in data base.
		/// </summary>
		/// <remarks>
		/// The OnSave() function updates the values according to the sqltype.
		/// Following fields are stored in the batch using the <see cref="BatchSave.AppendSaveRow"/> function.
		/// <list type="bullet">
		/// <item> 
		/// <description>Id</description>
		/// </item> 
		/// <item> 
		/// <description>ShipmentId</description>
		/// </item> 
		/// <item> 
		/// <description>MessageId</description>
		/// </item> 
		/// <item> 
		/// <description>CustomerId</description>
		/// </item> 
		/// <item> 
		/// <description>Email</description>
		/// </item> 
		/// <item> 
		/// <description>WhenSent</description>
		/// </item> 
		/// <item> 
		/// <description>WhenRead</description>
		/// </item> 
		/// </list>
		/// After the save following actions will occur if successfully stored. 
		/// <list type="bullet">
		/// <item> 
		/// <description>Id persisted value is updated with the current value</description>
		/// </item> 
		/// <item> 
		/// <description>ShipmentId persisted value is updated with the current value</description>
		/// </item> 
		/// <item> 
		/// <description>MessageId persisted value is updated with the current value</description>
		/// </item> 
		/// <item> 
		/// <description>CustomerId persisted value is updated with the current value</description>
		/// </item> 
		/// <item> 
		/// <description>Email persisted value is updated with the current value</description>
		/// </item> 
		/// <item> 
		/// <description>WhenSent persisted value is updated with the current value</description>
		/// </item> 
		/// <item> 
		/// <description>WhenRead persisted value is updated with the current value</description>
		/// </item> 
		/// </list>
		/// </remarks>
		/// <param name="batchSave"></param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called when the database save operation is about to end.
		/// </summary>
		/// <param name="bSucceeded">True if the save operation succeeded and false if not.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				// The persisted copies are refreshed only after a successful insert or update.
				// After that, IsNew turns false once a non-zero key was assigned, and IsDirty
				// returns false. A failed save leaves both sets untouched, so the same changes are
				// sent again on the next save.
				if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedSSentMessageId = _currentSSentMessageId;
					_persistedShipmentId = _currentShipmentId;
					_persistedMessageId = _currentMessageId;
					_persistedCustomerId = _currentCustomerId;
					_persistedEmail = _currentEmail;
					_persistedWhenSent = _currentWhenSent;
					_persistedWhenRead = _currentWhenRead;
				}
			}
			// The base call comes after the persisted values are updated, so whatever it runs sees
			// the row as already clean.
			await base.OnSavedAsync(bSucceeded);
		}

		#endregion
		#region Validation

		/// <summary>
		/// Validates this row.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current value is passed by ref, so the validator may replace it. A value
			// changed this way then takes part in IsDirty and the save like any user edit.
			rowValidator.ValidateField(ref _currentSSentMessageId, _tableInfo.SSentMessageId);
			rowValidator.ValidateField(ref _currentShipmentId, _tableInfo.ShipmentId);
			rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
			rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
			rowValidator.ValidateField(ref _currentEmail, _tableInfo.Email);
			rowValidator.ValidateField(ref _currentWhenSent, _tableInfo.WhenSent);
			rowValidator.ValidateField(ref _currentWhenRead, _tableInfo.WhenRead);
		}
		#endregion

		#region Public statical methods

		/// <summary>
		/// Creates a new instance of the <see cref="SSentMessageRow"/> class from a CustomSearch. 
		/// </summary>
		/// <param name="query">The custom search with the criteria for instanciating rows.</param>
		/// <returns>The new instance of <see cref="SSentMessageRow"/>.</returns>
		public static SSentMessageRow GetFromCustomSearch(SSentMessageRow.CustomSearch query)
		{
			return query.ToSSentMessageRow();
		}
		#endregion

		#region Indices
		#region SSentMessageRow
		/// <summary>
		/// Represents restrictions based on indices for the table SSentMessage.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SSentMessageRowIdxBase : IdxBase<SSentMessageTableInfo>
		{
			public static implicit operator SSentMessageRow(SSentMessageRowIdxBase pThis)
			{
			    return pThis.ToSSentMessageRow();
			}

			public static implicit operator SSentMessageRows(SSentMessageRowIdxBase pThis)
			{
			    return pThis.ToSSentMessageRows();
			}

			#region Constructor
			/// <summary>
			/// Initializes a new instance of the <see cref="SSentMessageRowIdxBase"/> class.
			/// </summary>
			protected SSentMessageRowIdxBase() : base(TablesInfo.GetSSentMessageTableInfo())
			{
			}
			#endregion
			#region SSentMessageTableInfo
			/// <summary>
			/// The associated <see cref="SSentMessageTableInfo"/> object.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SSentMessageTableInfo SSentMessageTableInfo
			{
				get { return TableInfo; }
			}
			#endregion

			#region ToSSentMessageRow methods
			/// <summary>
			/// Creates a new instance of the <see cref="SSentMessageRow"/> class from a result of a SQL select statement generated
			/// from restriction and table info in the index.
			/// </summary>
			/// <returns>The new instance of <see cref="SSentMessageRow"/>.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SSentMessageRow> ToSSentMessageRowAsync(CancellationToken cancellationToken = default)
			{
				// The cast to the handler interface selects the handler overload rather than the
				// rows-factory one, and passes no handler.
				return await ToSSentMessageRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Creates a new instance of the <see cref="SSentMessageRow"/> class from a result of a SQL select statement generated
			/// from restriction, table info and optional orderby in the index.
			/// </summary>
			/// <param name="handler">A class handling the repackaging of the SQL select statement results into a SSentMessageRow.</param>
			/// <returns>The new instance of <see cref="SSentMessageRow"/>.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SSentMessageRow> ToSSentMessageRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to the constructor, so the row shares the index's table
				// info. The load can then apply the index's restriction and UpdateRow to that row.
				var row = (SSentMessageRow)ClassFactory.Create(typeof(SSentMessageRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			#endregion
			#region ToSSentMessageRows methods
			/// <summary>
			/// Creates an array of <see cref="SSentMessageRow"/> class from a result of a SQL select statement
			/// generated from restriction and table info in the index.
			/// </summary>
			/// <returns>The new instances of <see cref="SSentMessageRow"/>.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SSentMessageRows> ToSSentMessageRowsAsync(CancellationToken cancellationToken = default)
			{
				// The cast picks the factory overload explicitly for the null argument.
				return await ToSSentMessageRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			/// <summary>
			/// Creates an array of <see cref="SSentMessageRow"/> class from a result of a SQL select statement
			/// generated from restriction, table info and optional orderby in the index.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A class handling the repackaging of the SQL select statement results into a SSentMessageRow</param>
			/// <returns>The new instances of <see cref="SSentMessageRow"/>.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SSentMessageRows> ToSSentMessageRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				var rows = new SSentMessageRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Creates a new instance of the <see cref="SSentMessageRow"/> class from a result of a SQL select statement generated
			/// from restriction and table info in the index.
			/// </summary>
			/// <returns>The new instance of <see cref="SSentMessageRow"/>.</returns>
			public SSentMessageRow ToSSentMessageRow()
			{
				// Performs the same load as ToSSentMessageRowAsync, but blocking. The async and
				// blocking paths must stay equivalent.
				return ToSSentMessageRow(null);
			}

			/// <summary>
			/// Creates a new instance of the <see cref="SSentMessageRow"/> class from a result of a SQL select statement generated
			/// from restriction, table info and optional orderby in the index.
			/// </summary>
			/// <param name="handler">A class handling the repackaging of the SQL select statement results into a SSentMessageRow.</param>
			/// <returns>The new instance of <see cref="SSentMessageRow"/>.</returns>
			public SSentMessageRow ToSSentMessageRow(ITableRowLoadHandler handler)
			{
				// Does the same as the async version, but through RowLoad.
				var row = (SSentMessageRow)ClassFactory.Create(typeof(SSentMessageRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}
			/// <summary>
			/// Creates an array of <see cref="SSentMessageRow"/> class from a result of a SQL select statement
			/// generated from restriction and table info in the index.
			/// </summary>
			/// <returns>The new instances of <see cref="SSentMessageRow"/>.</returns>
			public SSentMessageRows ToSSentMessageRows()
			{
				return ToSSentMessageRows(null);
			}
			/// <summary>
			/// Creates an array of <see cref="SSentMessageRow"/> class from a result of a SQL select statement
			/// generated from restriction, table info and optional orderby in the index.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A class handling the repackaging of the SQL select statement results into a SSentMessageRow</param>
			/// <returns>The new instances of <see cref="SSentMessageRow"/>.</returns>
			public SSentMessageRows ToSSentMessageRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new SSentMessageRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion
		}
		/// <summary>
		/// Represents restrictions based on indices for the table SSentMessage.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SSentMessageRowIdx : SSentMessageRowIdxBase
		{
			#region Constructor
			/// <summary>
			/// Initializes a new instance of the <see cref="SSentMessageRowIdx"/> class.
			/// </summary>
			protected SSentMessageRowIdx()
			{
			}
			#endregion

		}

		/// <summary>Index on: Id</summary>
		[ExcludeFromCodeCoverage]
		public class IdxSSentMessageId : SSentMessageRowIdx
		{
			/// <summary>
			/// The restriction value for this index.
			/// </summary>
			private int _sSentMessageId;

			/// <summary>
			/// Initializes a new instance of the <see cref="IdxSSentMessageId"/> class. Restricts on: Id.
			/// </summary>
			public IdxSSentMessageId(Int32 sSentMessageId)
			{
				_sSentMessageId = sSentMessageId;
			}

			/// <summary>
			/// Updates a SSentMessageRow row with IdxSSentMessageId information.
			/// </summary>
			/// <param name="baseRow">
			/// The row to be updated.
			/// </param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var r = (SSentMessageRow)baseRow;
					// Gives the row the key this index searched for, so that the row carries the
					// requested key.
					r._currentSSentMessageId = _sSentMessageId;
			}

			/// <summary>
			/// The restriction for this index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches exactly one key value, passed as a parameter.
					return TableInfo.SSentMessageId.Equal(S.Parameter(_sSentMessageId));
				}
			}
		}

		/// <summary>Index on: 'CustomSearch'. </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SSentMessageRowIdx
		{
			#region Private
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion

			#region Constructor
			/// <summary>
			/// Initializes a new instance of the <see cref="CustomSearch"/> class.
			/// </summary>
			public CustomSearch() : base()
			{
				// The order-by is created once and exposed read-only. Callers add to it instead of
				// replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion

			#region Set restriction properties
			/// <summary>
			/// Updates a SSentMessageRow row with custom search information.
			/// </summary>
			/// <param name="row">
			/// The row to be updated.
			/// </param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			#endregion

			#region Properties
			/// <summary>
			/// The restriction for this index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Stays null until a restriction is set, so an empty search passes no restriction
				// of its own.
				get { return _restriction; }
			}

			/// <summary>
			/// The order by for this index.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction for this custom search. Use this property if you
			/// need explicit control over restriction but normally you should use the method, RestrictionAnd
			/// or RestrictionOr for a safe create and modify of restrictions.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the order by for this custom search.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			#region Restriction methods

			/// <summary>
			/// This methods creates and adds an "And" Restriction to an existing Restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call simply stores the operand, so starting with And or with Or gives
				// the same result.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Combinations build up from left to right. And(a), And(b) then Or(c) yields
					// (a And b) Or c, so the call order decides the grouping.
					_restriction = _restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// This methods creates and adds an "Or" Restriction to an existing Restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// The same grouping rule applies as for RestrictionAnd. The existing
					// restriction always becomes the left operand.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
			#endregion
		}
		#endregion
		#endregion
	}
}
