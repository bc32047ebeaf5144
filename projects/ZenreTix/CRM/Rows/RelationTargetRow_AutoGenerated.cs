/*
 * Represents one RelationTarget table row by keeping two copies of every column: the persisted
 * values as last read or saved, and the current values that callers edit. Loading fills the
 * persisted copy and then copies it into the current one, so a freshly loaded row starts clean.
 * Dirtiness, the insert or update parameter set and the new-row test are all worked out on demand
 * by comparing the two copies, and a successful save copies current back into persisted. The index
 * classes describe which rows to fetch, and their conversion methods create a row or row
 * collection bound to the index and load it.
 */
namespace ZenreTix.CRM.Rows {
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using ZenreTix.Data.Schema;
using ZenreTix.Data.UI;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.SuperID;
using ZenreTix.Globalization;
using ZenreTix.Collections;
using ZenreTix.Text;
using System;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

#pragma warning disable 109


		/// <summary>
		/// This class is used to represent rows in the RelationTarget database table. 
		/// </summary>
		[ExcludeFromCodeCoverage]
    	public class RelationTargetRow :  TableRowBase {
		
			/// <summary>
			/// Starts as the index's table info, or the shared one from TablesInfo, and is replaced
			/// by whatever table info OnLoad receives. Every field lookup, rights check and
			/// parameter key in this class goes through it.
			/// </summary>
			private ZenreTix.CRM.Data.RelationTargetTableInfo _tableInfo;
            // Persisted fields
            protected int     _persistedReltargetId;
            protected int     _persistedReldefId;
            /// <summary>
            /// The two DateTime copies start at DateTime.MinValue, so an unloaded row's dates
            /// compare equal and do not make the row dirty.
            /// </summary>
            protected DateTime  _persistedRegistered = DateTime.MinValue;
            protected int     _persistedRegisteredAssociateId;
            protected DateTime  _persistedUpdated = DateTime.MinValue;
            protected int     _persistedUpdatedAssociateId;
            protected short      _persistedSourceTable;
            protected short      _persistedDestinationTable;
            protected short      _persistedBidirectional;
            protected short      _persistedUpdatedCount;

			// Current fields
            protected int     _currentReltargetId;
            protected int     _currentReldefId;
            protected DateTime  _currentRegistered = DateTime.MinValue;
            protected int     _currentRegisteredAssociateId;
            protected DateTime  _currentUpdated = DateTime.MinValue;
            protected int     _currentUpdatedAssociateId;
            protected short      _currentSourceTable;
            protected short      _currentDestinationTable;
            protected short      _currentBidirectional;
            protected short      _currentUpdatedCount;
			
