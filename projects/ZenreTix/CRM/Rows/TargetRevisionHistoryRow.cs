// *********************************************************************
//        This file is auto generated. Any changes made to this 
//        file will be overwritten the next time it is generated.
// *********************************************************************

using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
		/// <summary>
		/// The copying warning is suppressed for the whole class and all its nested types.
		/// </summary>
		[SuppressMessage("Major Code Smell", "S2365:Properties should not make collection or array copies", Justification = "Can't be changed yet")]
    [ExcludeFromCodeCoverage]
	public class TargetRevisionHistoryRow : TableRowBase
	{
		public override object this[string fieldName] {
			get {
				// Field names are matched case-insensitively and with underscores removed, so
				// "Target_Group_Id" and "TARGETGROUPID" both reach TargetGroupId.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "targetrevisionhistoryid": return TargetRevisionHistoryId;
					case "targetgroupid": return TargetGroupId;
					case "year": return Year;
					case "entitytype": return EntityType;
					case "associateid": return AssociateId;
					case "usergroupid": return UsergroupId;
					case "contactid": return ContactId;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					case "targetassignmentinfoid": return TargetAssignmentInfoId;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set {
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					// The primary key can't be set through the indexer. It changes only through
					// loading, SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
					case "targetrevisionhistoryid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// The value is unboxed with a direct cast, so it must be a boxed value of
					// exactly the property's type. A boxed long or short for an int field throws
					// InvalidCastException, and null throws NullReferenceException.
					case "targetgroupid": TargetGroupId = (int)value; break;
					case "year": Year = (int)value; break;
					case "entitytype": EntityType = (ZenreTix.Data.TargetEntityType)value; break;
					case "associateid": AssociateId = (int)value; break;
					case "usergroupid": UsergroupId = (int)value; break;
					case "contactid": ContactId = (int)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					// UpdatedCount must be passed as a boxed short, not an int.
					case "updatedcount": UpdatedCount = (short)value; break;
					case "targetassignmentinfoid": TargetAssignmentInfoId = (int)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
			/// <summary>
			/// This mirrors the indexer setter, including the refusal to set the primary key.
			/// </summary>
			protected override void InternalSetValue(string fieldName, object value) {
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "targetrevisionhistoryid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "targetgroupid": TargetGroupId = (int)value; break;
					case "year": Year = (int)value; break;
					case "entitytype": EntityType = (ZenreTix.Data.TargetEntityType)value; break;
					case "associateid": AssociateId = (int)value; break;
					case "usergroupid": UsergroupId = (int)value; break;
					case "contactid": ContactId = (int)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "updatedcount": UpdatedCount = (short)value; break;
					case "targetassignmentinfoid": TargetAssignmentInfoId = (int)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are served for a loaded row only when the field belongs to this
			// exact table info object. For a new row, any table info for the same table is
			// accepted. Any other field gets null.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
				
					case "targetrevisionhistoryid":
					// Without read right on the field, the type's zero value is returned instead
					// of the stored one, so callers cannot tell a hidden value from a real 0 or
					// DateTime.MinValue. IsPersistedFieldValueKnown reports that difference.
					return _sentries.FieldRight(_tableInfo.TargetRevisionHistoryId).CanDo(EFieldRight.Read) ? _persistedTargetRevisionHistoryId : (int)0;
					
					case "targetgroupid":
					return _sentries.FieldRight(_tableInfo.TargetGroupId).CanDo(EFieldRight.Read) ? _persistedTargetGroupId : (int)0;
					
					case "year":
					return _sentries.FieldRight(_tableInfo.Year).CanDo(EFieldRight.Read) ? _persistedYear : (int)0;
					
					case "entitytype":
					return _sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read) ? _persistedEntityType : (ZenreTix.Data.TargetEntityType)0;
					
					case "associateid":
					return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : (int)0;
					
					case "usergroupid":
					return _sentries.FieldRight(_tableInfo.UsergroupId).CanDo(EFieldRight.Read) ? _persistedUsergroupId : (int)0;
					
					case "contactid":
					return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : (int)0;
					
					case "registered":
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					
					case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
					
					case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					
					case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
					
					case "updatedcount":
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					
					case "targetassignmentinfoid":
					return _sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).CanDo(EFieldRight.Read) ? _persistedTargetAssignmentInfoId : (int)0;
					
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			// This uses the same table check as GetPersistedFieldValue. The answer is true only
			// when the field is on this row's table and the caller has read right on it.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{				
					case "targetrevisionhistoryid":
					return _sentries.FieldRight(_tableInfo.TargetRevisionHistoryId).CanDo(EFieldRight.Read);
					
					case "targetgroupid":
					return _sentries.FieldRight(_tableInfo.TargetGroupId).CanDo(EFieldRight.Read);
					
					case "year":
					return _sentries.FieldRight(_tableInfo.Year).CanDo(EFieldRight.Read);
					
					case "entitytype":
					return _sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read);
					
					case "associateid":
					return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					
					case "usergroupid":
					return _sentries.FieldRight(_tableInfo.UsergroupId).CanDo(EFieldRight.Read);
					
					case "contactid":
					return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
					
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
					
					case "targetassignmentinfoid":
					return _sentries.FieldRight(_tableInfo.TargetAssignmentInfoId).CanDo(EFieldRight.Read);
					
				default:
					// Unlike GetPersistedFieldValue, an unknown field name here yields false
					// instead of throwing.
					return false;
				}
			}
				return false;		
		}
		
		#region Private
		private TargetRevisionHistoryTableInfo _tableInfo;
		protected int _persistedTargetRevisionHistoryId;
		protected int _persistedTargetGroupId;
		protected int _persistedYear;
		protected ZenreTix.Data.TargetEntityType _persistedEntityType;
		protected int _persistedAssociateId;
		protected int _persistedUsergroupId;
		protected int _persistedContactId;
		protected System.DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _persistedTargetAssignmentInfoId;
		protected int _currentTargetRevisionHistoryId;
		protected int _currentTargetGroupId;
		protected int _currentYear;
		protected ZenreTix.Data.TargetEntityType _currentEntityType;
		protected int _currentAssociateId;
		protected int _currentUsergroupId;
		protected int _currentContactId;
		protected System.DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected int _currentTargetAssignmentInfoId;
		#endregion

		protected internal TargetRevisionHistoryRow(TargetRevisionHistoryRowIdxBase idx)
			: base(idx)
		{
			// A row built from an index takes that index's table info. A row made without one
			// falls back to the shared table info for this table.
			if (idx != null){
				this._tableInfo = ((TargetRevisionHistoryRowIdxBase)idx).TableInfo;
			}
			else {
				this._tableInfo = TablesInfo.GetTargetRevisionHistoryTableInfo();
			}
		}

		/// <summary>
		/// Create a new empty TargetRevisionHistory. The new row is not bound to a table,
		/// so be sure to assign values to all "not null" fields and add the row to the
		/// TargetRevisionHistoryRows collection that defines what table the row is saved to.
		/// </summary>
		public static TargetRevisionHistoryRow CreateNew()
		{
			// The row is built through ClassFactory, so a registered subclass can be returned in
			// place of this type.
			return (TargetRevisionHistoryRow)ClassFactory.Create(typeof(TargetRevisionHistoryRow));
		}

		public static TargetRevisionHistoryRow GetFromReader(SoDataReader reader, TargetRevisionHistoryTableInfo tableInfo) {
			TargetRevisionHistoryRow row = CreateNew();
			// The row is loaded only when the reader holds a key value for this table. Otherwise
			// the empty new row from CreateNew is returned, with IsNew true.
			if (reader[tableInfo.TargetRevisionHistoryId] != null) {
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Create a TargetRevisionHistoryRow object with data from CustomSearch object.
		/// </summary>
		/// <returns>
		/// TargetRevisionHistoryRow
		/// </returns>
		/// <param name="query">CustomSearch</param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<TargetRevisionHistoryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The result comes from the search's single-row build, so per its contract it is empty
			// when zero rows or more than one row match.
			return await query.ToTargetRevisionHistoryRowAsync(cancellationToken);
		}

		/// <summary>
		/// Create a TargetRevisionHistoryRow object with data from the index IdxTargetRevisionHistoryId.
		/// </summary>
		/// <returns>
		/// TargetRevisionHistoryRow
		/// </returns>
		/// <param name="targetRevisionHistoryId">targetRevisionHistoryId</param>
		public static async System.Threading.Tasks.Task<TargetRevisionHistoryRow> GetFromIdxTargetRevisionHistoryIdAsync(int targetRevisionHistoryId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxTargetRevisionHistoryId(targetRevisionHistoryId);
			// The lookup goes through the primary key index, so at most one row can match.
			return await idx.ToTargetRevisionHistoryRowAsync(cancellationToken);
		}




		/// <summary>
		/// Returns the table info object for the table TargetRevisionHistory .
		/// </summary>
		public override TableInfo TableInfo {
			get {
				return _tableInfo;
			}
		}
		/// <summary>
		/// Returns the table info object for the table TargetRevisionHistory .
		/// </summary>
		public TargetRevisionHistoryTableInfo TargetRevisionHistoryTableInfo {
			get {
				return _tableInfo;
			}
		}

		/// <summary>
		/// Asynchronously set default values for this entity according to the given strategy.
		/// </summary>
		/// <param name="strategy">The strategy to be used when setting defaults.</param>
		/// <param name="cancellationToken">Cancellation token</param>
		public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// The actual defaulting is done by RowDefaulter, according to the given strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a string representation of this row.
		/// </summary>
		public override string ToString() {
			string retval = "TargetRevisionHistory ";
			if (IsNew) {
				retval += "[New] ";
			}
			if (IsDirty) {
				retval += "[Dirty] ";
			}
			// The current key is shown, which is 0 for an unsaved row and -1 after SetRowAsNew.
			retval += "(" + TargetRevisionHistoryId.ToString() + ") ";
			return retval;
		}

		protected override Parameter InnerPrimaryKeyValue {
			get {
				// The current key is used, so after SetRowAsNew this parameter carries -1 until a
				// new key is assigned.
				return S.Parameter(Convert.ToInt32(_currentTargetRevisionHistoryId));
			}
		}

		protected override FieldInfo InnerPrimaryKey {
			get {
				return _tableInfo.TargetRevisionHistoryId;
			}
		}


			
		/// <summary>
		/// Returns whether this row should be inserted or updated when saved.
		/// UPDATE TargetRevisionHistory SET [TargetGroupId]=&lt;TargetGroupId, int,&gt;, [Year]=&lt;Year, int,&gt;, [EntityType]=&lt;EntityType, smallint,&gt;, [AssociateId]=&lt;AssociateId, int,&gt;, [UsergroupId]=&lt;UsergroupId, int,&gt;, [ContactId]=&lt;ContactId, int,&gt;, [Registered]=&lt;Registered, datetime,&gt;, [RegisteredAssociateId]=&lt;RegisteredAssociateId, int,&gt;, [Updated]=&lt;Updated, datetime,&gt;, [UpdatedAssociateId]=&lt;UpdatedAssociateId, int,&gt;, [UpdatedCount]=&lt;UpdatedCount, smallint,&gt;, [TargetAssignmentInfoId]=&lt;TargetAssignmentInfoId, int,&gt; WHERE [TargetRevisionHistoryId]=@TargetRevisionHistoryId@.
		/// INSERT INTO TargetRevisionHistory ([TargetRevisionHistoryId], [TargetGroupId], [Year], [EntityType], [AssociateId], [UsergroupId], [ContactId], [Registered], [RegisteredAssociateId], [Updated], [UpdatedAssociateId], [UpdatedCount], [TargetAssignmentInfoId]) VALUES (&lt;TargetRevisionHistoryId, int,&gt;, &lt;TargetGroupId, int,&gt;, &lt;Year, int,&gt;, &lt;EntityType, smallint,&gt;, &lt;AssociateId, int,&gt;, &lt;UsergroupId, int,&gt;, &lt;ContactId, int,&gt;, &lt;Registered, datetime,&gt;, &lt;RegisteredAssociateId, int,&gt;, &lt;Updated, datetime,&gt;, &lt;UpdatedAssociateId, int,&gt;, &lt;UpdatedCount, smallint,&gt;, &lt;TargetAssignmentInfoId, int,&gt;)
		/// </summary>
		public override bool IsNew {
			get {
				// A row counts as new exactly when no persisted key has been loaded or saved, so a
				// key of 0 always means INSERT and any other value means UPDATE. SetRowAsNew
				// relies on this by clearing only the persisted key.
				return _persistedTargetRevisionHistoryId == 0;
			}
		}

		/// <summary>
		/// This method will set the row to be a new row which means that the next time the method Update is called
		/// then an SQL INSERT will be generated instead of an SQL UPDATE command. This can be useful if you want to
		/// copy a row and save it as a new row.
		/// </summary>
		public override void SetRowAsNew() {
			// Clearing the persisted key makes IsNew true, so the next save issues an INSERT with
			// the current values of every other field.
			_persistedTargetRevisionHistoryId = 0;
			// A current key of -1 differs from the persisted 0, so IsDirty stays true even when no
			// other field has changed, and the row is still picked up for saving.
			_currentTargetRevisionHistoryId = -1;
		}

		/// <summary>
		/// Returns whether the row is dirty or not.
		/// </summary>
		public override bool IsDirty {
			get {
				// Every field is compared between its current and persisted copy, including the
				// primary key. A row fresh from CreateNew has all pairs at their defaults and is
				// not dirty until a field is set.
				return _currentTargetRevisionHistoryId != _persistedTargetRevisionHistoryId || _currentTargetGroupId != _persistedTargetGroupId || _currentYear != _persistedYear || _currentEntityType != _persistedEntityType || _currentAssociateId != _persistedAssociateId || _currentUsergroupId != _persistedUsergroupId || _currentContactId != _persistedContactId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount || _currentTargetAssignmentInfoId != _persistedTargetAssignmentInfoId;
			}
		}
		/// <summary>
		/// Inner property for returning the field/value pairs for those fields
		/// that should be updated in an SQL UPDATE statement.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				var col = new ArgumentParameterCollection();

				// A new row sends every column, so the INSERT fills all thirteen fields, including
				// zeros and DateTime.MinValue. An existing row sends only the columns whose
				// current value differs from the persisted one.
				if(IsNew) {
					col[_tableInfo.TargetRevisionHistoryId] = S.Parameter(_currentTargetRevisionHistoryId);
					col[_tableInfo.TargetGroupId] = S.Parameter(_currentTargetGroupId);
					col[_tableInfo.Year] = S.Parameter(_currentYear);
					// EntityType is stored as smallint, so the enum is cast to short. The extra
					// flag forces the value to be written even when it is 0.
					col[_tableInfo.EntityType] = S.Parameter((short)_currentEntityType, true); // Overrides the value stored in the database, even if the value is 0.
					col[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					col[_tableInfo.UsergroupId] = S.Parameter(_currentUsergroupId);
					col[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is a smallint counter. The flag writes it even when it is 0.
					col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true); // Overrides the value stored in the database, even if the value is 0.
					col[_tableInfo.TargetAssignmentInfoId] = S.Parameter(_currentTargetAssignmentInfoId);
				} else {
					// An UPDATE is keyed on the persisted primary key. A changed current key on an
					// existing row is refused here rather than written as a column, so the WHERE
					// clause and the row identity can't drift apart.
					if (_currentTargetRevisionHistoryId != _persistedTargetRevisionHistoryId) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TargetRevisionHistory.TargetRevisionHistoryId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentTargetGroupId != _persistedTargetGroupId) {
						col[_tableInfo.TargetGroupId] = S.Parameter(_currentTargetGroupId);
					}
					if (_currentYear != _persistedYear) {
						col[_tableInfo.Year] = S.Parameter(_currentYear);
					}
					if (_currentEntityType != _persistedEntityType) {
						col[_tableInfo.EntityType] = S.Parameter((short)_currentEntityType, true); // Overrides the value stored in the database, even if the value is 0.
					}
					if (_currentAssociateId != _persistedAssociateId) {
						col[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					}
					if (_currentUsergroupId != _persistedUsergroupId) {
						col[_tableInfo.UsergroupId] = S.Parameter(_currentUsergroupId);
					}
					if (_currentContactId != _persistedContactId) {
						col[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					}
					if (_currentRegistered != _persistedRegistered) {
						col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
						col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated) {
						col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
						col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount) {
						col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true); // Overrides the value stored in the database, even if the value is 0.
					}
					if (_currentTargetAssignmentInfoId != _persistedTargetAssignmentInfoId) {
						col[_tableInfo.TargetAssignmentInfoId] = S.Parameter(_currentTargetAssignmentInfoId);
					}
				}

				return col;
			}
		}
		
		/// <summary>
		/// Get the value of the field TargetRevisionHistory . TargetRevisionHistoryId. 
		/// An sequentially incremented unique ID. This column is the primary key of the TargetRevisionHistory table.
		/// </summary>
		public virtual int TargetRevisionHistoryId {
			get {
				return _currentTargetRevisionHistoryId;
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . TargetGroupId. 
		/// Reference to target group table.
		/// </summary>
		public virtual int TargetGroupId {
			get {
				return _currentTargetGroupId;
			}
		
			set {
				// The value is assigned only when it differs. Dirtiness comes from comparing it
				// with the persisted copy, so setting a field back to its loaded value makes it
				// clean again.
				if (_currentTargetGroupId != value) {
					_currentTargetGroupId = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . Year. 
		/// The year the target is set for.
		/// </summary>
		public virtual int Year {
			get {
				return _currentYear;
			}
		
			set {
				if (_currentYear != value) {
					_currentYear = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . EntityType. 
		/// Entity type to set target for.
		/// </summary>
		public virtual ZenreTix.Data.TargetEntityType EntityType {
			get {
				return _currentEntityType;
			}
		
			set {
				if (_currentEntityType != value) {
					_currentEntityType = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . AssociateId. 
		/// Reference to associate table. Set to 0 if entity type is not associate.
		/// </summary>
		public virtual int AssociateId {
			get {
				return _currentAssociateId;
			}
		
			set {
				if (_currentAssociateId != value) {
					_currentAssociateId = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . UsergroupId. 
		/// Reference to usergroup table. Set to 0 if entity type is not usergroup.
		/// </summary>
		public virtual int UsergroupId {
			get {
				return _currentUsergroupId;
			}
		
			set {
				if (_currentUsergroupId != value) {
					_currentUsergroupId = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . ContactId. 
		/// Reference to contact table. Set to 0 if entity type is not person.
		/// </summary>
		public virtual int ContactId {
			get {
				return _currentContactId;
			}
		
			set {
				if (_currentContactId != value) {
					_currentContactId = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . Registered. 
		/// Date and time of registration for a target.
		/// </summary>
		public virtual System.DateTime Registered {
			get {
				return _currentRegistered;
			}
		
			set {
				if (_currentRegistered != value) {
					_currentRegistered = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . RegisteredAssociateId. 
		/// Reference to associate table. Set to associate id of the creator of the row.
		/// </summary>
		public virtual int RegisteredAssociateId {
			get {
				return _currentRegisteredAssociateId;
			}
		
			set {
				if (_currentRegisteredAssociateId != value) {
					_currentRegisteredAssociateId = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . Updated. 
		/// Date and time of last update.
		/// </summary>
		public virtual System.DateTime Updated {
			get {
				return _currentUpdated;
			}
		
			set {
				if (_currentUpdated != value) {
					_currentUpdated = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . UpdatedAssociateId. 
		/// Reference to associate table. Set to associate id of the updater of the row.
		/// </summary>
		public virtual int UpdatedAssociateId {
			get {
				return _currentUpdatedAssociateId;
			}
		
			set {
				if (_currentUpdatedAssociateId != value) {
					_currentUpdatedAssociateId = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . UpdatedCount. 
		/// Counter incremented on each update of a target row.
		/// </summary>
		public virtual short UpdatedCount {
			get {
				return _currentUpdatedCount;
			}
		
			set {
				if (_currentUpdatedCount != value) {
					_currentUpdatedCount = value;
				}
			}
		
		}
		/// <summary>
		/// Get or set the value of the field TargetRevisionHistory . TargetAssignmentInfoId. 
		/// Reference to target assignment info table.
		/// </summary>
		public virtual int TargetAssignmentInfoId {
			get {
				return _currentTargetAssignmentInfoId;
			}
		
			set {
				if (_currentTargetAssignmentInfoId != value) {
					_currentTargetAssignmentInfoId = value;
				}
			}
		
		}


#region Methods


		protected override void Reset() {
			_currentTargetRevisionHistoryId = _persistedTargetRevisionHistoryId;
			_currentTargetGroupId = _persistedTargetGroupId;
			_currentYear = _persistedYear;
			_currentEntityType = _persistedEntityType;
			_currentAssociateId = _persistedAssociateId;
			_currentUsergroupId = _persistedUsergroupId;
			_currentContactId = _persistedContactId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentTargetAssignmentInfoId = _persistedTargetAssignmentInfoId;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			this._tableInfo = (TargetRevisionHistoryTableInfo)tableInfo;
			// The casts are exact unboxing: the reader must return int, short and DateTime for
			// these columns. A DBNull or a widened type throws InvalidCastException here.
			_persistedTargetRevisionHistoryId = (int)reader[_tableInfo.TargetRevisionHistoryId];
			_persistedTargetGroupId = (int)reader[_tableInfo.TargetGroupId];
			_persistedYear = (int)reader[_tableInfo.Year];
			// EntityType arrives as a boxed short and has to be unboxed as short before it is
			// converted to the enum. A direct enum unbox of the boxed value would throw.
			_persistedEntityType = (ZenreTix.Data.TargetEntityType)(short)reader[_tableInfo.EntityType];
			_persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			_persistedUsergroupId = (int)reader[_tableInfo.UsergroupId];
			_persistedContactId = (int)reader[_tableInfo.ContactId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedTargetAssignmentInfoId = (int)reader[_tableInfo.TargetAssignmentInfoId];

			// Reset copies the freshly loaded persisted values into the current ones, so a row
			// loaded from the reader starts out not dirty.
			Reset();
		}

		/// <summary>
		/// Only the current key is set. The persisted key stays as it was until OnSavedAsync copies
		/// it after a successful save.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey) {
			_currentTargetRevisionHistoryId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave) {
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) {
			if (bSucceeded) {
				// Persisted values are refreshed only when SqlType is its default or IsUpdate.
				// After a successful save the current values become the baseline, so IsDirty turns
				// false and a loaded key makes IsNew false.
				if (this.SqlType == default(SqlType) || this.SqlType == SqlType.IsUpdate) {
					_persistedTargetRevisionHistoryId = _currentTargetRevisionHistoryId;
					_persistedTargetGroupId = _currentTargetGroupId;
					_persistedYear = _currentYear;
					_persistedEntityType = _currentEntityType;
					_persistedAssociateId = _currentAssociateId;
					_persistedUsergroupId = _currentUsergroupId;
					_persistedContactId = _currentContactId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedTargetAssignmentInfoId = _currentTargetAssignmentInfoId;
				}
			}
			// The base save hook runs after the persisted copies are updated, so it already sees
			// the row in its saved state.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator) {
			// Each field is passed by reference, so the validator may rewrite the current value,
			// and that in turn can change IsDirty and the saved columns.
			rowValidator.ValidateField(ref _currentTargetRevisionHistoryId, _tableInfo.TargetRevisionHistoryId);
			rowValidator.ValidateField(ref _currentTargetGroupId, _tableInfo.TargetGroupId);
			rowValidator.ValidateField(ref _currentYear, _tableInfo.Year);
			rowValidator.ValidateField(ref _currentEntityType, _tableInfo.EntityType);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentUsergroupId, _tableInfo.UsergroupId);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentTargetAssignmentInfoId, _tableInfo.TargetAssignmentInfoId);
		}



		/// <returns>
		/// TargetRevisionHistoryRow
		/// </returns>
		public static TargetRevisionHistoryRow GetFromCustomSearch(ZenreTix.CRM.Rows.TargetRevisionHistoryRow.CustomSearch query)
		{
			return query.ToTargetRevisionHistoryRow();
		}

#endregion Methods

#region Nested classes
		
		/// <summary>
		/// Base class for index rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TargetRevisionHistoryRowIdxBase : IdxBase<TargetRevisionHistoryTableInfo> {
			public static implicit operator TargetRevisionHistoryRow(TargetRevisionHistoryRowIdxBase pThis)
			{
			    return pThis.ToTargetRevisionHistoryRow();
			}

			public static implicit operator TargetRevisionHistoryRows(TargetRevisionHistoryRowIdxBase pThis)
			{
			    return pThis.ToTargetRevisionHistoryRows();
			}

			/// <summary>
			/// Every index uses the shared table info for this table, so rows built from an index
			/// share that object. This matters for the field.Parent equality check in
			/// GetPersistedFieldValue.
			/// </summary>
			protected TargetRevisionHistoryRowIdxBase() : base(TablesInfo.GetTargetRevisionHistoryTableInfo()) {
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public TargetRevisionHistoryTableInfo TargetRevisionHistoryTableInfo {
				get {
					return this.TableInfo;
				}
			}

			/// <summary>
			/// Asynchronously build a TargetRevisionHistoryRow object from this index object.
			/// </summary>
			/// <returns>
			/// TargetRevisionHistoryRow or null if 0, or more than 1 rows were found in the database
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TargetRevisionHistoryRow> ToTargetRevisionHistoryRowAsync(CancellationToken cancellationToken = default) {
				return await ToTargetRevisionHistoryRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Asynchronously build a TargetRevisionHistoryRow object from this index object, with all its data populated.
			/// </summary>
			/// <returns>
			/// TargetRevisionHistoryRow or null if 0, or more than 1 rows were found in the database
			/// </returns>
			/// <param name="handler">Custom logic to determine when the row should be loaded, and what the resulting instance should be.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TargetRevisionHistoryRow> ToTargetRevisionHistoryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
				// The index is passed to the row constructor, which takes its table info from it.
				// RowLoad then uses the index to fetch the data.
				var row = (TargetRevisionHistoryRow)ClassFactory.Create(typeof(TargetRevisionHistoryRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Asynchronously build a TargetRevisionHistoryRows object from this index object.
			/// </summary>
			/// <returns>
			/// TargetRevisionHistoryRows or null 
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TargetRevisionHistoryRows> ToTargetRevisionHistoryRowsAsync(CancellationToken cancellationToken = default) {
				return await ToTargetRevisionHistoryRowsAsync(null, cancellationToken);
			}
			/// <summary>
			/// Asynchronously build a TargetRevisionHistoryRows object from this index object, with all its data populated.
			/// </summary>
			/// <returns>
			/// TargetRevisionHistoryRows or null
			/// </returns>
			/// <param name="tableRowHandlerFactory">Custom logic to determine when the rows should be loaded, and what the resulting instances should be.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TargetRevisionHistoryRows> ToTargetRevisionHistoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
				// The collection keeps this index as its source, so its restriction and order
				// decide which rows get loaded.
				var rows = new TargetRevisionHistoryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}



			/// <summary>
			/// Build a TargetRevisionHistoryRow object from this index object.
			/// </summary>
			/// <returns>
			/// TargetRevisionHistoryRow or null if 0, or more than 1 rows were found in the database
			/// </returns>
			public TargetRevisionHistoryRow ToTargetRevisionHistoryRow() {
			return ToTargetRevisionHistoryRow(null);
			}

			/// <summary>
			/// Build a TargetRevisionHistoryRow object from this index object, with all its data populated.
			/// </summary>
			/// <returns>
			/// TargetRevisionHistoryRow or null if 0, or more than 1 rows were found in the database
			/// </returns>
			/// <param name="handler">Custom logic to determine when the row should be loaded, and what the resulting instance should be.</param>
			public TargetRevisionHistoryRow ToTargetRevisionHistoryRow(ITableRowLoadHandler handler) {
				var row = (TargetRevisionHistoryRow)ClassFactory.Create(typeof(TargetRevisionHistoryRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Build a TargetRevisionHistoryRows object from this index object.
			/// </summary>
			/// <returns>
			/// TargetRevisionHistoryRows or null 
			/// </returns>
			public TargetRevisionHistoryRows ToTargetRevisionHistoryRows() {
				return ToTargetRevisionHistoryRows(null);
			}
			/// <summary>
			/// Build a TargetRevisionHistoryRows object from this index object, with all its data populated.
			/// </summary>
			/// <returns>
			/// TargetRevisionHistoryRows or null
			/// </returns>
			/// <param name="tableRowHandlerFactory">Custom logic to determine when the rows should be loaded, and what the resulting instances should be.</param>
			public TargetRevisionHistoryRows ToTargetRevisionHistoryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				var rows = new TargetRevisionHistoryRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		} // TargetRevisionHistoryRowIdxBase

		[ExcludeFromCodeCoverage]
		public abstract class TargetRevisionHistoryRowIdx : TargetRevisionHistoryRowIdxBase {
			protected TargetRevisionHistoryRowIdx() {
			}
		}
			
	/// <summary>
	/// An index class for retrieving instances of class TargetRevisionHistoryRow using the index TargetRevisionHistoryId .
	/// </summary>
	[ExcludeFromCodeCoverage]
   	public class IdxTargetRevisionHistoryId : TargetRevisionHistoryRowIdx
   	{
   		private int _targetRevisionHistoryId;

   		public IdxTargetRevisionHistoryId(int targetRevisionHistoryId) {
			this._targetRevisionHistoryId = targetRevisionHistoryId;
   		}

		/// <summary>
		/// The searched key is written into the current key of the row being loaded.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow) {
			((TargetRevisionHistoryRow)baseRow)._currentTargetRevisionHistoryId = _targetRevisionHistoryId;
		}
				
		protected override Restriction InnerRestriction {
			get {
				// The restriction matches a single primary key value, so at most one row can
				// match.
				return TableInfo.TargetRevisionHistoryId.Equal(S.Parameter(_targetRevisionHistoryId));
			}
		}

	} // TargetRevisionHistoryRow.IdxTargetRevisionHistoryId
	
		/// <summary>
		/// Class for filtering and sorting query results for TargetRevisionHistoryRow.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TargetRevisionHistoryRowIdx {
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch() {
				// The order by starts out empty and can be changed only through the OrderBy
				// getter, never replaced.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}
				/// <summary>
				/// A custom search has no key to copy into the row, so UpdateRow does nothing.
				/// </summary>
				public override void UpdateRow(TableRowBase row) {
				//No fields under a one to one relationship are marked TailorIncludeFieldInEntityPrimaryKeySearch
			}


			protected override Restriction InnerRestriction {
				get {
					// The restriction stays null until one is set or combined in, and is handed
					// over as it is.
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy {
				get {
					return _orderBy;
				}
			}


				/// <summary>
				/// Access or set the restriction used to search in the database.
				/// </summary>
				public ZenreTix.Data.SQL.Restriction Restriction {
					get {
						return _restriction;
					}
				
					set {
						_restriction = value;
					}
				
				}

				/// <summary>
				/// Access the order by clause used in the search.
				/// </summary>
				public ZenreTix.Data.SQL.OrderBy OrderBy {
					get {
						return _orderBy;
					}
				}
				
				/// <summary>
				/// <para>Modify the restriction clause used in the search by applying
				/// a logical AND with the specified predicate as right hand side.</para>
				/// </summary>
				public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
					// The first predicate becomes the restriction as it stands, so starting with
					// RestrictionAnd or RestrictionOr gives the same result.
					if (_restriction == null) {
						_restriction = rightHandSide;
						return;
					}
					// Each call wraps what was there before, so A, then And B, then Or C gives (A
					// AND B) OR C. The grouping follows call order, not operator precedence.
					_restriction = _restriction.And(rightHandSide);
				}

				/// <summary>
				/// <para>Modify the restriction clause used in the search by applying
				/// a logical OR with the specified predicate as right hand side.</para>
				/// </summary>
				public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
					// As with RestrictionAnd, an empty restriction is simply replaced by the given
					// predicate.
					if (_restriction == null) {
						_restriction = rightHandSide;
						return;
					}
					_restriction = _restriction.Or(rightHandSide);
				}
		} //TargetRevisionHistoryRow.CustomSearch
#endregion Nested classes
	}
}
