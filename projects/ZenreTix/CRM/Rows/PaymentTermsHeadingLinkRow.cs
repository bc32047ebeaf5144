using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataAccess.InfrastructureData;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a record for the table PaymentTermsHeadingLink.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PaymentTermsHeadingLinkRow : TableRowBase
	{
		private ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo _tableInfo;
		
		/// <summary>
		/// The value as read from the database/persistence. Should only be changed after a load or save.
		/// </summary>
		protected int _persistedPaymentTermsHeadingLinkId;
		
		/// <summary>
		/// The value as read from the database/persistence. Should only be changed after a load or save.
		/// </summary>
		protected int _persistedPaymentTermsId;
		
		/// <summary>
		/// The value as read from the database/persistence. Should only be changed after a load or save.
		/// </summary>
		protected int _persistedHeadingId;
		
		/// <summary>
		/// The value as read from the database/persistence. Should only be changed after a load or save.
		/// </summary>
		protected int _persistedRegisteredAssociateId;
		
		/// <summary>
		/// The value as read from the database/persistence. Should only be changed after a load or save.
		/// </summary>
		protected int _persistedUpdatedAssociateId;
		
		/// <summary>
		/// The value as read from the database/persistence. Should only be changed after a load or save.
		/// </summary>
		protected short _persistedUpdatedCount;
		
		/// <summary>
		/// The value that will be used when saving this row. Can be altered in the properties for easy change management.
		/// </summary>
		protected int _currentPaymentTermsHeadingLinkId;
		
		/// <summary>
		/// The value that will be used when saving this row. Can be altered in the properties for easy change management.
		/// </summary>
		protected int _currentPaymentTermsId;
		
		/// <summary>
		/// The value that will be used when saving this row. Can be altered in the properties for easy change management.
		/// </summary>
		protected int _currentHeadingId;
		
		/// <summary>
		/// The value that will be used when saving this row. Can be altered in the properties for easy change management.
		/// </summary>
		protected int _currentRegisteredAssociateId;
		
		/// <summary>
		/// The value that will be used when saving this row. Can be altered in the properties for easy change management.
		/// </summary>
		protected int _currentUpdatedAssociateId;
		
		/// <summary>
		/// The value that will be used when saving this row. Can be altered in the properties for easy change management.
		/// </summary>
		protected short _currentUpdatedCount;
		#region accessors

		/// <summary>
		/// Access field values through the internal field's name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched case-insensitively with underscores removed, so
				// "Payment_Terms_Id", "PAYMENTTERMSID" and "paymentTermsId" all select the same
				// field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttermsheadinglinkid":
						return this.PaymentTermsHeadingLinkId;
						
					case "paymenttermsid":
						return this.PaymentTermsId;
						
					case "headingid":
						return this.HeadingId;
						
					case "registered":
						return this.Registered;
						
					case "registeredassociateid":
						return this.RegisteredAssociateId;
						
					case "updated":
						return this.Updated;
						
					case "updatedassociateid":
						return this.UpdatedAssociateId;
						
					case "updatedcount":
						return this.UpdatedCount;
						
				}

				// Any name that matches none of the eight columns ends here, even if it differs
				// from a real column by one character.
				throw new ArgumentException("Unknown field: " + fieldName);
			}

			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttermsheadinglinkid":
						// The primary key cannot be set by name. It is set only through
						// SetPrimaryKey or by an index's UpdateRow, so IsNew and IsDirty stay tied
						// to the load and save cycle.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "paymenttermsid":
						// This is an unboxing cast, so value must be a boxed int. A boxed long or
						// short throws InvalidCastException, and null throws
						// NullReferenceException. The same applies to the DateTime and short casts
						// below.
						this.PaymentTermsId = (int)value;
						break;
					case "headingid":
						this.HeadingId = (int)value;
						break;
					case "registered":
						this.Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Override of the SetValue method in order to supply the same interface as in database versions 5.x.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This mirrors the indexer setter case for case. A field added to one switch must be
			// added to the other.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "paymenttermsheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "paymenttermsid":
					this.PaymentTermsId = (int)value;
					break;
				case "headingid":
					this.HeadingId = (int)value;
					break;
				case "registered":
					this.Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated":
					this.Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion
		
		#region persisted accessors

		/// <summary>
		/// Access persisted field values through the FieldInfo.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// this (the identity of field's parent (i.e. field.Parent)) tests whether both infos are for the exact same table
			if ((field.Parent == this.TableInfo && !IsNew)
				// this tests whether the fields are from tables with the same table names
				|| (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				// The outer condition accepts a loaded row only when the field comes from this
				// very TableInfo instance. A new row accepts any TableInfo describing the same
				// table. Fields from other tables fall through to the null return.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttermsheadinglinkid":
						// Without read rights the type's default value is returned instead of the
						// stored one, so 0 here cannot be told apart from a real 0. Use
						// IsPersistedFieldValueKnown to tell the two cases apart.
						return this._sentries.FieldRight(this._tableInfo.PaymentTermsHeadingLinkId).CanDo(EFieldRight.Read) ? (object) this._persistedPaymentTermsHeadingLinkId : 0;
						
					case "paymenttermsid":
						return this._sentries.FieldRight(this._tableInfo.PaymentTermsId).CanDo(EFieldRight.Read) ? (object) this._persistedPaymentTermsId : 0;
						
					case "headingid":
						return this._sentries.FieldRight(this._tableInfo.HeadingId).CanDo(EFieldRight.Read) ? (object) this._persistedHeadingId : 0;
						
					case "registered":
						return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? (object) this._persistedRegistered : DateTime.MinValue;
						
					case "registeredassociateid":
						return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object) this._persistedRegisteredAssociateId : 0;
						
					case "updated":
						return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? (object) this._persistedUpdated : DateTime.MinValue;
						
					case "updatedassociateid":
						return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object) this._persistedUpdatedAssociateId : 0;
						
					case "updatedcount":
						// The fallback is cast to short so the boxed result has the same type as
						// the stored UpdatedCount.
						return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object) this._persistedUpdatedCount : (short)0;
						
				}

				// This is reached only for a field whose table matched but whose name is not one
				// of the eight columns.
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			
			// Null means the field belongs to another table, or to another TableInfo instance of
			// this table while the row is loaded. It does not mean a null column value.
			return null;
		}

		/// <summary>
		/// Checks whether the field value is known, according to field access rights and the status (e.g. loaded or new) of the row.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// The table match rule here must stay the same as in GetPersistedFieldValue, so that
			// "known" agrees with what that method returns.
			if ((field.Parent == this.TableInfo && !IsNew)
				|| (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttermsheadinglinkid":
						return this._sentries.FieldRight(this._tableInfo.PaymentTermsHeadingLinkId).CanDo(EFieldRight.Read);
						
					case "paymenttermsid":
						return this._sentries.FieldRight(this._tableInfo.PaymentTermsId).CanDo(EFieldRight.Read);
						
					case "headingid":
						return this._sentries.FieldRight(this._tableInfo.HeadingId).CanDo(EFieldRight.Read);
						
					case "registered":
						return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
						
					case "registeredassociateid":
						return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
						
					case "updated":
						return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
						
					case "updatedassociateid":
						return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
						
					case "updatedcount":
						return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
						
				}
			}
			
			// False covers both a field from another table and an unknown field name. Unlike
			// GetPersistedFieldValue, no exception is thrown.
			return false;
		}

		#endregion
		
		/// <summary>
		/// The value as read from the database/persistence. Should only be changed after a load or save.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		
		/// <summary>
		/// The value as read from the database/persistence. Should only be changed after a load or save.
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;
		
		/// <summary>
		/// The value that will be used when saving this row. Can be altered in the properties for easy change management.
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;
		
		/// <summary>
		/// The value that will be used when saving this row. Can be altered in the properties for easy change management.
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;

		#region c'tors

		/// <summary>
		/// Creates a new row or if the optional Idx argument is specified a row corresponding to the Idx.
		/// </summary>
		protected internal PaymentTermsHeadingLinkRow(PaymentTermsHeadingLinkRowIdxBase idx)
			: base(idx)
		{
			// A row built from an index takes that index's TableInfo. A later load then reads
			// columns through the same instance, which GetPersistedFieldValue relies on for loaded
			// rows.
			if(idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetPaymentTermsHeadingLinkTableInfo();
		}
		#endregion

		#region ClassFactory accessors
		/// <summary>
		/// Creates a new row using the ClassFactory.
		/// </summary>
		public static new PaymentTermsHeadingLinkRow CreateNew()
		{
			// Creation goes through ClassFactory, so a registered subclass can be returned. The
			// cast fails if the registered type does not derive from this class.
			return (PaymentTermsHeadingLinkRow)ClassFactory.Create(typeof(PaymentTermsHeadingLinkRow));
		}
		
		/// <summary>
		/// Returns an instance of this class using the data reader.
		/// </summary>
		public static PaymentTermsHeadingLinkRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo tableInfo)
		{
			PaymentTermsHeadingLinkRow paymentTermsHeadingLink = CreateNew();

			// The row is loaded only when the key column is non-null. Otherwise, for example in an
			// outer join with no matching link, an empty row with IsNew true is returned rather
			// than null.
			if(reader[tableInfo.PaymentTermsHeadingLinkId] != null)
				paymentTermsHeadingLink.Load(reader, tableInfo);

			return paymentTermsHeadingLink;
		}
		
		
		#endregion ClassFactory accessors 
		
		/// <summary>
		/// Returns an instance of this class, decided by the CustomSearch. Null if the row does not (yet) exist.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PaymentTermsHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToPaymentTermsHeadingLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns an instance of this class using the PaymentTermsHeadingLinkId (primary key).
		/// </summary>
		public static async Task<PaymentTermsHeadingLinkRow> GetFromIdxPaymentTermsHeadingLinkIdAsync(int paymentTermsHeadingLinkId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The index carries the key, and its restriction selects exactly that one row.
			IdxPaymentTermsHeadingLinkId idx = new IdxPaymentTermsHeadingLinkId(paymentTermsHeadingLinkId);
			return await idx.ToPaymentTermsHeadingLinkRowAsync(cancellationToken);
		}
		/// <summary>
		/// Gets a static instance of PaymentTermsHeadingLinkTableInfo
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return this._tableInfo; }
		}

		/// <summary>
		/// Gets a static instance of PaymentTermsHeadingLinkTableInfo
		/// </summary>
		public ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo PaymentTermsHeadingLinkTableInfo
		{
			get { return this._tableInfo; }
		}

		/// <summary>
		/// Sets the default values for this table.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a string describing this instance.
		/// </summary>
		public override string ToString()
		{
			// A row reset by SetRowAsNew prints as "PaymentTermsHeadingLink [New] [Dirty] (-1) ".
			string s = "PaymentTermsHeadingLink ";

			if(this.IsNew)
				s += "[New] ";

			if(this.IsDirty)
				s += "[Dirty] ";
				
				// This line runs for every row, whatever the IsNew and IsDirty checks above found.
				s += "(" + this.PaymentTermsHeadingLinkId.ToString() + ") ";

			return s;
		}
		
		/// <summary>
		/// Returns the primary key value for this row.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(System.Convert.ToInt32(_currentPaymentTermsHeadingLinkId));
			}
		}

		/// <summary>
		/// Returns the InnerPrimaryKeyField for this row
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.PaymentTermsHeadingLinkId;
			}
		}

		/// <summary>
		/// Returns true if the row has not been saved yet.
		/// </summary>
		public override bool IsNew
		{
			// Newness depends only on the persisted key, so a persisted key of 0 always counts as
			// new. It does not depend on whether any data was read.
			get { return _persistedPaymentTermsHeadingLinkId == 0; }
		}
		
		/// <summary>
		/// Forces the row to be new.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Persisted 0 makes the row new. A current key of -1 differs from it, so IsDirty turns
			// true and the save treats the row as needing an insert.
			_persistedPaymentTermsHeadingLinkId = 0;
			_currentPaymentTermsHeadingLinkId = -1;
		}

		/// <summary>
		/// Indicates whether the row is dirty, i.e. whether there currently are any changes in the row data that need to be persisted.
		/// </summary>
		public override bool IsDirty
		{
			// Every column is compared, so a row is dirty as soon as any current value differs
			// from its persisted one. Setting a field back to its loaded value makes it clean
			// again.
			get { return _currentPaymentTermsHeadingLinkId != _persistedPaymentTermsHeadingLinkId
					|| _currentPaymentTermsId != _persistedPaymentTermsId
					|| _currentHeadingId != _persistedHeadingId
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount; }
		}
		
		/// <summary>
		/// Returns all field value pairs for an insert or update operation.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				
				// An insert sends all eight columns, including the current key, which
				// SetPrimaryKey may have replaced. An update sends only the columns that changed.
				if(this.IsNew)
				{
					fieldValuePairs[this._tableInfo.PaymentTermsHeadingLinkId] = S.Parameter(this._currentPaymentTermsHeadingLinkId);
					fieldValuePairs[this._tableInfo.PaymentTermsId] = S.Parameter(this._currentPaymentTermsId);
					fieldValuePairs[this._tableInfo.HeadingId] = S.Parameter(this._currentHeadingId);
					fieldValuePairs[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
					fieldValuePairs[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					fieldValuePairs[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
					fieldValuePairs[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					fieldValuePairs[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
				}
				else
				{
					// An update is addressed by the persisted key, so a changed current key is
					// rejected rather than silently writing to another row.
					if(_currentPaymentTermsHeadingLinkId != _persistedPaymentTermsHeadingLinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PaymentTermsHeadingLink.PaymentTermsHeadingLinkId) should be the same for an SQL UPDATE command!", true);

					// If nothing but unchanged columns remain, the collection comes back empty for
					// an existing row.
					if (_currentPaymentTermsId != _persistedPaymentTermsId)
						fieldValuePairs[this._tableInfo.PaymentTermsId] = S.Parameter(this._currentPaymentTermsId);
					if (_currentHeadingId != _persistedHeadingId)
						fieldValuePairs[this._tableInfo.HeadingId] = S.Parameter(this._currentHeadingId);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
				}
				
				return fieldValuePairs;
			}
		}
		
		#region field accessors
		
		/// <summary>
		/// Access the PaymentTermsHeadingLinkId value.
		/// </summary>
		public virtual int PaymentTermsHeadingLinkId 
		{ 
			get
			{
				return this._currentPaymentTermsHeadingLinkId;
			}
		}
		
		/// <summary>
		/// Access the PaymentTermsId value.
		/// </summary>
		public virtual int PaymentTermsId 
		{ 
			get
			{
				return this._currentPaymentTermsId;
			}
			set
			{
				// Assigning the current value again changes nothing. Dirtiness is never flagged
				// here; it is always recomputed from the current and persisted comparison.
				if (this._currentPaymentTermsId != value)
				{
					this._currentPaymentTermsId = value;
				}
			}
		}
		/// <summary>
		/// Access the HeadingId value.
		/// </summary>
		public virtual int HeadingId 
		{ 
			get
			{
				return this._currentHeadingId;
			}
			set
			{
				if (this._currentHeadingId != value)
				{
					this._currentHeadingId = value;
				}
			}
		}
		/// <summary>
		/// Access the Registered value.
		/// </summary>
		public virtual DateTime Registered 
		{ 
			get
			{
				return this._currentRegistered;
			}
			set
			{
				if (this._currentRegistered != value)
				{
					this._currentRegistered = value;
				}
			}
		}
		/// <summary>
		/// Access the RegisteredAssociateId value.
		/// </summary>
		public virtual int RegisteredAssociateId 
		{ 
			get
			{
				return this._currentRegisteredAssociateId;
			}
			set
			{
				if (this._currentRegisteredAssociateId != value)
				{
					this._currentRegisteredAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Access the Updated value.
		/// </summary>
		public virtual DateTime Updated 
		{ 
			get
			{
				return this._currentUpdated;
			}
			set
			{
				if (this._currentUpdated != value)
				{
					this._currentUpdated = value;
				}
			}
		}
		/// <summary>
		/// Access the UpdatedAssociateId value.
		/// </summary>
		public virtual int UpdatedAssociateId 
		{ 
			get
			{
				return this._currentUpdatedAssociateId;
			}
			set
			{
				if (this._currentUpdatedAssociateId != value)
				{
					this._currentUpdatedAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Access the UpdatedCount value.
		/// </summary>
		public virtual short UpdatedCount 
		{ 
			get
			{
				return this._currentUpdatedCount;
			}
			set
			{
				if (this._currentUpdatedCount != value)
				{
					this._currentUpdatedCount = value;
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Resets the values to the values as read from the database.
		/// </summary>
		protected override void Reset()
		{
			// After this IsDirty is false, because every current value equals its persisted one.
			this._currentPaymentTermsHeadingLinkId = _persistedPaymentTermsHeadingLinkId;
			this._currentPaymentTermsId = _persistedPaymentTermsId;
			this._currentHeadingId = _persistedHeadingId;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Populates the row by loading the data from the reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// tableInfo must be a PaymentTermsHeadingLinkTableInfo, or this cast throws. Keeping
			// the instance used for reading makes later table checks match this load.
			_tableInfo = (ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo)tableInfo;

			// Every column is unboxed to its exact type. A DBNull or a differently typed column
			// value throws here, before any other field is assigned.
			this._persistedPaymentTermsHeadingLinkId = (int)reader[this._tableInfo.PaymentTermsHeadingLinkId];
			this._persistedPaymentTermsId = (int)reader[this._tableInfo.PaymentTermsId];
			this._persistedHeadingId = (int)reader[this._tableInfo.HeadingId];
			this._persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];

			// Copying persisted values into current ones makes a freshly loaded row clean.
			this.Reset();
		}
		
		/// <summary>
		/// Sets the primary key for this row.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key stays 0 until OnSavedAsync, so the
			// row stays new until the insert succeeds.
			_currentPaymentTermsHeadingLinkId = primaryKey;
		}
		
		/// <summary>
		/// Saves the row using the base implementation.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// Rebases the row on the database. Should only be called after a successful save.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Values are rebased only after a successful insert or update. After a failure the
			// persisted values stay as they were, so the changes stay dirty and can be saved
			// again. For an insert, copying the key ends IsNew.
			if(bSucceeded && (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate))
			{
				this._persistedPaymentTermsHeadingLinkId = this._currentPaymentTermsHeadingLinkId;
				this._persistedPaymentTermsId = this._currentPaymentTermsId;
				this._persistedHeadingId = this._currentHeadingId;
				this._persistedRegistered = this._currentRegistered;
				this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
				this._persistedUpdated = this._currentUpdated;
				this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
				this._persistedUpdatedCount = this._currentUpdatedCount;
			}

			// The base class is called whether or not the save succeeded, and only after the
			// values are rebased.
			await base.OnSavedAsync(bSucceeded);
		}
		
        /// <summary>
        /// Validates the row.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			// Fields are passed by ref, so the validator may replace current values, which can
			// change IsDirty and what InnerFieldValuePairs sends.
			rowValidator.ValidateField(ref this._currentPaymentTermsHeadingLinkId, this._tableInfo.PaymentTermsHeadingLinkId);
			rowValidator.ValidateField(ref this._currentPaymentTermsId, this._tableInfo.PaymentTermsId);
			rowValidator.ValidateField(ref this._currentHeadingId, this._tableInfo.HeadingId);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
        }
        /// <summary>
        /// Returns an instance of this class, decided by the CustomSearch. Null if the row does not (yet) exist.
        /// </summary>
        public static PaymentTermsHeadingLinkRow GetFromCustomSearch(CustomSearch query)
        {
			return query.ToPaymentTermsHeadingLinkRow();
		}
		/// <summary>
		/// Base class for a complex index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PaymentTermsHeadingLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo>
		{
			public static implicit operator PaymentTermsHeadingLinkRow(PaymentTermsHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPaymentTermsHeadingLinkRow();
			}

			public static implicit operator PaymentTermsHeadingLinkRows(PaymentTermsHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPaymentTermsHeadingLinkRows();
			}

			/// <summary>
			/// Creates a new instance of the indexer. Should really only be called from a derived class.
			/// </summary>
			protected PaymentTermsHeadingLinkRowIdxBase() : base(TablesInfo.GetPaymentTermsHeadingLinkTableInfo())
			{
			}

			/// <summary>
			/// Gets a static instance of PaymentTermsHeadingLinkTableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.PaymentTermsHeadingLinkTableInfo PaymentTermsHeadingLinkTableInfo
			{
				get { return this.TableInfo; }
			}
			
			/// <summary>
			/// Converts to an instance of the PaymentTermsHeadingLinkRow class.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PaymentTermsHeadingLinkRow> ToPaymentTermsHeadingLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// A null handler means the row is loaded without a load callback.
				return await ToPaymentTermsHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Converts to an instance of the PaymentTermsHeadingLinkRow class.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PaymentTermsHeadingLinkRow> ToPaymentTermsHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// This index is passed to the constructor, so the row takes its TableInfo.
				// RowLoadAsync then fills the row using this index.
				PaymentTermsHeadingLinkRow row = (PaymentTermsHeadingLinkRow)ClassFactory.Create(typeof(PaymentTermsHeadingLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <summary>
			/// Converts to an instance of the PaymentTermsHeadingLinkRows class.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PaymentTermsHeadingLinkRows> ToPaymentTermsHeadingLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToPaymentTermsHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Converts to an instance of the PaymentTermsHeadingLinkRows class.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PaymentTermsHeadingLinkRows> ToPaymentTermsHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built from this index, so it loads every row matching the
				// restriction rather than a single row.
				PaymentTermsHeadingLinkRows rows = new PaymentTermsHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Converts to an instance of the PaymentTermsHeadingLinkRow class.
			/// </summary>
			public PaymentTermsHeadingLinkRow ToPaymentTermsHeadingLinkRow()
			{
				return this.ToPaymentTermsHeadingLinkRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Converts to an instance of the PaymentTermsHeadingLinkRow class.
			/// </summary>
			public PaymentTermsHeadingLinkRow ToPaymentTermsHeadingLinkRow(ITableRowLoadHandler handler)
			{
				PaymentTermsHeadingLinkRow row = (PaymentTermsHeadingLinkRow)ClassFactory.Create(typeof(PaymentTermsHeadingLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}
			
			/// <summary>
			/// Converts to an instance of the PaymentTermsHeadingLinkRows class.
			/// </summary>
			public PaymentTermsHeadingLinkRows ToPaymentTermsHeadingLinkRows()
			{
				return this.ToPaymentTermsHeadingLinkRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Converts to an instance of the PaymentTermsHeadingLinkRows class.
			/// </summary>
			public PaymentTermsHeadingLinkRows ToPaymentTermsHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				PaymentTermsHeadingLinkRows rows = new PaymentTermsHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		/// <summary>
		/// Base class for the Indexers.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PaymentTermsHeadingLinkRowIdx : PaymentTermsHeadingLinkRow.PaymentTermsHeadingLinkRowIdxBase
		{
			/// <summary>
			/// Creates a new instance of the indexer. Should really only be called from a derived class.
			/// </summary>
			protected PaymentTermsHeadingLinkRowIdx()
			{
			}
		}
		/// <summary>
		/// An indexer for the index PaymentTermsHeadingLinkId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxPaymentTermsHeadingLinkId : PaymentTermsHeadingLinkRowIdx
		{
			private int _paymentTermsHeadingLinkId;
			
			/// <summary>
			/// Primary Key field(s).
			/// </summary>
			/// <param name="paymentTermsHeadingLinkId"></param>
			public IdxPaymentTermsHeadingLinkId(int paymentTermsHeadingLinkId)
			{
				// Any int is kept as given, including 0 or negative values. A lookup for such a
				// key simply matches whatever the table holds for it.
				this._paymentTermsHeadingLinkId = paymentTermsHeadingLinkId;
			}
			
			/// <summary>
			/// Updates the row with the primary field values of this indexer.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((PaymentTermsHeadingLinkRow) baseRow)._currentPaymentTermsHeadingLinkId = this._paymentTermsHeadingLinkId;
				
			}

			/// <summary>
			/// Returns a Restriction expressing the complete Index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The condition is key equals the given value, passed as a parameter rather
					// than embedded in the SQL text.
					return TableInfo.PaymentTermsHeadingLinkId.Equal(S.Parameter(_paymentTermsHeadingLinkId));
				}
			}
		}
		/// <summary>
		/// Represents a custom search for this table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PaymentTermsHeadingLinkRow.PaymentTermsHeadingLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary>
			/// Constructs a CustomSearch.
			/// </summary>
			public CustomSearch()
			{
				// The order-by is created here, so OrderBy is never null and callers can add to it
				// directly. The restriction starts out null.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Updates the row, with the specified field-values from this instance.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Returns a Restriction expressing the complete Index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// This is null until a restriction is set or combined. What a null restriction
				// selects is left to the base query.
				get { return _restriction; }
			}

			/// <summary>
			/// Returns an OrderBy expressing the complete Index.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction of this query.
			/// </summary>
			public Restriction Restriction 
			{
				get { return _restriction; }
				// Setting the restriction replaces any combination built earlier with
				// RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}
			
			/// <summary>
			/// Gets the orderby of this query.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Applies a Restriction to the query restriction using an AND operator.<br/>
			/// If no restriction is currently set, the new restriction is used.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// Calls combine left to right with no precedence. RestrictionAnd(a), then
				// RestrictionOr(b), then RestrictionAnd(c) yields ((a OR b) AND c).
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}

			/// <summary>
			/// Applies a Restriction to the query restriction using an OR operator.<br/>
			/// If no restriction is currently set, the new restriction is used.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// On the first call the right-hand side becomes the whole restriction, so no empty
				// OR term is ever created.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.Or(rightHandSide);
			}
		}
	}
	
	#region table specific extensions
	/// <summary>
	/// Represents a record for the table PaymentTermsHeadingLink.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PaymentTermsHeadingLinkRecordData
	{
		#region record fields
		/// <summary>
		/// Access the PaymentTermsHeadingLinkId value.
		/// </summary>
		public int PaymentTermsHeadingLinkId;
		
		/// <summary>
		/// Access the PaymentTermsId value.
		/// </summary>
		public int PaymentTermsId;
		
		/// <summary>
		/// Access the HeadingId value.
		/// </summary>
		public int HeadingId;
		
		/// <summary>
		/// Access the Registered value.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		
		/// <summary>
		/// Access the RegisteredAssociateId value.
		/// </summary>
		public int RegisteredAssociateId;
		
		/// <summary>
		/// Access the Updated value.
		/// </summary>
		public DateTime Updated = DateTime.MinValue;
		
		/// <summary>
		/// Access the UpdatedAssociateId value.
		/// </summary>
		public int UpdatedAssociateId;
		
		/// <summary>
		/// Access the UpdatedCount value.
		/// </summary>
		public short UpdatedCount;
		#endregion record fields
	}
	#endregion
}