			/// <summary>
			/// Field names are matched after lowercasing and removing underscores, so "Reldef_Id"
			/// and "RELDEFID" both reach the reldefid case. An unknown name throws
			/// ArgumentException.
			/// </summary>
			public override object this[string fieldName] {
				get {
					switch (fieldName.ToLowerInvariant().Replace("_", "")) {
						case "reltargetid":
							return ReltargetId;
						case "reldefid":
							return ReldefId;
						case "sourcetable":
							return SourceTable;
						case "destinationtable":
							return DestinationTable;
						case "bidirectional":
							return Bidirectional;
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
				// The casts unbox, so value must be boxed as exactly the column's type: a boxed
				// int for SourceTable throws InvalidCastException rather than converting. The
				// primary key can never be assigned here.
				set {
					switch (fieldName.ToLowerInvariant().Replace("_", "")) {
						case "reltargetid":
							throw new SoException("It is not possible assign a value to the primary key.", true);
						case "reldefid":
							ReldefId = (int)value;
							break;
						case "sourcetable":
							SourceTable = (short)value;
							break;
						case "destinationtable":
							DestinationTable = (short)value;
							break;
						case "bidirectional":
							Bidirectional = (short)value;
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
			/// Same routing as the indexer setter, through the virtual properties, so a subclass
			/// overriding a property also sees values set by name.
			/// </summary>
			protected override void InternalSetValue (string fieldName, object value) {
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "reltargetid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "reldefid":
						ReldefId = (int)value;
						break;
					case "sourcetable":
						SourceTable = (short)value;
						break;
					case "destinationtable":
						DestinationTable = (short)value;
						break;
					case "bidirectional":
						Bidirectional = (short)value;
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
			/// For a loaded row the field must come from this very table info instance; for a new
			/// row any table info describing the same table is accepted. Any other field yields
			/// null. Without read right on a column, the type's zero is returned instead of the
			/// value: 0, (short)0 or DateTime.MinValue. This keeps the boxed type the same as the
			/// column's type.
			/// </summary>
			public override object GetPersistedFieldValue (FieldInfo field) {
			    if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
						case "reltargetid": 
							return _sentries.FieldRight(_tableInfo.ReltargetId).CanDo(EFieldRight.Read) ? (object)_persistedReltargetId : 0;
						case "reldefid": 
							return _sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read) ? (object)_persistedReldefId : 0;
						case "sourcetable": 
							return _sentries.FieldRight(_tableInfo.SourceTable).CanDo(EFieldRight.Read) ? (object)_persistedSourceTable : (short)0;
						case "destinationtable": 
							return _sentries.FieldRight(_tableInfo.DestinationTable).CanDo(EFieldRight.Read) ? (object)_persistedDestinationTable : (short)0;
						case "bidirectional": 
							return _sentries.FieldRight(_tableInfo.Bidirectional).CanDo(EFieldRight.Read) ? (object)_persistedBidirectional : (short)0;
						case "registered": 
							return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
						case "registeredassociateid": 
							return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
						case "updated": 
							return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
						case "updatedassociateid": 
							return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
						case "updatedcount": 
							return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;
						default:
							throw new ArgumentException("Unknown field: " + field.Name);
					}
			    }
			    
				return null;
			}
			
			/// <summary>
			/// Uses the same table test as GetPersistedFieldValue and returns true only when read
			/// right is granted. Unlike that method, an unknown field name falls through to false
			/// instead of throwing.
			/// </summary>
			public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			    if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
						case "reltargetid":
							return _sentries.FieldRight(_tableInfo.ReltargetId).CanDo(EFieldRight.Read);
						case "reldefid":
							return _sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read);
						case "sourcetable":
							return _sentries.FieldRight(_tableInfo.SourceTable).CanDo(EFieldRight.Read);
						case "destinationtable":
							return _sentries.FieldRight(_tableInfo.DestinationTable).CanDo(EFieldRight.Read);
						case "bidirectional":
							return _sentries.FieldRight(_tableInfo.Bidirectional).CanDo(EFieldRight.Read);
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
			
            /// <summary>
            /// With an index, the row shares that index's table info; with a null index it takes
            /// the table info from TablesInfo.
            /// </summary>
            protected internal RelationTargetRow(RelationTargetRowIdxBase idx)
                : base(idx) {
				if (idx != null) {
					_tableInfo = idx.TableInfo;
				} else {
					_tableInfo = TablesInfo.GetRelationTargetTableInfo();
				}
            }

    		/// <summary>
    		/// The object made by ClassFactory is cast to RelationTargetRow, so it must be this
    		/// type or one derived from it. All keys are zero, so the new row reports IsNew.
    		/// </summary>
    		public static RelationTargetRow CreateNew() {
				return (RelationTargetRow)ClassFactory.Create(typeof(RelationTargetRow));
			}
			
			/// <summary>
			/// When the reader's primary key column is null, the row is returned unloaded and new
			/// rather than as null. Callers must check IsNew to tell a missing row from a found
			/// one.
			/// </summary>
			public static RelationTargetRow GetFromReader(SoDataReader reader, CRM.Data.RelationTargetTableInfo tableInfo) {
				RelationTargetRow row = CreateNew();
				if (reader[tableInfo.ReltargetId] != null) {
					row.Load(reader, tableInfo);
				}
				return row;
		    }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public static async Task<RelationTargetRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
				=> await query.ToRelationTargetRowAsync(cancellationToken);

			/// <summary>
			/// Builds a primary key index and loads through it, so the query uses IdxReltargetId's
			/// key restriction.
			/// </summary>
			public static async Task<RelationTargetRow> GetFromIdxReltargetIdAsync(int reltargetId, CancellationToken cancellationToken = default) {
				IdxReltargetId idx = new IdxReltargetId(reltargetId);
				return await idx.ToRelationTargetRowAsync(cancellationToken);
			}

			/// <summary>
			/// Both properties return the same object; this one is typed for the base class and the
			/// next one for this table.
			/// </summary>
			public override TableInfo				TableInfo					{ get { return _tableInfo; } }
			
			
			public CRM.Data.RelationTargetTableInfo	RelationTargetTableInfo		{ get { return _tableInfo; } }
			
            public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
				=> await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);

            /// <summary>
            /// A row after SetRowAsNew gives "RelationTarget [New] [Dirty] (-1) ", because the
            /// persisted key 0 makes it new and the current key -1 differs from the persisted one.
            /// A loaded, unchanged row with key 12 gives "RelationTarget (12) ". The result keeps
            /// its trailing space.
            /// </summary>
            public override string ToString() {
				string str = "RelationTarget ";
				if (IsNew) {
					str += "[New] ";
				}
				
				if (IsDirty) {
					str += "[Dirty] ";
				}
				
				str += "(" + ReltargetId.ToString() + ") ";
				return str;
			}

		    /// <summary>
		    /// Built from the current key, so after SetPrimaryKey it reflects the assigned value
		    /// even before the save succeeds.
		    /// </summary>
		    protected override Parameter InnerPrimaryKeyValue	{ get { return S.Parameter(Convert.ToInt32(_currentReltargetId)); } }
            protected override FieldInfo InnerPrimaryKey		{ get { return _tableInfo.ReltargetId; } }
            /// <summary>
            /// A row is new exactly while its persisted key is zero. OnLoad sets that key from the
            /// reader, and OnSavedAsync sets it from the current key after a successful insert or
            /// update.
            /// </summary>
            public override bool IsNew							{ get { return _persistedReltargetId == 0; } }
			
			/// <summary>
			/// Only the key copies change: the persisted 0 makes the row new, and the current -1
			/// differs from it, so the row is also dirty. The other columns keep their values, so
			/// the next save builds the full insert parameter set from them.
			/// </summary>
			public override void SetRowAsNew() {
				_persistedReltargetId = 0;
				_currentReltargetId = -1;
			}
			
			/// <summary>
			/// There are no per-field change flags. Setting ReldefId from 5 to 7 and then back to 5
			/// leaves the row clean again.
			/// </summary>
			public override bool IsDirty {
				get {
					return _currentReltargetId != _persistedReltargetId
				|| _currentReldefId != _persistedReldefId
				|| _currentSourceTable != _persistedSourceTable
				|| _currentDestinationTable != _persistedDestinationTable
				|| _currentBidirectional != _persistedBidirectional
				|| _currentRegistered != _persistedRegistered
				|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				|| _currentUpdated != _persistedUpdated
				|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				|| _currentUpdatedCount != _persistedUpdatedCount
				;
				}
			}

			/// <summary>
			/// For a new row, all ten columns go in, including the current key. For an existing
			/// row, only the columns whose current value differs from the persisted one go in. For
			/// example, a loaded row whose ReldefId changed from 5 to 7 yields a single ReldefId
			/// parameter, and an unchanged row yields an empty collection.
			/// </summary>
			protected override ArgumentParameterCollection InnerFieldValuePairs {
				get { 
					ArgumentParameterCollection args = new ArgumentParameterCollection();
					if (IsNew) {
						args[_tableInfo.ReltargetId] = S.Parameter(_currentReltargetId);
						args[_tableInfo.ReldefId] = S.Parameter(_currentReldefId);
						args[_tableInfo.SourceTable] = S.Parameter(_currentSourceTable, true);
						args[_tableInfo.DestinationTable] = S.Parameter(_currentDestinationTable, true);
						args[_tableInfo.Bidirectional] = S.Parameter(_currentBidirectional, true);
						args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
						args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
						args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
						args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
						args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					} else {
						// The update is addressed by primary key, so a current key that has
						// drifted from the persisted one is refused instead of sent.
						if (_currentReltargetId != _persistedReltargetId) {
							throw new SoIllegalOperationException("The persisted and current primary key (e.g. RelationTarget.ReltargetId) should be the same for an SQL UPDATE command!", true);
						}
						if (_currentReldefId != _persistedReldefId) {
							args[_tableInfo.ReldefId] = S.Parameter(_currentReldefId);
						}
						if (_currentSourceTable != _persistedSourceTable) {
							args[_tableInfo.SourceTable] = S.Parameter(_currentSourceTable, true);
						}
						if (_currentDestinationTable != _persistedDestinationTable) {
							args[_tableInfo.DestinationTable] = S.Parameter(_currentDestinationTable, true);
						}
						if (_currentBidirectional != _persistedBidirectional) {
							args[_tableInfo.Bidirectional] = S.Parameter(_currentBidirectional, true);
						}
						if (_currentRegistered != _persistedRegistered) {
							args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
						}
						if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
							args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
						}
						if (_currentUpdated != _persistedUpdated) {
							args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
						}
						if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
							args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
						}
						if (_currentUpdatedCount != _persistedUpdatedCount) {
							args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
						}
					}
					return args;
				}
			}
	
