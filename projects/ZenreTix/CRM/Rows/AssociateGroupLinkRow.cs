#pragma warning disable 1591
// ReSharper disable InconsistentNaming, RedundantNameQualifier

using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Analysis;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Collections;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows {

	/// <summary>
	/// Represents a DataRow for the AssociateGroupLink table.
	///
	/// Generated source: TableRow.cs.tt
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AssociateGroupLinkRow :  TableRowBase {

		private ZenreTix.CRM.Data.AssociateGroupLinkTableInfo _tableInfo;
		#region Fields (persisted)

		
		/// <summary>
		/// Committed (persisted) value of the AssociategrouplinkId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _persistedAssociategrouplinkId;
		
		/// <summary>
		/// Committed (persisted) value of the AssociateId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _persistedAssociateId;
		
		/// <summary>
		/// Committed (persisted) value of the GroupId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _persistedGroupId;
		
		/// <summary>
		/// Committed (persisted) value of the RegisteredAssociateId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _persistedRegisteredAssociateId;
		
		/// <summary>
		/// Committed (persisted) value of the UpdatedAssociateId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _persistedUpdatedAssociateId;
		
		/// <summary>
		/// Committed (persisted) value of the UpdatedCount field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected short _persistedUpdatedCount;

		#endregion Fields (persisted)

		#region Fields (current)
		
		
		/// <summary>
		/// Current value of the AssociategrouplinkId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _currentAssociategrouplinkId;
		
		/// <summary>
		/// Current value of the AssociateId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _currentAssociateId;
		
		/// <summary>
		/// Current value of the GroupId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _currentGroupId;
		
		/// <summary>
		/// Current value of the RegisteredAssociateId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _currentRegisteredAssociateId;
		
		/// <summary>
		/// Current value of the UpdatedAssociateId field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected int _currentUpdatedAssociateId;
		
		/// <summary>
		/// Current value of the UpdatedCount field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected short _currentUpdatedCount;

		#endregion Fields (current)
		#region Properties (indexers)

		
		/// <summary>
		/// Gets or sets field value specified by field name.
		///
		/// Generated source: TableRow.FieldPropertyModelIndexer.cs.ttinclude
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override object this[string fieldName] {

			get { 
				// Field names are matched case-insensitively with underscores removed, so
				// "Group_Id", "GROUPID" and "groupid" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) { 
					case "associategrouplinkid": 
						return this.@AssociategrouplinkId;
					
					case "associateid": 
						return this.@AssociateId;
					
					case "groupid": 
						return this.@GroupId;
					
					case "registered": 
						return this.@Registered;
					
					case "registeredassociateid": 
						return this.@RegisteredAssociateId;
					
					case "updated": 
						return this.@Updated;
					
					case "updatedassociateid": 
						return this.@UpdatedAssociateId;
					
					case "updatedcount": 
						return this.@UpdatedCount;
					
					default: 
						throw new ArgumentException("Unknown field: " + fieldName);
					}
				}
			
			set { 
				// Values are unboxed with a direct cast, so the boxed type must match exactly; a
				// boxed long or an int for UpdatedCount throws InvalidCastException instead of
				// converting.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) { 
					case "associategrouplinkid": 
						// The primary key cannot be set by name; it only changes through
						// SetPrimaryKey, an Idx UpdateRow or loading from a reader.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					
					case "associateid": 
						// Goes through the AssociateId property, so setting this field by name
						// also replaces GroupId with the user's default group.
						this.@AssociateId = (int) value; 
						break;
					
					case "groupid": 
						this.@GroupId = (int) value; 
						break;
					
					case "registered": 
						this.@Registered = (System.DateTime) value; 
						break;
					
					case "registeredassociateid": 
						this.@RegisteredAssociateId = (int) value; 
						break;
					
					case "updated": 
						this.@Updated = (System.DateTime) value; 
						break;
					
					case "updatedassociateid": 
						this.@UpdatedAssociateId = (int) value; 
						break;
					
					case "updatedcount": 
						this.@UpdatedCount = (short) value; 
						break;
					
					default: 
						throw new ArgumentException("Unknown field: " + fieldName);
					}
				}
			}

		/// <summary>
		/// Generated source: TableRow._baseRow._internalSetValue.ttinclude
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			// Same normalisation and exact-type casts as the indexer setter; a write to the
			// primary key throws here too.
			switch (fieldName.ToLowerInvariant().Replace("_", "")) { 
				case "associategrouplinkid": 
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "associateid":
					this.AssociateId = ((int)value);
					break;
				case "groupid":
					this.GroupId = ((int)value);
					break;
				case "registered":
					this.Registered = ((System.DateTime)value);
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = ((int)value);
					break;
				case "updated":
					this.Updated = ((System.DateTime)value);
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = ((int)value);
					break;
				case "updatedcount":
					this.UpdatedCount = ((short)value);
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		#endregion Properties (indexers)

		#region Methods (internal)

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
			// A saved row only answers for fields whose parent is this exact table info instance,
			// while a new row accepts any field of the same table. Fields of other tables fall
			// through to null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) { 
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					case "associategrouplinkid": 
						// Without read rights on the field the caller gets the type's default (0
						// or DateTime.MinValue) rather than the stored value, so a zero here does
						// not prove the column is zero.
						return _sentries.FieldRight(_tableInfo.AssociategrouplinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedAssociategrouplinkId : default(int);
					
					case "associateid": 
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedAssociateId : default(int);
					
					case "groupid": 
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedGroupId : default(int);
					
					case "registered": 
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedRegistered : default(System.DateTime);
					
					case "registeredassociateid": 
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedRegisteredAssociateId : default(int);
					
					case "updated": 
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedUpdated : default(System.DateTime);
					
					case "updatedassociateid": 
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedUpdatedAssociateId : default(int);
					
					case "updatedcount": 
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedUpdatedCount : default(short);
					
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Reached for fields of another table, and for fields of this table in a saved row
			// when the field comes from a different table info instance.
			return null;
		}

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
			// Uses the same table test as GetPersistedFieldValue, so both methods agree on when a
			// persisted value is visible.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) { 
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					case "associategrouplinkid": 
						return _sentries.FieldRight(_tableInfo.AssociategrouplinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						
					case "associateid": 
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						
					case "groupid": 
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						
					case "registered": 
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						
					case "registeredassociateid": 
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						
					case "updated": 
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						
					case "updatedassociateid": 
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
						
					case "updatedcount": 
						// An unknown field name leaves the switch without a match and returns
						// false, unlike GetPersistedFieldValue, which throws for it.
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					}
			}
			return false;
		}

		#endregion Methods (internal)

		#region Fields (persisted)

		
		/// <summary>
		/// Committed (persisted) value of the Registered field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		
		/// <summary>
		/// Committed (persisted) value of the Updated field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;


		#endregion Fields (persisted)

		#region Fields (current)
		
		
		/// <summary>
		/// Current value of the Registered field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		
		/// <summary>
		/// Current value of the Updated field.
		///
		/// Generated source: TableRow.FieldPropertyModelDataMemberDeclaration.cs.ttinclude
		/// </summary>
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;


		#endregion Fields (current)

		#region Constructors

		/// <summary>
		/// Generated source: TableRow._constructors.ttinclude
		/// Initializes a new instance of the <see cref="AssociateGroupLinkRow"/> class.
		///
		/// This initialization is used by common code.
		///
		/// Example:
		///
		///     AssociateGroupLinkRow row = AssociateGroupLinkRow.CreateNew();
		///
		/// </summary>
		protected internal AssociateGroupLinkRow(AssociateGroupLinkRowIdxBase idx) : base(idx) {
			// A null idx falls back to the shared table info, so rows made by CreateNew still have
			// field metadata.
			if (idx != null) {
				this._tableInfo = idx.TableInfo;
			} else { 
				this._tableInfo = ZenreTix.Data.TablesInfo.GetAssociateGroupLinkTableInfo();
			}
		}

		/// <summary>
		/// Generated source: TableRow.CreateNew.cs.ttinclude
		/// Creates a new AssociateGroupLinkRow subclassed implementation.
		///
		/// Example:
		/// 
		///     AssociateGroupLinkRow row = AssociateGroupLinkRow.CreateNew();
		///
		/// </summary>
		public static new AssociateGroupLinkRow CreateNew() {
			return (AssociateGroupLinkRow) ZenreTix.Factory.ClassFactory.Create(typeof(AssociateGroupLinkRow));
		}

		/// <summary>
		/// Generated source: TableRow.FillFromReader.cs.ttinclude
		/// Load a filled AssociateGroupLinkRow subclassed implementation from a SoDataReader at its current position.
		///
		/// Example:
		///
		///     using (AssociateGroupLinkRow.CustomSearch query = new AssociateGroupLinkRow.CustomSearch()) {
		///        using (ZenreTix.Data.SoDataReader reader = adoSession.CreateSoDataReader(query)) {
		///           while (reader.NextRow()) { 
		///              AssociateGroupLinkRow row = AssociateGroupLinkRow.GetFromReader(reader, null);
		///           }
		///        }
		///     }
		///
		/// </summary>
		public static new AssociateGroupLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.AssociateGroupLinkTableInfo tableInfo) {
			AssociateGroupLinkRow row = AssociateGroupLinkRow.CreateNew();
			if (tableInfo == null) {
				tableInfo = ZenreTix.Data.TablesInfo.GetAssociateGroupLinkTableInfo();
			}
			// When the reader holds no primary key for this table, for example on an outer join
			// with no match, the row is returned new and empty rather than loaded.
			if (reader[tableInfo.AssociategrouplinkId] != null) {
				row.Load(reader, tableInfo);
			}
			return row;
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async Task<AssociateGroupLinkRow> GetFromCustomSearchAsync(AssociateGroupLinkRow.CustomSearch query, CancellationToken cancellationToken = default) { 
			return await query.ToAssociateGroupLinkRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// 
		/// 'Convenience' static factory method for constructing the row from begin given the provided parameters.
		///
		/// Returns the constructed row, null if could not be found.
		/// 
		/// Generated source: TableRow.cs.IdxStaticFromDbTableRowLoad.ttinclude
		/// </summary>		
		public static async Task<AssociateGroupLinkRow> GetFromIdxAssociategrouplinkIdAsync(int associategrouplinkId, CancellationToken cancellationToken = default) {
			AssociateGroupLinkRow.IdxAssociategrouplinkId query = new AssociateGroupLinkRow.IdxAssociategrouplinkId(associategrouplinkId);
			return await query.ToAssociateGroupLinkRowAsync(cancellationToken);
		}

		
		/// <summary>
		/// The table info instance associated with this row instance.
		///
		/// Example:
		///
		///     if (tableRow.TableInfo.Name == NameOfTable.Associate) {
		///     }
		///
		/// Generated source: TableRow.ImplicitTableInfo.ttinclude
		///
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo {
			get { 
				return this._tableInfo; 
			}
		}

		/// <summary>
		/// Generated source: TableRow.ExplicitTableInfo.ttinclude
		///
		/// The table info instance associated with this row instance.
		///
		/// Example:
		///
		///     if (associateGroupLinkRow.AssociateGroupLinkTableInfo.Name == NameOfTable.Associate) {
		///     }
		///
		/// </summary>
		public ZenreTix.CRM.Data.AssociateGroupLinkTableInfo AssociateGroupLinkTableInfo {
			get { 
				return this._tableInfo; 
			}
		}

		/// <summary>
		/// Generated source: TableRow.SetDefaultsAsync.cs.ttinclude
		/// Initializes a new AssociateGroupLinkRow subclassed implementation to a state that is appropriate for
		/// an INSERT SQL operation.
		///
		/// The DefaulterStrategy specifies the kind of defaulting (fixed or otherwise).
		///
		/// Example:
		///
		///     AssociateGroupLinkRow row = AssociateGroupLinkRow.CreateNew();
		///     row.SetDefaults();
		///
		///     row.Commit();
		///
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) { 
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Generated source: TableRow.ToString.cs.ttinclude
		/// Returns the name and the primary key of the table associated with this row.
		/// </summary>
		public override string ToString() {
			var text = "AssociateGroupLink ";
			if (IsNew)
				text += "[New] ";
			if (IsDirty)
				text += "[Dirty] ";
			// For a new row this shows the current key, which is -1 after SetRowAsNew and 0 on a
			// fresh row.
			text += "(" + this.AssociategrouplinkId.ToString() + ") ";
			return text;
		}

		#endregion Constructors

		#region SoRow subclassing

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
			get { 
				// The current key is used, so an Idx-loaded row queries by the key that UpdateRow
				// placed in the current field.
				return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(this._currentAssociategrouplinkId)); 
				}
			}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
			get { 
				return _tableInfo.AssociategrouplinkId; 
			}
		}

		public override bool IsNew {
			get { 
				// A persisted key of 0 marks a new row; a stored row with key 0 would be treated
				// as new and inserted again.
				return (_persistedAssociategrouplinkId == 0);
			}
		}

		public override void SetRowAsNew()
		{
			// Persisted 0 makes IsNew true, and current -1 keeps the row dirty because -1 differs
			// from 0, so it is inserted on the next save.
			this._persistedAssociategrouplinkId = 0;
			this._currentAssociategrouplinkId = -1;
		}

		public override bool IsDirty {
			get { 
				// Dirty means any current value differs from its persisted copy. The primary key
				// counts too, so a new row with key -1 is always dirty.
				return _currentAssociategrouplinkId != _persistedAssociategrouplinkId
				 || _currentAssociateId != _persistedAssociateId
				 || _currentGroupId != _persistedGroupId
				 || _currentRegistered != _persistedRegistered
				 || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				 || _currentUpdated != _persistedUpdated
				 || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				 || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
			get { 
				ZenreTix.Data.SQL.ArgumentParameterCollection fvPairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				// An insert sends every column, including the current primary key value.
				if (this.IsNew) {
					fvPairs[_tableInfo.AssociategrouplinkId] = ZenreTix.Data.S.Parameter(this._currentAssociategrouplinkId);
					fvPairs[_tableInfo.AssociateId] = ZenreTix.Data.S.Parameter(this._currentAssociateId);
					fvPairs[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(this._currentGroupId);
					fvPairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
					fvPairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
					fvPairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
					fvPairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
					// UpdatedCount alone is passed an extra true flag, on both the insert and the
					// update path.
					fvPairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);

				} else {
					// An update must target the loaded key. Changing the key of a saved row, for
					// example through SetPrimaryKey, makes saving throw here.
					if (this._currentAssociategrouplinkId != this._persistedAssociategrouplinkId) {
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. AssociateGroupLink.AssociategrouplinkId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns go into an update; an unchanged row gives an empty
					// collection.
					if (this._currentAssociateId != this._persistedAssociateId) {
						fvPairs[_tableInfo.AssociateId] = ZenreTix.Data.S.Parameter(this._currentAssociateId);
					}
					if (this._currentGroupId != this._persistedGroupId) {
						fvPairs[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(this._currentGroupId);
					}
					if (this._currentRegistered != this._persistedRegistered) {
						fvPairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
					}
					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) {
						fvPairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
					}
					if (this._currentUpdated != this._persistedUpdated) {
						fvPairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
					}
					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) {
						fvPairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
					}
					if (this._currentUpdatedCount != this._persistedUpdatedCount) {
						fvPairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
					}
				}
			return fvPairs;
			}
		}

		#endregion SoRow subclassing

		#region Properties

		
		/// <summary>
		/// Generated source: AbstractProperty.ttinclude
		/// Retrieves the value of the AssociateGroupLinkId database column being mapped.
		/// </summary>
		public virtual int AssociategrouplinkId {
			get { 
						return this._currentAssociategrouplinkId; 
			} 
		}
		
		/// <summary>
		/// Generated source: AbstractProperty.ttinclude
		/// Retrieves or modifies the value of the AssociateId database column being mapped.
		/// </summary>
		public virtual int AssociateId {
			get { 
						return this._currentAssociateId; 				
			} 
			set { 
					// The default group is looked up only when the user actually changes, so
					// assigning the same AssociateId keeps a GroupId set by hand.
					if (this._currentAssociateId != value) {
						// Set AssociateId before GroupId; setting GroupId first would be
						// overwritten by the user's default group.
						this._currentAssociateId = value; 

						// Sets the users default group right as well. 
						GroupId = ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<ZenreTix.CRM.Security.UserGroupCache>().GetDefaultUserGroup(value);
					}
			} 
		}
		
		/// <summary>
		/// Generated source: AbstractProperty.ttinclude
		/// Retrieves or modifies the value of the GroupId database column being mapped.
		/// </summary>
		public virtual int GroupId {
			get { 
						return this._currentGroupId; 				
			} 
			set { 
					if (this._currentGroupId != value) {
						this._currentGroupId = value; 
					}
			} 
		}
		
		/// <summary>
		/// Generated source: AbstractProperty.ttinclude
		/// Retrieves or modifies the value of the Registered database column being mapped.
		/// </summary>
		public virtual System.DateTime Registered {
			get { 
						return this._currentRegistered; 				
			} 
			set { 
					if (this._currentRegistered != value) {
						this._currentRegistered = value; 
					}
			} 
		}
		
		/// <summary>
		/// Generated source: AbstractProperty.ttinclude
		/// Retrieves or modifies the value of the RegisteredAssociateId database column being mapped.
		/// </summary>
		public virtual int RegisteredAssociateId {
			get { 
						return this._currentRegisteredAssociateId; 				
			} 
			set { 
					if (this._currentRegisteredAssociateId != value) {
						this._currentRegisteredAssociateId = value; 
					}
			} 
		}
		
		/// <summary>
		/// Generated source: AbstractProperty.ttinclude
		/// Retrieves or modifies the value of the Updated database column being mapped.
		/// </summary>
		public virtual System.DateTime Updated {
			get { 
						return this._currentUpdated; 				
			} 
			set { 
					if (this._currentUpdated != value) {
						this._currentUpdated = value; 
					}
			} 
		}
		
		/// <summary>
		/// Generated source: AbstractProperty.ttinclude
		/// Retrieves or modifies the value of the UpdatedAssociateId database column being mapped.
		/// </summary>
		public virtual int UpdatedAssociateId {
			get { 
						return this._currentUpdatedAssociateId; 				
			} 
			set { 
					if (this._currentUpdatedAssociateId != value) {
						this._currentUpdatedAssociateId = value; 
					}
			} 
		}
		
		/// <summary>
		/// Generated source: AbstractProperty.ttinclude
		/// Retrieves or modifies the value of the UpdatedCount database column being mapped.
		/// </summary>
		public virtual short UpdatedCount {
			get { 
						return this._currentUpdatedCount; 				
			} 
			set { 
					if (this._currentUpdatedCount != value) {
						this._currentUpdatedCount = value; 
					}
			} 
		}

		#endregion Properties

		#region Internal methods

		protected override void Reset() {
			this._currentAssociategrouplinkId = this._persistedAssociategrouplinkId;
			this._currentAssociateId = this._persistedAssociateId;
			this._currentGroupId = this._persistedGroupId;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}
		
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo) {
			// Replaces the row's table info with the one from the query, which can be an aliased
			// instance; GetPersistedFieldValue then matches fields against it.
			this._tableInfo = (ZenreTix.CRM.Data.AssociateGroupLinkTableInfo) tableInfo;
			// Every column is unboxed directly, so a NULL or a differently typed value in any
			// column makes loading throw.
			this._persistedAssociategrouplinkId = (int) reader[this._tableInfo.AssociategrouplinkId];
			this._persistedAssociateId = (int) reader[this._tableInfo.AssociateId];
			this._persistedGroupId = (int) reader[this._tableInfo.GroupId];
			this._persistedRegistered = (System.DateTime) reader[this._tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int) reader[this._tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (System.DateTime) reader[this._tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int) reader[this._tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short) reader[this._tableInfo.UpdatedCount];
			// Copies persisted into current values, so a freshly loaded row is never dirty.
			Reset();
		}
		
		protected override void SetPrimaryKey(int primaryKey) {
				// Only the current key changes, leaving the persisted key alone so IsNew is
				// unaffected until OnSavedAsync copies it.
				this._currentAssociategrouplinkId = primaryKey;
		}

		#endregion Internal methods

		#region Transaction methods

		protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave) {			
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded) {
			if (bSucceeded) {
				// Only a successful insert or update copies current into persisted values; after a
				// failed save the row stays dirty and can be saved again.
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate) {
					// Copying the key after an insert makes IsNew false, so the next save becomes
					// an update.
					this._persistedAssociategrouplinkId = this._currentAssociategrouplinkId;
					this._persistedAssociateId = this._currentAssociateId;
					this._persistedGroupId = this._currentGroupId;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}			
			await base.OnSavedAsync(bSucceeded);
		}

		#endregion Transaction methods
		#region Validation methods

		public override void Validate(RowValidator rowValidator) {
			// Values are passed by ref, so the validator can change current values and thereby
			// make the row dirty.
			rowValidator.ValidateField(ref _currentAssociategrouplinkId, _tableInfo.AssociategrouplinkId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion Validation methods

		#region Static methods

		public static AssociateGroupLinkRow GetFromCustomSearch(AssociateGroupLinkRow.CustomSearch query) { 
			return query.ToAssociateGroupLinkRow();
		}
		#endregion Static methods

		#region Classes (Idx)

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class AssociateGroupLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.AssociateGroupLinkTableInfo> {
			public static implicit operator AssociateGroupLinkRow(AssociateGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToAssociateGroupLinkRow();
			}

			public static implicit operator AssociateGroupLinkRows(AssociateGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToAssociateGroupLinkRows();
			}

			
			protected AssociateGroupLinkRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetAssociateGroupLinkTableInfo()) {}
			
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.AssociateGroupLinkTableInfo AssociateGroupLinkTableInfo {
				get { 
					return TableInfo;
				}
			}

			/// <summary>
			/// Idx inner class: AbstractIdx.ToXs.ttinclude
			/// Fills a new AssociateGroupLinkRow subclassed implementation with data using 
			/// this Idx to limit the set of retrieved rows and specifying the desired 
			/// visitation order (only first row is fetched).
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]			
			public async Task<AssociateGroupLinkRow> ToAssociateGroupLinkRowAsync(CancellationToken cancellationToken = default) {
				return await ToAssociateGroupLinkRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Idx inner class: AbstractIdx.ToXs.ttinclude
			/// Fills a new AssociateGroupLinkRow subclassed implementation with data using 
			/// this Idx to limit the set of retrieved rows and specifying the desired 
			/// visitation order (only first row is fetched).
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]			
			public async Task<AssociateGroupLinkRow> ToAssociateGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
				// Passing this idx to the constructor makes the row use the idx's table info
				// instead of the shared fallback.
				AssociateGroupLinkRow row = (AssociateGroupLinkRow) ZenreTix.Factory.ClassFactory.Create(typeof(AssociateGroupLinkRow), new object[] { this });
				// Returns a row object even when no row matches. The caller must check IsNew,
				// since the class summary promising null does not hold for this path.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Idx inner class: AbstractIdx.ToXs.ttinclude
			/// Fills a new AssociateGroupLinkRows collection of AssociateGroupLinkRow subclassed implementation with data using 
			/// this Idx to limit the set of retrieved rows and specifying the desired 
			/// visitation order.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]			
			public async Task<AssociateGroupLinkRows> ToAssociateGroupLinkRowsAsync(CancellationToken cancellationToken = default) {
				return await ToAssociateGroupLinkRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Idx inner class: AbstractIdx.ToXs.ttinclude
			/// Fills a new AssociateGroupLinkRows collection of AssociateGroupLinkRow subclassed implementation with data using 
			/// this Idx to limit the set of retrieved rows and specifying the desired 
			/// visitation order.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]			
			public async Task<AssociateGroupLinkRows> ToAssociateGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
				// The collection keeps this idx and uses its restriction and order when loading.
				AssociateGroupLinkRows rows = new AssociateGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			#region Deprecated

			/// <summary>
			/// Idx inner class: AbstractIdx.ToXs.Obsolete.ttinclude
			/// [Obsolete] This method is deprecated. Use methods using ITableRowLoadHandler instead.
			///
			/// Fills a new AssociateGroupLinkRow subclassed implementation with data using 
			/// this Idx to limit the set of retrieved rows and specifying the desired 
			/// visitation order (only first row is fetched).
			/// </summary>
			public AssociateGroupLinkRow ToAssociateGroupLinkRow() {
				return ToAssociateGroupLinkRow(null);
			}

			/// <summary>
			/// Idx inner class: AbstractIdx.ToXs.Obsolete.ttinclude
			/// [Obsolete] This method is deprecated. Use methods using ITableRowLoadHandler instead.
			///
			/// Fills a new AssociateGroupLinkRow subclassed implementation with data using 
			/// this Idx to limit the set of retrieved rows and specifying the desired 
			/// visitation order (only first row is fetched).
			/// </summary>
			public AssociateGroupLinkRow ToAssociateGroupLinkRow(ITableRowLoadHandler handler) {
				AssociateGroupLinkRow row = (AssociateGroupLinkRow) ZenreTix.Factory.ClassFactory.Create(typeof(AssociateGroupLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Idx inner class: AbstractIdx.ToXs.Obsolete.ttinclude
			/// [Obsolete] This method is deprecated. Use methods using ITableRowLoadHandler instead.
			///
			/// Fills a new AssociateGroupLinkRows collection of AssociateGroupLinkRow subclassed implementation with data using 
			/// this Idx to limit the set of retrieved rows and specifying the desired 
			/// visitation order.
			/// </summary>
			public AssociateGroupLinkRows ToAssociateGroupLinkRows() {
				return ToAssociateGroupLinkRows(null);
			}

			/// <summary>
			/// Idx inner class: AbstractIdx.ToXs.Obsolete.ttinclude
			/// [Obsolete] This method is deprecated. Use methods using ITableRowLoadHandler instead.
			///
			/// Fills a new AssociateGroupLinkRows collection of AssociateGroupLinkRow subclassed implementation with data using 
			/// this Idx to limit the set of retrieved rows and specifying the desired 
			/// visitation order.
			/// </summary>
			public AssociateGroupLinkRows ToAssociateGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				AssociateGroupLinkRows rows = new AssociateGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

			#endregion Deprecated
		}

		/// <summary>
		/// Idx inner class: AbstractIdx.ExplicitImplementation.ttinclude
		/// Explicit inner class extension.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class AssociateGroupLinkRowIdx : AssociateGroupLinkRowIdxBase {
			
			protected AssociateGroupLinkRowIdx() : base() {}
		}

		#endregion Classes (Idx)

		#region Classes (Queries)


		/// <summary>
		/// Query for data rows of type AssociateGroupLinkRow.
		///
		/// Query specific restrictions should be applied to this type of query instance
		/// using RestrictionAnd and RestrictionOr, and the sort order using OrderBy.
		/// </summary>
		///
		/// <example>
		/// To apply a restriction to a query do this:
		///
		///       AssociateGroupLinkRow.CustomSearch query = new AssociateGroupLinkRow.CustomSearch();
		///       query.RestrictionAnd(query.TableInfo.AssociategrouplinkId.Equal(S.Parameter(associategrouplinkId)));
		///
		///       AssociateGroupLinkRow result = AssociateGroupLinkRow.GetFromCustomSearch(query);
		/// </example>
		///
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AssociateGroupLinkRow.AssociateGroupLinkRowIdx {

			private ZenreTix.Data.SQL.Restriction _restriction;
			private readonly ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch() {
				this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, since a custom search has no single key to copy into a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
			}

			/// <summary>
			/// Use this method to add an extra AND expression to the internal restriction of the CustomSearch.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the AND expression.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
				// The first call only stores the restriction, so a lone RestrictionOr acts the
				// same as RestrictionAnd.
				if (this._restriction == null) {
					this._restriction = rightHandSide;
				} else {
					// Each call wraps everything added before, so a And b, then Or c gives (a And
					// b) Or c and not a And (b Or c).
					this._restriction = this._restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Use this method to add an extra OR expression to the internal restriction of the CustomSearch.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the OR expression.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
				if (this._restriction == null) {
					this._restriction = rightHandSide;
				} else {
					this._restriction = this._restriction.Or(rightHandSide);
				}
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					// Null when nothing was added, and the search then runs without a restriction.
					return this._restriction;
				}
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
				get {
					return this._orderBy;
				}
			}

			public ZenreTix.Data.SQL.Restriction Restriction {
				get {
					return this._restriction; 
				} 
				// Setting this replaces every restriction built by RestrictionAnd and
				// RestrictionOr so far.
				set { 
					this._restriction = value; 
				}
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy {
				get {
					return this._orderBy; 
				} 
			}
		}

		/// <summary>
		/// Idx inner class: Idx.j2s.ttinclude
		/// Idx instance used to limit the set of rows when querying for rows from
		/// the database using the AssociateGroupLinkRow query mechanisms.
		///
		/// Restricts the rows to the one with the given primary key.
		///
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxAssociategrouplinkId : AssociateGroupLinkRow.AssociateGroupLinkRowIdx {

			private int _associategrouplinkId;

			/// <summary>
			/// The key is fixed for the life of the idx and is used both as the query filter and by
			/// UpdateRow.
			/// </summary>
			public IdxAssociategrouplinkId(int associategrouplinkId) {
				this._associategrouplinkId = associategrouplinkId;
			}

			/// <summary>
			/// Use this method to apply the primary key of this idx to a row of this idx type.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((AssociateGroupLinkRow) baseRow)._currentAssociategrouplinkId = this._associategrouplinkId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
						// Matches at most one row, because it filters on the primary key.
						return TableInfo.AssociategrouplinkId.Equal(ZenreTix.Data.S.Parameter(this._associategrouplinkId));
				}
			}
		}
		#endregion Classes (Queries)
	}
}
