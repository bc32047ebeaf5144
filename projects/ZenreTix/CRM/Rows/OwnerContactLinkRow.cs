/*
 * Wraps one row of the owner-contact link table and keeps every column twice: a persisted copy
 * that matches what was last read from or written to the database, and a current copy that callers
 * edit. IsDirty compares the two copies. InnerFieldValuePairs turns them into SQL parameters:
 * every column for a new row, only the changed columns for an existing one. OnLoad fills the
 * persisted copy from a reader and then calls Reset, and OnSavedAsync copies current over
 * persisted after a successful insert or update. The nested index classes say which rows to fetch:
 * IdxOwnerContactLinkId matches on the primary key, and CustomSearch uses a restriction and order
 * that the caller builds.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
	public partial class OwnerContactLinkRow : TableRowBase
	{
			/// <summary>
			/// Table metadata used for every field lookup. The constructor sets it from the index,
			/// or from the global table info when there is no index, and OnLoad replaces it with
			/// the table info the reader was loaded through.
			/// </summary>
			OwnerContactLinkTableInfo _tableInfo;
			
		/// <summary>
		/// The persisted fields mirror the database as last loaded or saved. A persisted key of 0
		/// is the only thing that makes IsNew true.
		/// </summary>
		protected	int _persistedOwnerContactLinkId;
		protected	int _persistedContactId;
		
		protected	int _persistedRegisteredAssociateId;
		
		protected	int _persistedUpdatedAssociateId;
		protected	short _persistedUpdatedCount;
		
		/// <summary>
		/// The current fields are what the properties read and write. They differ from the
		/// persisted copy until a save succeeds, OnLoad runs or Reset is called.
		/// </summary>
		protected	int _currentOwnerContactLinkId;
		protected	int _currentContactId;
		
		protected	int _currentRegisteredAssociateId;
		
		protected	int _currentUpdatedAssociateId;
		protected	short _currentUpdatedCount;
		


 		
		
		/// <summary>
		/// Matches a column by name, ignoring case and underscores, so "Contact_Id", "contactid"
		/// and "ContactID" all reach ContactId. An unknown name throws ArgumentException.
		/// </summary>
		public override object this[
			string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
						
					case "ownercontactlinkid":
					 return OwnerContactLinkId;
					case "contactid":
					 return ContactId;
					case "remark":
					 return Remark;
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
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Each value is unboxed with a direct cast, so it must have exactly the column's type.
			// Passing a boxed long for ContactId or an int for UpdatedCount throws
			// InvalidCastException.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
						
					case "ownercontactlinkid":
					 // The primary key cannot be assigned by name. It changes only through
					 // SetPrimaryKey, Reset, OnLoad, SetRowAsNew or an index's UpdateRow.
					 throw new SoException("It is not possible assign a value to the primary key." , true );
					case "contactid":
					 ContactId = (int)value;
					 break;
					case "remark":
					 Remark = (string)value;
					 break;
					case "registered":
					 Registered = (DateTime)value;
					 break;
					case "registeredassociateid":
					 RegisteredAssociateId = (int)value;
					 break;
					case "updated":
					 Updated = (DateTime)value;
					 break;
					case "updatedassociateid":
					 UpdatedAssociateId = (int)value;
					 break;
					case "updatedcount":
					 UpdatedCount = (short)value;
					 break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

 		
		

		/// <summary>
		/// Uses the same name matching, casts and key refusal as the indexer setter, so a new
		/// column has to be added to both switches.
		/// </summary>
		protected override void InternalSetValue(
			string fieldName,
			object value)
		{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
						
					case "ownercontactlinkid":
					 throw new SoException("It is not possible assign a value to the primary key." , true );
					case "contactid":
					 ContactId = (int)value;
					 break;
					case "remark":
					 Remark = (string)value;
					 break;
					case "registered":
					 Registered = (DateTime)value;
					 break;
					case "registeredassociateid":
					 RegisteredAssociateId = (int)value;
					 break;
					case "updated":
					 Updated = (DateTime)value;
					 break;
					case "updatedassociateid":
					 UpdatedAssociateId = (int)value;
					 break;
					case "updatedcount":
					 UpdatedCount = (short)value;
					 break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
		}

 		
		
		/// <summary>
		/// Returns the persisted value, or the type's empty value (0, empty string,
		/// DateTime.MinValue, (short)0) when _sentries denies read rights on the field. For
		/// example, with read denied, a row loaded with key 42 reports 0 here, just like a new row.
		/// </summary>
		public override object GetPersistedFieldValue(
			ZenreTix.Data.SQL.FieldInfo field)
		{
			// The && clauses bind tighter than ||. A loaded row needs the field to come from this
			// exact TableInfo instance, while a new row accepts any table info that IsSameTable
			// matches.
			if (     field.Parent == TableInfo && !IsNew ||
			         field.Parent!.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
						
					case "ownercontactlinkid":
						return _sentries.FieldRight(_tableInfo.OwnerContactLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read ) ? _persistedOwnerContactLinkId : 0;
					case "contactid":
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read ) ? _persistedContactId : 0;
					case "remark":
						return _sentries.FieldRight(_tableInfo.Remark).CanDo(ZenreTix.CRM.Security.EFieldRight.Read ) ? _persistedRemark : string.Empty;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read ) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				// Fields that belong to another table give null rather than an exception.
				return null;
			}
		}
		
		/// <summary>
		/// Applies the same table check as GetPersistedFieldValue but reports only the read right.
		/// An unknown field name returns false here instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(
			ZenreTix.Data.SQL.FieldInfo field)
		{
			if (    field.Parent == TableInfo && !IsNew ||
			        field.Parent!.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "ownercontactlinkid":
						return _sentries.FieldRight(_tableInfo.OwnerContactLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read );
					case "contactid":
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read );
					case "remark":
						return _sentries.FieldRight(_tableInfo.Remark).CanDo(ZenreTix.CRM.Security.EFieldRight.Read );
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read );
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read );
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read );
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read );
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read );
					default:
						return false;
				}
			}
			else
			{
				return false;
			}
		}
		
		
		
		
		
		/// <summary>
		/// Because these start as empty string and DateTime.MinValue on both copies, a freshly
		/// created row compares equal in IsDirty and matches the empty values that
		/// GetPersistedFieldValue returns.
		/// </summary>
		protected	string _persistedRemark = String.Empty;
		protected	DateTime _persistedRegistered = DateTime.MinValue;
		protected	DateTime _persistedUpdated = DateTime.MinValue;
		
		protected	string _currentRemark = String.Empty;
		protected	DateTime _currentRegistered = DateTime.MinValue;
		protected	DateTime _currentUpdated = DateTime.MinValue;

		
		

 		/// <summary>
 		/// Accepts the index that will load this row, or null for a free-standing row. When an
 		/// index is given, its table info is kept, so field lookups use the same metadata the index
 		/// queries with.
 		/// </summary>
 		protected internal OwnerContactLinkRow(
 			OwnerContactLinkRowIdxBase? idx)
 			: base(idx)
 		{
				_tableInfo = ( idx == null ) ? 
					ZenreTix.Data.TablesInfo.GetOwnerContactLinkTableInfo()
					: idx.TableInfo;

				
 		}

 		

 		
		/// <summary>
		/// Creates a new temp row (without persisting it).
		/// </summary>
		public static OwnerContactLinkRow CreateNew()
		{
			// The row is built through the class factory. Its key fields start at 0, so it counts
			// as new until a load or a successful save sets the persisted key.
			return (OwnerContactLinkRow)ZenreTix.Factory.ClassFactory.Create(
				typeof(OwnerContactLinkRow));
		}
		
		/// <summary>
		/// Creates a new row based on the current row in the reader.
		/// </summary>
		/// <param name="reader">ZenreTix.Data.SoDataReader
		///		A data reader positioned on a valid row.
		/// </param>
		/// <param name="tableInfo">OwnerContactLinkTableInfo
		///		Metadata for the table the reader was loaded from.
		/// </param>
		public static OwnerContactLinkRow GetFromReader(
			ZenreTix.Data.SoDataReader reader,
			OwnerContactLinkTableInfo tableInfo)
		{
			OwnerContactLinkRow row = CreateNew();
			
			// A null key value leaves the row unloaded, so the caller gets back an empty, new row
			// instead of a failed load.
			if (reader[tableInfo.OwnerContactLinkId] != null)
			{
				row.Load(
					reader,
					tableInfo);
			}
									
			return row;
		}
		
		/// <summary>
		/// Gets the row from the specified CustomSearch.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns>
		/// Returns the requested OwnerContactLinkRow.
		/// </returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<OwnerContactLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Delegates entirely to the search object, which loads the row using its own
            // restriction and order.
            return await query.ToOwnerContactLinkRowAsync(cancellationToken);
        }
        
        
        /// <summary>
        /// Gets the row from index IdxOwnerContactLinkId.
        /// </summary>
        /// <returns>
        /// Returns the requested OwnerContactLinkRow.
        /// </returns>
        public static async Task<OwnerContactLinkRow> GetFromIdxOwnerContactLinkIdAsync(System.Int32 ownerContactLinkId, CancellationToken cancellationToken = default)
        {
             // For example, an argument of 7 builds an index whose restriction is
             // OwnerContactLinkId = 7, and that index then loads the row.
             IdxOwnerContactLinkId idx = new IdxOwnerContactLinkId(ownerContactLinkId);
            return await idx.ToOwnerContactLinkRowAsync(cancellationToken);
        }        

        
/// <summary>
/// Returns the same object as OwnerContactLinkTableInfo, typed as the base class.
/// </summary>
public override TableInfo TableInfo 
{ 
	get
	{
		return _tableInfo;
	}
}

/// <summary>
/// The OwnerContactLinkTableInfo instance describing this table.
/// </summary>
public OwnerContactLinkTableInfo OwnerContactLinkTableInfo 
{ 
	get
	{
		return _tableInfo;
	}
}

	public override async Task SetDefaultsAsync(
		DefaulterStrategy strategy,
		CancellationToken cancellationToken = default)
	{
		// Default values come from RowDefaulter under the given strategy. This row adds no
		// defaults of its own.
		await RowDefaulter.SetDefaultsAsync(
			this,
			strategy,
			cancellationToken);
	}

 		 		 			
		/// <summary>
		/// Provide a string representation of the current row suitable for debugging.
		/// </summary>
		public override string ToString()
		{
			// For example, a loaded row with key 12, one unsaved edit and Remark "VIP" gives
			// "OwnerContactLink [Dirty] (12) VIP, ". An empty remark is left out entirely.
			string sRet = "OwnerContactLink ";
			if (IsNew)
			{
				sRet += "[New] ";
			}
			if (IsDirty)
			{
				sRet += "[Dirty] ";
			}
			sRet += "(" + OwnerContactLinkId.ToString() + ") ";
			if (_currentRemark != string.Empty)
			{
				sRet += _currentRemark + ", ";
			}			
			return sRet;
		}






		
		
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, not the persisted one. Convert.ToInt32 leaves the
				// int value as it is.
				return ZenreTix.Data.S.Parameter(
				            System.Convert.ToInt32(
				            _currentOwnerContactLinkId
				            
				            ) );
			}
		}

		/// <summary>
		/// FieldInfo for the primary key in the current table.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.OwnerContactLinkId;
			}
		}

		/// <summary>
		/// true if the current row has not been loaded from or saved to the database.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Newness depends only on the persisted key. A row loaded with key 5 stays not new
				// even if its current key is changed, and a row with a current key but persisted
				// key 0 is still new.
				return _persistedOwnerContactLinkId == 0;
			}
		}

		/// <summary>
		/// Informs the row, that it should be considered as a new record.
		/// </summary>
		public override void SetRowAsNew()
		{
				// Clearing the persisted key makes IsNew true. The current key becomes -1, which
				// differs from 0, so IsDirty reports a change even when no other column was
				// edited.
				_persistedOwnerContactLinkId = 0;
				_currentOwnerContactLinkId = -1;
		}

		
		/// <summary>
		/// Is the row dirty (changed since last saved).
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every column is compared, the key included, so a key change alone makes the row
				// dirty. Strings are compared by value.
				return
				    _currentOwnerContactLinkId != _persistedOwnerContactLinkId ||
				    _currentContactId != _persistedContactId ||
				    _currentRemark != _persistedRemark ||
				    _currentRegistered != _persistedRegistered ||
				    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				    _currentUpdated != _persistedUpdated ||
				    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				    _currentUpdatedCount != _persistedUpdatedCount ||
				    false;
			}
		}
		/// <summary>
		/// A dictionary containing the updated values for the row.
		/// The keys are the names of the columns in the database.
		/// The values are ZenreTix.Data.SQL.Parameters with the
		/// new values.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ZenreTix.Data.SQL.ArgumentParameterCollection parameters =
				    new ZenreTix.Data.SQL.ArgumentParameterCollection();

				// A new row sends every column, including the current key, so the insert writes
				// the complete record. UpdatedCount is the only parameter built with the extra
				// true argument.
				if (IsNew)
				{
					parameters[_tableInfo.OwnerContactLinkId] = ZenreTix.Data.S.Parameter(_currentOwnerContactLinkId);
					parameters[_tableInfo.ContactId] = ZenreTix.Data.S.Parameter(_currentContactId);
					parameters[_tableInfo.Remark] = ZenreTix.Data.S.Parameter(_currentRemark);
					parameters[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					parameters[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					parameters[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					parameters[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					parameters[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}
				else
				{

					// An existing row must keep its key. For example, a row loaded with key 5
					// whose current key became 6 throws here instead of producing parameters.
					if (_currentOwnerContactLinkId != _persistedOwnerContactLinkId) 
					{ 
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OwnerContactLink.OwnerContactLinkId) should be the same for an SQL UPDATE command!" , true );
					}

					
				    // Only columns whose current value differs from the persisted one are added,
				    // so an unchanged loaded row yields an empty collection. The key is never part
				    // of an update.
				    if (_currentContactId != _persistedContactId)
				        parameters[_tableInfo.ContactId] = ZenreTix.Data.S.Parameter(_currentContactId);
				    if (_currentRemark != _persistedRemark)
				        parameters[_tableInfo.Remark] = ZenreTix.Data.S.Parameter(_currentRemark);
				    if (_currentRegistered != _persistedRegistered)
				        parameters[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
				    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
				        parameters[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
				    if (_currentUpdated != _persistedUpdated)
				        parameters[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
				    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
				        parameters[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
				    if (_currentUpdatedCount != _persistedUpdatedCount)
				        parameters[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}

				return parameters;
			}
		}

		
		/// <summary>GENERATED DOC: OwnerContactLinkId</summary>	
		public virtual int OwnerContactLinkId
		{
			// Read-only; the key changes only through the routes noted at the indexer setter.
			get { return _currentOwnerContactLinkId; }
		}	

		/// <summary>GENERATED DOC: ContactId</summary>	
		public virtual int ContactId
		{
			get { return _currentContactId; }
			// The setters store a value only when it differs and do nothing else. Dirtiness is
			// recomputed from the two copies each time IsDirty is read, not tracked by a flag.
			set
			{
				if (_currentContactId != value)
				{
					_currentContactId = value;

				}
			}
		}	

		/// <summary>GENERATED DOC: Remark</summary>	
		public virtual string Remark
		{
			get { return _currentRemark; }
			set
			{
				if (_currentRemark != value)
				{
					_currentRemark = value;

				}
			}
		}	

		/// <summary>GENERATED DOC: Registered</summary>	
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;

				}
			}
		}	

		/// <summary>GENERATED DOC: RegisteredAssociateId</summary>	
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;

				}
			}
		}	

		/// <summary>GENERATED DOC: Updated</summary>	
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;

				}
			}
		}	

		/// <summary>GENERATED DOC: UpdatedAssociateId</summary>	
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;

				}
			}
		}	

		/// <summary>GENERATED DOC: UpdatedCount</summary>	
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;

				}
			}
		}	


		/// <summary>
		/// Reset all fields in the row to their persisted values.
		/// </summary>
		protected override void Reset()
		{
			
			// Discards every unsaved edit, including a key set by SetPrimaryKey and the -1 left by
			// SetRowAsNew, by copying each persisted field into its current field.
			_currentOwnerContactLinkId = _persistedOwnerContactLinkId;
			_currentContactId = _persistedContactId;
			_currentRemark = _persistedRemark;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		/// <summary>
		/// Reader values are unboxed directly, so each column must arrive non-null and with exactly
		/// these types. A DBNull in any column throws InvalidCastException.
		/// </summary>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// Replaces the table info with the one the reader came from, so later lookups use the
			// same field instances. The cast fails if another table's info is passed.
			_tableInfo = (OwnerContactLinkTableInfo)tableInfo;
			
			_persistedOwnerContactLinkId = (int)reader[_tableInfo.OwnerContactLinkId];
			_persistedContactId = (int)reader[_tableInfo.ContactId];
			_persistedRemark = (string)reader[_tableInfo.Remark];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
				
			// Runs last, so the current copy matches the freshly read values and the row is not
			// dirty after loading.
			Reset();
		}
		
		/// <summary>
		/// Sets this OwnerContactLinkRow's primary key to the specified
		/// value (or as close as possible).
		/// </summary>
		/// <param name="primaryKey">
		/// The new value for this OwnerContactLinkRow's primary key.
		/// </param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Sets only the current key. The persisted key stays as it was until OnSavedAsync
			// copies it after a successful save.
			_currentOwnerContactLinkId = primaryKey;
		}
		
		/// <overloads>Save the row.</overloads>
		/// <remarks>
		/// <para>Protected method that takes care of the actual saving of the row.</para>
		/// </remarks>
		protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			// Adds nothing to the base save.
			await base.OnSaveAsync(batchSave);
		}
		
		protected override async Task OnSavedAsync(
			bool bSucceeded)
		{
			// After a successful insert or update, current becomes persisted. This clears IsDirty
			// and, when the saved key is nonzero, makes IsNew false. A failed save, or any other
			// SQL type, leaves both copies untouched.
			if (bSucceeded)
			{
				if (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert ||  this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate )
				{
					
					
					
					
					
					
					_persistedOwnerContactLinkId = _currentOwnerContactLinkId;
					_persistedContactId = _currentContactId;
					_persistedRemark = _currentRemark;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base handler runs after the copy, so it sees the row already in its saved state.
			await base.OnSavedAsync(bSucceeded);
		}
		
				

 		
		
		/// <summary>
		/// Each current field is passed by ref, so the validator can both check it against its
		/// field metadata and change it in place. Persisted values are not validated.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
								
				rowValidator.ValidateField(
					ref _currentOwnerContactLinkId,
					_tableInfo.OwnerContactLinkId);

							
				rowValidator.ValidateField(
					ref _currentContactId,
					_tableInfo.ContactId);

							
				rowValidator.ValidateField(
					ref _currentRemark,
					_tableInfo.Remark);

							
				rowValidator.ValidateField(
					ref _currentRegistered,
					_tableInfo.Registered);

							
				rowValidator.ValidateField(
					ref _currentRegisteredAssociateId,
					_tableInfo.RegisteredAssociateId);

							
				rowValidator.ValidateField(
					ref _currentUpdated,
					_tableInfo.Updated);

							
				rowValidator.ValidateField(
					ref _currentUpdatedAssociateId,
					_tableInfo.UpdatedAssociateId);

							
				rowValidator.ValidateField(
					ref _currentUpdatedCount,
					_tableInfo.UpdatedCount);

						
 		}



		

		[ExcludeFromCodeCoverage]
		public abstract partial class OwnerContactLinkRowIdxBase
		: IdxBase<OwnerContactLinkTableInfo>
		{
			/// <summary>
			/// These conversions let an index be used wherever a row or a row collection is
			/// expected. Each one calls ToOwnerContactLinkRow or ToOwnerContactLinkRows on the
			/// index.
			/// </summary>
			public static implicit operator OwnerContactLinkRow(OwnerContactLinkRowIdxBase pThis)
			{
			    return pThis.ToOwnerContactLinkRow();
			}

			public static implicit operator OwnerContactLinkRows(OwnerContactLinkRowIdxBase pThis)
			{
			    return pThis.ToOwnerContactLinkRows();
			}

			/// <summary>
			/// Every index is bound to the global owner-contact link table info, which a row then
			/// takes over from it.
			/// </summary>
			protected OwnerContactLinkRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetOwnerContactLinkTableInfo()) {}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public OwnerContactLinkTableInfo OwnerContactLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

	        [CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<OwnerContactLinkRow> ToOwnerContactLinkRowAsync(CancellationToken cancellationToken = default)
			{
				// Loads with no load handler.
				return await ToOwnerContactLinkRowAsync(null, cancellationToken);
			}

	        [CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<OwnerContactLinkRow> ToOwnerContactLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// Passing this index to the constructor gives the row the index's table info.
				// RowLoadAsync then fills the row using the same index.
				OwnerContactLinkRow row = (OwnerContactLinkRow) ZenreTix.Factory.ClassFactory.Create(
					typeof(OwnerContactLinkRow),
					new object[] 
					{
						this		
					});
				
				await row.RowLoadAsync(
					handler, cancellationToken);
						
				return row;
			}

	        [CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<OwnerContactLinkRows> ToOwnerContactLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToOwnerContactLinkRowsAsync(null, cancellationToken);
			}
			
	        [CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<OwnerContactLinkRows> ToOwnerContactLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index and filled by RowsLoadAsync with the
				// optional handler factory.
				OwnerContactLinkRows rows = new OwnerContactLinkRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				
				return rows;
			}
						
		}
		
		[ExcludeFromCodeCoverage]
		public abstract class OwnerContactLinkRowIdx: OwnerContactLinkRowIdxBase
		{	
			protected OwnerContactLinkRowIdx() {}
		}
		
		[ExcludeFromCodeCoverage]
		public class IdxOwnerContactLinkId : OwnerContactLinkRowIdx
		{
			/// <summary>
			/// The key value to search for, fixed when the index is constructed.
			/// </summary>
			private System.Int32   _ownerContactLinkId;

			
			public IdxOwnerContactLinkId( System.Int32   ownerContactLinkId )
			{
				_ownerContactLinkId = ownerContactLinkId;
			}
			
			/// <summary>
			/// Copies the searched key into the row's current key only. The persisted key is
			/// untouched, so the row still counts as new until it is loaded or saved.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				OwnerContactLinkRow row = (OwnerContactLinkRow)baseRow;
				
						row._currentOwnerContactLinkId = _ownerContactLinkId;
			}
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// For example, an index built with 7 gives the restriction OwnerContactLinkId
					// = 7, with 7 passed as a parameter.
					return TableInfo.OwnerContactLinkId.Equal(
						ZenreTix.Data.S.Parameter(_ownerContactLinkId) );
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : OwnerContactLinkRowIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or one of the combine methods is called. The
			/// getters return it through a null-forgiving operator, so an unrestricted search hands
			/// back null.
			/// </summary>
			ZenreTix.Data.SQL.Restriction? _restriction;
			ZenreTix.Data.SQL.OrderBy _orderBy;
			
			public CustomSearch()
			{
				// Starts with an empty order that callers extend through the OrderBy getter; there
				// is no setter for it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Left empty because a free-form restriction has no single key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction!;
				}
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get
				{
					return _restriction!;
				}
				set
				{
					_restriction = value;
				}
			}
			
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// The first call just stores the restriction, and later calls wrap the existing one.
			/// For example, RestrictionAnd(a) followed by RestrictionAnd(b) gives a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Calls combine left to right with no grouping. For example, RestrictionAnd(a), then
			/// RestrictionOr(b), then RestrictionAnd(c) gives a.Or(b).And(c).
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			
		}
	}
}