			/// <summary>
			/// There is no setter. The key changes only through SetRowAsNew, SetPrimaryKey, Reset,
			/// OnLoad and IdxReltargetId.UpdateRow.
			/// </summary>
			public virtual int ReltargetId {
				get { return _currentReltargetId; }
			} 
		
			/// <summary>
			/// Like the other column setters, this only stores the value and raises no
			/// notification. Dirtiness is computed later by IsDirty.
			/// </summary>
			public virtual int ReldefId {
				get { return _currentReldefId; }
				set {
					if (_currentReldefId != value) {
						_currentReldefId = value;
				}
				}
			} 
		
			public virtual short SourceTable {
				get { return _currentSourceTable; }
				set {
					if (_currentSourceTable != value) {
						_currentSourceTable = value;
				}
				}
			} 
		
			public virtual short DestinationTable {
				get { return _currentDestinationTable; }
				set {
					if (_currentDestinationTable != value) {
						_currentDestinationTable = value;
				}
				}
			} 
		
			public virtual short Bidirectional {
				get { return _currentBidirectional; }
				set {
					if (_currentBidirectional != value) {
						_currentBidirectional = value;
				}
				}
			} 
		
			public virtual DateTime Registered {
				get { return _currentRegistered; }
				set {
					if (_currentRegistered != value) {
						_currentRegistered = value;
				}
				}
			} 
		
