/*
 * Holds one PaymentTypeHeadingLink table row as two copies of every column: persisted values as
 * last loaded or saved, and current values that callers edit. IsNew, IsDirty and the field/value
 * pairs for SQL are all derived by comparing those copies, so saving an existing row sends only
 * the changed columns. Rows are usually obtained through the nested index classes, which create a
 * row around themselves, supplying table info and a restriction, and then load it. OnLoad and
 * Reset copy persisted into current, while a successful insert or update copies current into
 * persisted.
 */
using System;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class PaymentTypeHeadingLinkRow : TableRowBase
	{
		#region CLASS VARIABLES
		/// <summary>
		/// Table metadata used for every column lookup here. It comes from the index object or the
		/// TablesInfo default at construction, and is replaced by the table info passed to OnLoad.
		/// </summary>
		private PaymentTypeHeadingLinkTableInfo _tableInfo;
		#region PERSISTED
		/// <summary>
		/// Persisted values mirror the row as last read or successfully saved; a zero key here is
		/// what makes IsNew true.
		/// </summary>
		protected int _persistedPaymentTypeHeadingLinkId;
		protected int _persistedPaymentTypeId;
		protected int _persistedHeadingId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		#endregion PERSISTED
		#region CURRENT
		/// <summary>
		/// Current values are what the properties read and write. Any difference from the matching
		/// persisted field makes IsDirty true and, for an existing row, puts that column into the
		/// update.
		/// </summary>
		protected int _currentPaymentTypeHeadingLinkId;
		protected int _currentPaymentTypeId;
		protected int _currentHeadingId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion CURRENT
		#endregion CLASS VARIABLES
		#region INDEXER
		/// <summary>
		/// The name is lower-cased and stripped of underscores before the switch, so "Heading_Id",
		/// "HEADINGID" and "headingId" all reach the headingid case; unknown names throw
		/// ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttypeheadinglinkid":
						return this.PaymentTypeHeadingLinkId;
					case "paymenttypeid":
						return this.PaymentTypeId;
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
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Values are unboxed straight to the column type, so they must be exactly int for ids,
			// DateTime for timestamps and short for UpdatedCount; a boxed long given for HeadingId
			// throws InvalidCastException.
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttypeheadinglinkid":
						// The key is never writable by name; it changes only through
						// SetPrimaryKey, SetRowAsNew, OnLoad, Reset or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "paymenttypeid":
						this.PaymentTypeId = (int)value;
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
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Same normalization, casting rules and primary-key refusal as the indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "paymenttypeheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "paymenttypeid":
					this.PaymentTypeId = (int)value;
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
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion INDEXER
		#region GetPersistedFieldValue
		/// <summary>
		/// Returns the persisted, not current, value of a column. For a saved row the field's
		/// Parent must be this row's TableInfo (compared with ==); for a new row any Parent
		/// accepted by IsSameTable will do. A field failing both tests yields null instead of an
		/// exception.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if((field.Parent == this.TableInfo && this.IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttypeheadinglinkid":
						// Without read right on the column, the type's zero value is returned
						// instead: 0 for ids, DateTime.MinValue for timestamps and a short 0 for
						// UpdatedCount, so the boxed type stays the same.
						return _sentries.FieldRight(_tableInfo.PaymentTypeHeadingLinkId).CanDo(EFieldRight.Read) ? _persistedPaymentTypeHeadingLinkId : 0;
					case "paymenttypeid":
						return _sentries.FieldRight(_tableInfo.PaymentTypeId).CanDo(EFieldRight.Read) ? _persistedPaymentTypeId : 0;
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						// Reached only for a field of this table whose name matches none of the
						// eight columns.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		#endregion // GetPersistedFieldValue
		#region IsPersistedFieldValueKnown
		/// <summary>
		/// Applies the same table test as GetPersistedFieldValue and reports the column's read
		/// right, so true means GetPersistedFieldValue returns the real value rather than a zero
		/// value.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if((field.Parent == this.TableInfo && this.IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttypeheadinglinkid":
						return _sentries.FieldRight(_tableInfo.PaymentTypeHeadingLinkId).CanDo(EFieldRight.Read);
					case "paymenttypeid":
						return _sentries.FieldRight(_tableInfo.PaymentTypeId).CanDo(EFieldRight.Read);
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
			// Unlike GetPersistedFieldValue, an unknown column name falls through to false here
			// instead of throwing.
			return false;
		}
		#endregion IsPersistedFieldValueKnown
		#region CONSTRUCTOR
		/// <summary>
		/// With an index object the row shares that index's table info; with null it uses the
		/// default PaymentTypeHeadingLink table info.
		/// </summary>
		protected internal PaymentTypeHeadingLinkRow(PaymentTypeHeadingLinkRowIdxBase idx)
			:
		base(idx)
		{
			if (idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetPaymentTypeHeadingLinkTableInfo();
		}
		// Used by the factory
		public static PaymentTypeHeadingLinkRow CreateNew()
		{
			// The factory is called with no constructor arguments here, whereas the index classes
			// pass themselves.
			return (PaymentTypeHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PaymentTypeHeadingLinkRow));
		}
		/// <summary>
		/// Loads the row only when the reader's primary key column is non-null. Otherwise the
		/// freshly created row comes back unloaded, with a zero persisted key and therefore IsNew
		/// true.
		/// </summary>
		public static PaymentTypeHeadingLinkRow GetFromReader(SoDataReader reader, PaymentTypeHeadingLinkTableInfo tableInfo)
		{
			PaymentTypeHeadingLinkRow row = CreateNew();
			if(reader[tableInfo.PaymentTypeHeadingLinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}
		
		/// <summary>
		/// CreateSyncVersion makes the Zomp sync-method generator emit a synchronous twin; the body
		/// just delegates to the query's own loader.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PaymentTypeHeadingLinkRow> GetFromCustomSearchAsync(PaymentTypeHeadingLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToPaymentTypeHeadingLinkRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// Uses an IdxPaymentTypeHeadingLinkId, whose restriction matches the key and whose
		/// UpdateRow writes that key into the row's current value.
		/// </summary>
		public static async Task<PaymentTypeHeadingLinkRow> GetFromIdxPaymentTypeHeadingLinkIdAsync(int paymentTypeHeadingLinkId, System.Threading.CancellationToken cancellationToken = default)
		{
			PaymentTypeHeadingLinkRow.IdxPaymentTypeHeadingLinkId query = new PaymentTypeHeadingLinkRow.IdxPaymentTypeHeadingLinkId(paymentTypeHeadingLinkId);
			return await query.ToPaymentTypeHeadingLinkRowAsync(cancellationToken);
		}
		#endregion CONSTRUCTOR
		#region PROPERTIES
		/// <summary>
		/// Both properties return the same instance; the second is typed, so callers reach the
		/// column members without a cast.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }
		public PaymentTypeHeadingLinkTableInfo PaymentTypeHeadingLinkTableInfo { get { return _tableInfo; } }
		#endregion PROPERTIES
		/// <summary>
		/// Defaulting is handed entirely to RowDefaulter along with the strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		#region ToString
		/// <summary>
		/// A loaded row with key 42 and an edited HeadingId gives "PaymentTypeHeadingLink [Dirty]
		/// (42) ". A new row shows [New], plus [Dirty] once any current value differs from its
		/// persisted one.
		/// </summary>
		public override string ToString()
		{
			string sTmp = "PaymentTypeHeadingLink ";
			if (this.IsNew) sTmp += "[New] ";
			if (this.IsDirty) sTmp += "[Dirty] ";
			sTmp += "(" + this.PaymentTypeHeadingLinkId + ") ";

			return sTmp;
		}
		#endregion
		#region PRIMARY KEY
		/// <summary>
		/// Built from the current key, so after SetPrimaryKey it reflects the new id even before
		/// OnSavedAsync copies that id into the persisted field.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(this._currentPaymentTypeHeadingLinkId)); } }
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.PaymentTypeHeadingLinkId; } }
		#endregion // PRIMARY KEY
		public override bool IsNew
		{
			get
			{
				// A fresh row has 0 here; only OnLoad or OnSavedAsync copying the current key give
				// it another value.
				return this._persistedPaymentTypeHeadingLinkId == 0;
			}
		}
		/// <summary>
		/// Persisted key 0 makes IsNew true, and current key -1 differs from it, so IsDirty is true
		/// even when no other column changed; the insert pairs then carry -1 as the key value.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedPaymentTypeHeadingLinkId = 0;
			this._currentPaymentTypeHeadingLinkId = -1;
		}
		public override bool IsDirty
		{
			get
			{
				// Loading HeadingId 5 and setting it to 7 makes this true; setting it back to 5
				// makes it false again, because only values are compared.
				return (
					this._currentPaymentTypeHeadingLinkId != this._persistedPaymentTypeHeadingLinkId
					||
					this._currentPaymentTypeId != this._persistedPaymentTypeId
					||
					this._currentHeadingId != this._persistedHeadingId
					||
					this._currentRegistered != this._persistedRegistered
					||
					this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId
					||
					this._currentUpdated != this._persistedUpdated
					||
					this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId
					||
					this._currentUpdatedCount != this._persistedUpdatedCount
				);
			}
		}
		/// <summary>
		/// A new row supplies all eight current values for an insert. An existing row supplies only
		/// changed columns: with HeadingId changed from 5 to 7 the collection holds just HeadingId
		/// = 7, and with no changes it is empty.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection apc = new ArgumentParameterCollection();
				if(this.IsNew)
				{
					apc[_tableInfo.PaymentTypeHeadingLinkId] = S.Parameter(this._currentPaymentTypeHeadingLinkId);
					apc[_tableInfo.PaymentTypeId] = S.Parameter(this._currentPaymentTypeId);
					apc[_tableInfo.HeadingId] = S.Parameter(this._currentHeadingId);
					apc[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					apc[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					apc[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					apc[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					apc[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
				}
				else
				{
					// An update is addressed by the unchanged key, so a mismatch throws
					// SoIllegalOperationException before any pair is added.
					if(this._currentPaymentTypeHeadingLinkId != this._persistedPaymentTypeHeadingLinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PaymentTypeHeadingLink.PaymentTypeHeadingLinkId) should be the same for an SQL UPDATE command!", true);
					
					if(this._currentPaymentTypeId != this._persistedPaymentTypeId)
						apc[_tableInfo.PaymentTypeId] = S.Parameter(this._currentPaymentTypeId);
					if(this._currentHeadingId != this._persistedHeadingId)
						apc[_tableInfo.HeadingId] = S.Parameter(this._currentHeadingId);
					if(this._currentRegistered != this._persistedRegistered)
						apc[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					if(this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
						apc[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					if(this._currentUpdated != this._persistedUpdated)
						apc[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					if(this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
						apc[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					if(this._currentUpdatedCount != this._persistedUpdatedCount)
						apc[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
				}
				return apc;
			}
		}
		#region FIELD PROPERTIES
		#region PaymentTypeHeadingLinkId
		/// <summary>
		/// There is no setter, so the indexer, InternalSetValue and the field properties cannot
		/// alter the key.
		/// </summary>
		public virtual int PaymentTypeHeadingLinkId
		{
			get
			{
				return this._currentPaymentTypeHeadingLinkId;
			}
		}
		#endregion
		#region PaymentTypeId
		/// <summary>
		/// Each field setter writes only when the value differs and does nothing else; dirtiness is
		/// found later, purely through IsDirty's comparison.
		/// </summary>
		public virtual int PaymentTypeId
		{
			get
			{
				return this._currentPaymentTypeId;
			}
			set
			{
				if(this._currentPaymentTypeId != value)
				{
					this._currentPaymentTypeId = value;
				}
			}
		}
		#endregion
		#region HeadingId
		public virtual int HeadingId
		{
			get
			{
				return this._currentHeadingId;
			}
			set
			{
				if(this._currentHeadingId != value)
				{
					this._currentHeadingId = value;
				}
			}
		}
		#endregion
		#region Registered
		/// <summary>
		/// A Registered value that was never set stays DateTime.MinValue in both copies, so IsDirty
		/// treats it as unchanged.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return this._currentRegistered;
			}
			set
			{
				if(this._currentRegistered != value)
				{
					this._currentRegistered = value;
				}
			}
		}
		#endregion
		#region RegisteredAssociateId
		public virtual int RegisteredAssociateId
		{
			get
			{
				return this._currentRegisteredAssociateId;
			}
			set
			{
				if(this._currentRegisteredAssociateId != value)
				{
					this._currentRegisteredAssociateId = value;
				}
			}
		}
		#endregion
		#region Updated
		public virtual DateTime Updated
		{
			get
			{
				return this._currentUpdated;
			}
			set
			{
				if(this._currentUpdated != value)
				{
					this._currentUpdated = value;
				}
			}
		}
		#endregion
		#region UpdatedAssociateId
		public virtual int UpdatedAssociateId
		{
			get
			{
				return this._currentUpdatedAssociateId;
			}
			set
			{
				if(this._currentUpdatedAssociateId != value)
				{
					this._currentUpdatedAssociateId = value;
				}
			}
		}
		#endregion
		#region UpdatedCount
		/// <summary>
		/// Because UpdatedCount is a short, the indexer and InternalSetValue need a boxed short for
		/// it, and its pairs are built with an extra true argument.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return this._currentUpdatedCount;
			}
			set
			{
				if(this._currentUpdatedCount != value)
				{
					this._currentUpdatedCount = value;
				}
			}
		}
		#endregion
		#endregion // FIELD PROPERTIES
		#region RESET
		/// <summary>
		/// Copies every persisted value back over its current one, discarding edits so IsDirty
		/// becomes false; after SetRowAsNew this also turns the -1 key back into 0.
		/// </summary>
		protected override void Reset()
		{
			this._currentPaymentTypeHeadingLinkId = this._persistedPaymentTypeHeadingLinkId;
			this._currentPaymentTypeId = this._persistedPaymentTypeId;
			this._currentHeadingId = this._persistedHeadingId;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}
		#endregion // RESET
		#region OnLoad
		/// <summary>
		/// Adopts the reader's table info as this row's own. Each column is unboxed directly, so it
		/// must hold exactly an int, DateTime or short.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (PaymentTypeHeadingLinkTableInfo)tableInfo;
			this._persistedPaymentTypeHeadingLinkId = (int)reader[_tableInfo.PaymentTypeHeadingLinkId];
			this._persistedPaymentTypeId = (int)reader[_tableInfo.PaymentTypeId];
			this._persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Only the persisted copy was filled above; Reset mirrors it into current so the
			// freshly loaded row is clean.
			this.Reset();
		}
		#endregion
		#region SetPrimaryKey
		/// <summary>
		/// Only the current key changes, so IsNew stays true until OnSavedAsync copies this key
		/// into the persisted field.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentPaymentTypeHeadingLinkId = primaryKey;
		}
		#endregion
		#region OnSaved
		/// <summary>
		/// After a successful insert or update, current values become persisted, so the row is
		/// clean and, given a nonzero key, no longer new. A failed save or any other SqlType leaves
		/// persisted values alone, keeping the edits pending. The base handler runs in every case,
		/// after the copy.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					this._persistedPaymentTypeHeadingLinkId = this._currentPaymentTypeHeadingLinkId;
					this._persistedPaymentTypeId = this._currentPaymentTypeId;
					this._persistedHeadingId = this._currentHeadingId;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion
		#region OnSave
		/// <summary>
		/// Only forwards to the base class save step.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		#endregion
		#region Validate
		/// <summary>
		/// Each current field is passed by ref, so the validator can change it in place; persisted
		/// values are untouched, and any such change therefore shows up in IsDirty.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref this._currentPaymentTypeHeadingLinkId, _tableInfo.PaymentTypeHeadingLinkId);
			rowValidator.ValidateField(ref this._currentPaymentTypeId, _tableInfo.PaymentTypeId);
			rowValidator.ValidateField(ref this._currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
		/// <summary>
		/// Constructs a new row based on a CustomSearch.
		/// 
		/// Usage example:
		/// 
		/// PaymentTypeHeadingLinkRow.CustomSearch query = new PaymentTypeHeadingLinkRow.CustomSearch();
		///
		/// query.Restriction = ...; // Sets restriction
		/// 
		/// query.Joints = query.Joints.AddOuterJoin(...); // Adds an outer join.
		///
		/// PaymentTypeHeadingLinkRow row = PaymentTypeHeadingLinkRow.GetFromCustomSearch(query);
		/// bool bFound = row != null;
		/// if(bFound)
		/// {
		///		// Do stuff
		/// }
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static PaymentTypeHeadingLinkRow GetFromCustomSearch(PaymentTypeHeadingLinkRow.CustomSearch query)
		{
			// Synchronous counterpart of GetFromCustomSearchAsync.
			return query.ToPaymentTypeHeadingLinkRow();
		}
		#region IDX CLASSES
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class PaymentTypeHeadingLinkRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.PaymentTypeHeadingLinkTableInfo>
		{
			/// <summary>
			/// These conversions load data: assigning an index object to a
			/// PaymentTypeHeadingLinkRow or PaymentTypeHeadingLinkRows variable runs the
			/// synchronous loader below.
			/// </summary>
			public static implicit operator PaymentTypeHeadingLinkRow(PaymentTypeHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPaymentTypeHeadingLinkRow();
			}

			public static implicit operator PaymentTypeHeadingLinkRows(PaymentTypeHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPaymentTypeHeadingLinkRows();
			}

			/// <summary>
			/// Every index starts from the default PaymentTypeHeadingLink table info, which the
			/// created row then adopts through its constructor.
			/// </summary>
			protected PaymentTypeHeadingLinkRowIdxBase() : base(TablesInfo.GetPaymentTypeHeadingLinkTableInfo()) {}
			/// <summary>
			/// Obsolete. Use TableInfo property instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public PaymentTypeHeadingLinkTableInfo PaymentTypeHeadingLinkTableInfo { get { return TableInfo; } }
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PaymentTypeHeadingLinkRow> ToPaymentTypeHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// This overload passes a null handler to RowLoadAsync.
				return await ToPaymentTypeHeadingLinkRowAsync(null, cancellationToken);
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PaymentTypeHeadingLinkRow> ToPaymentTypeHeadingLinkRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing this index to the factory gives the row its table info; RowLoadAsync
				// then loads it, and this same row object is returned.
				PaymentTypeHeadingLinkRow row = (PaymentTypeHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PaymentTypeHeadingLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PaymentTypeHeadingLinkRows> ToPaymentTypeHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await this.ToPaymentTypeHeadingLinkRowsAsync(null, cancellationToken);
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PaymentTypeHeadingLinkRows> ToPaymentTypeHeadingLinkRowsAsync(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is constructed around this index and then filled by RowsLoadAsync
				// with the optional handler factory.
				PaymentTypeHeadingLinkRows rows = new PaymentTypeHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			
			public PaymentTypeHeadingLinkRow ToPaymentTypeHeadingLinkRow()
			{
				return this.ToPaymentTypeHeadingLinkRow(null);
			}
			/// <summary>
			/// Blocking version of the row loader, with the same create-then-load order.
			/// </summary>
			public PaymentTypeHeadingLinkRow ToPaymentTypeHeadingLinkRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
			{
				PaymentTypeHeadingLinkRow row = (PaymentTypeHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PaymentTypeHeadingLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}
			public PaymentTypeHeadingLinkRows ToPaymentTypeHeadingLinkRows()
			{
				return this.ToPaymentTypeHeadingLinkRows(null);
			}
			/// <summary>
			/// Blocking version of the collection loader, with the same create-then-load order.
			/// </summary>
			public PaymentTypeHeadingLinkRows ToPaymentTypeHeadingLinkRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				PaymentTypeHeadingLinkRows rows = new PaymentTypeHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
	
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class PaymentTypeHeadingLinkRowIdx : PaymentTypeHeadingLinkRow.PaymentTypeHeadingLinkRowIdxBase
		{
			protected PaymentTypeHeadingLinkRowIdx() : base() { }
		}
	
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public partial class IdxPaymentTypeHeadingLinkId : PaymentTypeHeadingLinkRow.PaymentTypeHeadingLinkRowIdx
		{
			/// <summary>
			/// Key value shared by the restriction and by UpdateRow.
			/// </summary>
			private int _paymentTypeHeadingLinkId;
			public IdxPaymentTypeHeadingLinkId(int paymentTypeHeadingLinkId) : base()
			{
				this._paymentTypeHeadingLinkId = paymentTypeHeadingLinkId;
			}
		
			/// <summary>
			/// Writes the searched key straight into the row's current key field, bypassing the
			/// read-only property; the persisted key is left unchanged.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow) 
			{
				((PaymentTypeHeadingLinkRow)baseRow)._currentPaymentTypeHeadingLinkId = this._paymentTypeHeadingLinkId;
			}
		
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose PaymentTypeHeadingLinkId equals the stored key.
					return this.TableInfo.PaymentTypeHeadingLinkId.Equal(S.Parameter(this._paymentTypeHeadingLinkId));
				}
			}
		}
	
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed partial class CustomSearch : PaymentTypeHeadingLinkRow.PaymentTypeHeadingLinkRowIdx
		{
			/// <summary>
			/// Null means no restriction; RestrictionAnd and RestrictionOr then take the new
			/// operand alone.
			/// </summary>
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;
			
			/// <summary>
			/// The OrderBy is created once here and exposed only through a getter, so callers work
			/// with this one instance and cannot replace it.
			/// </summary>
			public CustomSearch()
			{
				// Create OrderBy
				this._orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Leaves the row untouched, because a custom search has no single key to copy in.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row) 
			{
			}
			
			/// <summary>
			/// Returns whatever Restriction, RestrictionAnd and RestrictionOr have built, possibly
			/// null.
			/// </summary>
			protected override Restriction InnerRestriction 
			{
				get
				{
					return this._restriction;
				}
			}
			
			protected override OrderBy InnerOrderBy 
			{
				get
				{
					return this._orderBy;
				}
			}
			
			
			/// <summary>
			/// NOTE! This restriction will overwrite any previous ones, 
			/// and new one will not be AND'ed or OR'ed restricted with 
			/// any that has or will be added. Use RestriftionAnd() or 
			/// RestrictionOr() for that kind of behavior.
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					this._restriction = value;
				}
			}
			
			public OrderBy OrderBy { get { return this._orderBy; } }
	
			/// <summary>
			/// Creates an AND restriction of the current one, using the parameter
			/// as the right hand side operand.
			/// </summary>
			/// <param name="rightHandSide">
			/// The right hand side operand of the AND restriction
			/// </param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// If there is no restriction on current query,
				// use current right hand side as new restriction
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
	
			/// <summary>
			/// Creates an OR restriction of the current one, using the parameter
			/// as the right hand side operand.
			/// </summary>
			/// <param name="rightHandSide">
			/// The right hand side operand of the OR restriction
			/// </param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Starting from null, RestrictionAnd(a) stores a, and a following RestrictionOr(b)
				// gives a.Or(b), so each later call wraps the earlier result on its left.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	
		#endregion // IDX CLASSES
	}
}