			public virtual int RegisteredAssociateId {
				get { return _currentRegisteredAssociateId; }
				set {
					if (_currentRegisteredAssociateId != value) {
						_currentRegisteredAssociateId = value;
				}
				}
			} 
		
			public virtual DateTime Updated {
				get { return _currentUpdated; }
				set {
					if (_currentUpdated != value) {
						_currentUpdated = value;
				}
				}
			} 
		
			public virtual int UpdatedAssociateId {
				get { return _currentUpdatedAssociateId; }
				set {
					if (_currentUpdatedAssociateId != value) {
						_currentUpdatedAssociateId = value;
				}
				}
			} 
		
			public virtual short UpdatedCount {
				get { return _currentUpdatedCount; }
				set {
					if (_currentUpdatedCount != value) {
						_currentUpdatedCount = value;
				}
				}
			} 

            /// <summary>
            /// Discards edits by copying every persisted value into its current field, after which
            /// IsDirty is false.
            /// </summary>
            protected override void Reset() {
				_currentReltargetId = _persistedReltargetId; 
				_currentReldefId = _persistedReldefId; 
				_currentSourceTable = _persistedSourceTable; 
				_currentDestinationTable = _persistedDestinationTable; 
				_currentBidirectional = _persistedBidirectional; 
				_currentRegistered = _persistedRegistered; 
				_currentRegisteredAssociateId = _persistedRegisteredAssociateId; 
				_currentUpdated = _persistedUpdated; 
				_currentUpdatedAssociateId = _persistedUpdatedAssociateId; 
				_currentUpdatedCount = _persistedUpdatedCount; 
            }
		
			/// <summary>
			/// Casting the table info throws if it is not a RelationTargetTableInfo. Each column is
			/// unboxed, so the reader must yield exactly int, short or DateTime for the matching
			/// columns. Persisted values are set first and Reset then copies them into the current
			/// ones, so a loaded row starts clean.
			/// </summary>
			protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
                _tableInfo = (CRM.Data.RelationTargetTableInfo) tableInfo;
				_persistedReltargetId = (int)reader[_tableInfo.ReltargetId];
				_persistedReldefId = (int)reader[_tableInfo.ReldefId];
				_persistedSourceTable = (short)reader[_tableInfo.SourceTable];
				_persistedDestinationTable = (short)reader[_tableInfo.DestinationTable];
				_persistedBidirectional = (short)reader[_tableInfo.Bidirectional];
				_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
				_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
				_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
				_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
				_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

                Reset();
			}

			/// <summary>
			/// Only the current key changes. The persisted key stays 0, so the row remains new
			/// until OnSavedAsync copies the key across after a successful save.
			/// </summary>
			protected override void SetPrimaryKey(int primaryKeyValue) {
				_currentReltargetId = primaryKeyValue;
			}
			
			/// <summary>
			/// Adds nothing to the base save step.
			/// </summary>
			protected override async Task OnSaveAsync(BatchSave batchSave) {
		    	await base.OnSaveAsync(batchSave);
			}
			
			/// <summary>
			/// Only after a successful insert or update does current become persisted, clearing
			/// IsDirty and, with a nonzero key, IsNew. After a failure the persisted copy is
			/// untouched, so a retry builds the same parameters. The base handler runs in every
			/// case, after this copy.
			/// </summary>
			protected override async Task OnSavedAsync(bool bSucceeded) {
				if (bSucceeded) {
				if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate)) {
					_persistedReltargetId = _currentReltargetId;
					_persistedReldefId = _currentReldefId;
					_persistedSourceTable = _currentSourceTable;
					_persistedDestinationTable = _currentDestinationTable;
					_persistedBidirectional = _currentBidirectional;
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
			/// Each current field is passed by reference, so the validator can replace the value in
			/// place rather than only report on it.
			/// </summary>
			public override void Validate(RowValidator rowValidator) {
				rowValidator.ValidateField(ref _currentReltargetId, _tableInfo.ReltargetId);
				rowValidator.ValidateField(ref _currentReldefId, _tableInfo.ReldefId);
				rowValidator.ValidateField(ref _currentSourceTable, _tableInfo.SourceTable);
				rowValidator.ValidateField(ref _currentDestinationTable, _tableInfo.DestinationTable);
				rowValidator.ValidateField(ref _currentBidirectional, _tableInfo.Bidirectional);
				rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
				rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
				rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
				rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
				rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			}
			
			/// <summary>
			/// Synchronous counterpart of GetFromCustomSearchAsync, calling the blocking conversion
			/// on the search.
			/// </summary>
			public static RelationTargetRow GetFromCustomSearch(CustomSearch query) {
				return query.ToRelationTargetRow();
			}


    
		/// <summary>
		/// This class is used to build row indexes for rows in the RelationTarget database table.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public abstract class RelationTargetRowIdxBase : IdxBase<ZenreTix.CRM.Data.RelationTargetTableInfo> {
            /// <summary>
            /// Converting an index to a row or to rows runs a database load with no handler, so a
            /// plain assignment from an index performs a query.
            /// </summary>
            public static implicit operator RelationTargetRow(RelationTargetRowIdxBase pThis)
            {
                return pThis.ToRelationTargetRow();
            }

            public static implicit operator RelationTargetRows(RelationTargetRowIdxBase pThis)
            {
                return pThis.ToRelationTargetRows();
            }

		
            /// <summary>
            /// Every index of this table is built on the table info from TablesInfo, and rows
            /// loaded through it adopt that same instance.
            /// </summary>
            protected RelationTargetRowIdxBase()
                : base(TablesInfo.GetRelationTargetTableInfo()) {
		    }

			/// <summary>
			/// Kept as an alias; it returns the inherited TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public ZenreTix.CRM.Data.RelationTargetTableInfo	RelationTargetTableInfo	{ get { return TableInfo; } }

			/// <summary>
			/// The attribute has the Zomp sync method generator emit a blocking twin of this
			/// method. The handler-less form passes a null handler.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RelationTargetRow> ToRelationTargetRowAsync(CancellationToken cancellationToken = default)
				=> await ToRelationTargetRowAsync(null, cancellationToken);

			/// <summary>
			/// The index itself is handed to the row's constructor, so the row takes this index's
			/// table info before RowLoadAsync fills it.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RelationTargetRow> ToRelationTargetRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
				RelationTargetRow row = (RelationTargetRow)ClassFactory.Create(typeof(RelationTargetRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RelationTargetRows> ToRelationTargetRowsAsync(CancellationToken cancellationToken = default)
				=> await ToRelationTargetRowsAsync(null, cancellationToken);

			/// <summary>
			/// The collection is built around this index and then filled; the handler factory may
			/// be null.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<RelationTargetRows> ToRelationTargetRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
				RelationTargetRows rows = new RelationTargetRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			
			/// <summary>
			/// The null is cast explicitly to pick the handler overload instead of the
			/// parameterless one.
			/// </summary>
			public RelationTargetRow ToRelationTargetRow() {
				return ToRelationTargetRow((ITableRowLoadHandler)null);
			}

			public RelationTargetRow ToRelationTargetRow(ITableRowLoadHandler handler) {
				RelationTargetRow row = (RelationTargetRow)ClassFactory.Create(typeof(RelationTargetRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}

			public RelationTargetRows ToRelationTargetRows() {
				return ToRelationTargetRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Blocking version of the collection load, building the collection around this index
			/// the same way.
			/// </summary>
			public RelationTargetRows ToRelationTargetRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				RelationTargetRows rows = new RelationTargetRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}


		/// <summary>
		/// This class is used to represent row indexes for rows in the RelationTarget database table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class RelationTargetRowIdx : RelationTargetRowIdxBase {
			protected RelationTargetRowIdx()
				: base() {
			}
		}
			
		/// <summary>
		/// This class is used to query for rows by the primary key disregarding any right restrictions.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxReltargetId : RelationTargetRowIdx {
			/// <summary>
			/// The key value searched for, fixed when the index is constructed.
			/// </summary>
			private int _reltargetId;
			
			public IdxReltargetId(int reltargetId)
				: base() {
				_reltargetId = reltargetId;
			}

			/// <summary>
			/// Stamps the searched key onto the row's current key only, leaving the persisted key
			/// and IsNew unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((RelationTargetRow)baseRow)._currentReltargetId = _reltargetId;
			}

			/// <summary>
			/// Matches rows whose key equals the stored value, passed as a query parameter.
			/// </summary>
			protected override Restriction InnerRestriction {
				get { return TableInfo.ReltargetId.Equal(S.Parameter(_reltargetId)); }
			} 
		}

		
        /// <summary>
        /// This class is used to query rows by any combination of indices in the RelationTarget database table.
        /// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RelationTargetRowIdx {
            /// <summary>
            /// Null until Restriction is set or RestrictionAnd or RestrictionOr is called, and
            /// InnerRestriction then returns null too.
            /// </summary>
            private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
				: base() {
				// The order by is created once here; OrderBy has no setter, so callers add sort
				// terms to this object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no single key to stamp, so rows loaded through it are left as
			/// loaded.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
			}
			
			protected override Restriction InnerRestriction	{ get { return _restriction; } }

			protected override OrderBy InnerOrderBy			{ get { return _orderBy; } }
			
			public Restriction Restriction					{ get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy							{ get { return _orderBy; } }
			
			/// <summary>
			/// The first call on an empty search just stores the restriction. Later calls wrap what
			/// is already there: And(a), Or(b), And(c) yields a.Or(b).And(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.And(rightHandSide);
				}
			}
			
			/// <summary>
			/// Combines in the same way as RestrictionAnd, using Or, so mixing the two depends on
			/// the order of the calls.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
        }
	}
}
