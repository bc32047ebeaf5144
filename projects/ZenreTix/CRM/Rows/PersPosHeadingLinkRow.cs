/*
 * Holds one PersPosHeadingLink row as two parallel sets of fields: persisted values, as last read
 * or saved, and current values, which callers edit. The row is new while the persisted key is 0,
 * and dirty while any current field differs from its persisted twin. OnLoad fills the persisted
 * set and copies it into the current one. InnerFieldValuePairs turns the current values into
 * insert or update parameters, and OnSavedAsync copies current into persisted after a successful
 * save. The nested index classes say how to find rows, either by primary key or by a custom
 * restriction, and create each row through ClassFactory with themselves as its index.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Strings;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Utilities.BulkCopy;
using ZenreTix.Data.SQL.Utilities.SoDbMigrationValidation;
using ZenreTix.Diagnostics;
using ZenreTix.Diagnostics.Tracing;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Factory.Lifetime;
using ZenreTix.Messaging;
using ZenreTix.Plugins;
using ZenreTix.Plugins.Authentication;
using ZenreTix.Security;
using ZenreTix.Storage;
using ZenreTix.Text;
using ZenreTix.Utilities;

#pragma warning disable CS8669

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A row with <c>PersPosHeadingLink</c> data. You can retrieve it using a factory method. 
	/// <p>To create a new row and insert it, use <c>CreateNew</c>, fill in the data and call <c>Save</c>.</p>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class PersPosHeadingLinkRow : TableRowBase 
	{
		/// <summary>
		/// Set in the constructor from the index or from TablesInfo, then replaced in OnLoad by the
		/// table info the reader was read with.
		/// </summary>
		private PersPosHeadingLinkTableInfo _tableInfo;
		
		/// <summary>
		/// Values as last loaded or saved; IsDirty and the update parameters compare each current
		/// field against these, and a persisted key of 0 is what makes the row count as new.
		/// </summary>
		protected int _persistedPersposheadinglinkId;
		protected int _persistedPersPosId;
		protected int _persistedHeadingId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		/// <summary>
		/// Values the properties expose and edit; Reset copies the persisted set back over them.
		/// </summary>
		protected int _currentPersposheadinglinkId;
		protected int _currentPersPosId;
		protected int _currentHeadingId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// A generic way to get or set a value using the field name as defined in the table definition.
		/// </summary>
		public override object this[string fieldName] 
		{
			get
			{
				// Lowercases the name and strips underscores, so "Pers_Pos_Id" and "PERSPOSID"
				// both match "persposid"; any name left unmatched throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "persposheadinglinkid":
					return PersposheadinglinkId;
					
					case "persposid":
					return PersPosId;
					
					case "headingid":
					return HeadingId;
					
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
					{
						throw new ArgumentException("Unknown field: " + fieldName);
					}
				}
			}					
			set
			{
			 	switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
				 	case "persposheadinglinkid":
					// The key has no public setter; it changes only through SetPrimaryKey, an
					// index's UpdateRow or a load.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				 	
									 	case "persposid":
					// An unboxing cast, so a boxed value of another type (a boxed long, say)
					// throws InvalidCastException and null throws NullReferenceException.
					PersPosId = (int)value;
					break;
										
					case "headingid":
					HeadingId = (int)value;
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
					// Needs a boxed Int16; a boxed int such as 3 fails this cast even though the
					// number fits.
					UpdatedCount = (System.Int16)value;
					break;
										
					default:
					{
						throw new ArgumentException("Unknown field: " + fieldName);
					}
				}
			}
		}
		

		/// <summary>
		/// A generic way to set a value using the field name as defined in the table definition.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) 
		{
			 // Same name normalisation and per-field casts as the indexer setter, including the
			 // refusal for the primary key.
			 switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
				 	case "persposheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				 	
								 	case "persposid":
				PersPosId = (int)value;
				break;
									
				case "headingid":
				HeadingId = (int)value;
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
				UpdatedCount = (System.Int16)value;
				break;
									
			default:
				{
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Gets the field value if it was persisted.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Answers only for a field of this exact table info on a loaded row, or of the same
			// table on a new row; anything else falls through to null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
			 	switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
				 	case "persposheadinglinkid":
					// If the read right is missing this returns the type's default, boxed, not
					// null: 0 for the ints and DateTime.MinValue for the timestamps.
					return _sentries.FieldRight(_tableInfo.PersposheadinglinkId).CanDo(EFieldRight.Read) ? _persistedPersposheadinglinkId : default;
				 	
					case "persposid":
					return _sentries.FieldRight(_tableInfo.PersPosId).CanDo(EFieldRight.Read) ? _persistedPersPosId : default;
										
					case "headingid":
					return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : default;
										
					case "registered":
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default;
										
					case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default;
										
					case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default;
										
					case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default;
										
					case "updatedcount":
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default;
										
					default:
					{
						throw new ArgumentException("Unknown field: " + field.Name);
					}
				}			
			}

			// Reached for a field that belongs to another table.
			return null;
		}

		/// <summary>
		/// Is the field value if it was persisted known (for an existing row)? If true, the value is available. 
		/// It can be retrieved by using GetPersistedFieldValue.
		/// </summary>
		public override bool IsPersistedFieldValueKnown (FieldInfo field)
		{
			// Same table gate as GetPersistedFieldValue, but this switch has no default case, so
			// an unknown field name yields false instead of throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "persposheadinglinkid":
						return _sentries.FieldRight(_tableInfo.PersposheadinglinkId).CanDo(EFieldRight.Read);

											case "persposid":
						return _sentries.FieldRight(_tableInfo.PersPosId).CanDo(EFieldRight.Read);
											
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

			return false;
		}

		/// <summary>
		/// The timestamp fields start at DateTime.MinValue, so a fresh row compares equal on both
		/// sides and is not dirty.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		
	
		/// <summary>
		/// Internal constructor. Use a factory method to create the row.
		/// </summary>
		protected internal PersPosHeadingLinkRow(PersPosHeadingLinkRowIdxBase? idx) : base(idx)
		{
			// A row made by an index shares that index's table info; a row made by CreateNew falls
			// back to TablesInfo.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetPersPosHeadingLinkTableInfo();
			}
		}
		
			
		/// <summary>
		/// Creates a new row.
		/// </summary>
		public static PersPosHeadingLinkRow CreateNew()
		{
			// The new row has every field at 0 or MinValue, so IsNew is true and IsDirty false
			// until a value is set.
			return (PersPosHeadingLinkRow)ClassFactory.Create(typeof(PersPosHeadingLinkRow));
		}


		/// <summary>
		/// Read all the data from the reader
		/// </summary>
		public static PersPosHeadingLinkRow? GetFromReader(SoDataReader reader, PersPosHeadingLinkTableInfo tableInfo)
		{
			// Always returns a row: when the key column reads as null, the caller gets an empty
			// new row instead of null.
			PersPosHeadingLinkRow? row = PersPosHeadingLinkRow.CreateNew();
			if (reader[tableInfo.PersposheadinglinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		
		/// <summary>
		/// Uses the specified query to get a PersPosHeadingLinkRow.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PersPosHeadingLinkRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// All filtering and ordering come from the restriction and order set on the query.
			return await query.ToPersPosHeadingLinkRowAsync(cancellationToken);
		}

		

		/// <summary>
		/// Uses the index PersposheadinglinkId to get a PersPosHeadingLinkRow.
		/// </summary>
		public static async Task<PersPosHeadingLinkRow?> GetFromIdxPersposheadinglinkIdAsync(int persposheadinglinkId, CancellationToken cancellationToken = default)
		{
			// The index restricts the key column to the given value and also copies that value
			// into the row's current key through UpdateRow.
			IdxPersposheadinglinkId idx = new IdxPersposheadinglinkId(persposheadinglinkId);
			return await idx.ToPersPosHeadingLinkRowAsync(cancellationToken);
		}

		

		
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public PersPosHeadingLinkTableInfo PersPosHeadingLinkTableInfo
		{
			get { return _tableInfo; }
		}


		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// A loaded row with key 42 and no edits gives "PersPosHeadingLink (42) "; after
		/// SetRowAsNew it gives "PersPosHeadingLink [New] [Dirty] (-1) ".
		/// </summary>
		public override string ToString()
		{
			string s = "PersPosHeadingLink ";
			if (IsNew)
			{
				s += "[New] ";
			}
			if (IsDirty) 
			{
				s += "[Dirty] ";
			}
			s = s + "(" + PersposheadinglinkId.ToString() + ") ";
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key, which must equal the persisted one for an update to be
				// built.
				return S.Parameter(Convert.ToInt32(_currentPersposheadinglinkId));
			}
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get 
			{
				return _tableInfo.PersposheadinglinkId;
			}
		}
		
		public override bool IsNew
		{
			get
			{
				// Depends only on the persisted key, so editing current values never makes a
				// loaded row new again.
				return _persistedPersposheadinglinkId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			// Persisted 0 makes IsNew true, and current -1 differs from it, so IsDirty is true and
			// the insert parameters carry -1 as the key.
			_persistedPersposheadinglinkId = 0;
			_currentPersposheadinglinkId = -1;
		}			

		public override bool IsDirty
		{
			get
			{
				// There is no dirty flag; dirtiness is recomputed on every read, so setting a
				// field back to its persisted value clears it.
				return _currentPersposheadinglinkId != _persistedPersposheadinglinkId || _currentPersPosId != _persistedPersPosId || _currentHeadingId != _persistedHeadingId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection apc = new ArgumentParameterCollection();
				// An insert sends all eight columns, the key included, whether they changed or
				// not.
				if (IsNew)
				{
					apc[_tableInfo.PersposheadinglinkId] = S.Parameter(_currentPersposheadinglinkId);
					apc[_tableInfo.PersPosId] = S.Parameter(_currentPersPosId);
					apc[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is keyed by the persisted row, so a changed current key is refused
					// with SoIllegalOperationException.
					if (_currentPersposheadinglinkId != _persistedPersposheadinglinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PersPosHeadingLink.PersposheadinglinkId) should be the same for an SQL UPDATE command!", true);
					}

					// Only changed columns enter an update; if HeadingId alone went from 5 to 7,
					// the collection holds just that one pair.
					if (_currentPersPosId != _persistedPersPosId)
					{
						apc[_tableInfo.PersPosId] = S.Parameter(_currentPersPosId);
					}
					
					
					if (_currentHeadingId != _persistedHeadingId)
					{
						apc[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					}
					
					
					if (_currentRegistered != _persistedRegistered)
					{
						apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					
					
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					
					
					if (_currentUpdated != _persistedUpdated)
					{
						apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					
					
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					
					
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
					
				}					
				// For a loaded row with no edits this collection is empty.
				return apc;
			}
		}
				
		/// <summary>
		/// Read-only here; the value comes from loading, SetPrimaryKey or
		/// IdxPersposheadinglinkId.UpdateRow.
		/// </summary>
		public virtual int PersposheadinglinkId
		{
			get
			{
				return _currentPersposheadinglinkId;
			}
		}
				
		public virtual int PersPosId
		{
			get
			{
				return _currentPersPosId;
			}
			
			set
			{
			// Only the current value changes; whether the row is dirty follows from comparing it
			// with the persisted value.
			if (_currentPersPosId != value)
				{
				
					_currentPersPosId = value;
				}
			}
		}
				
		public virtual int HeadingId
		{
			get
			{
				return _currentHeadingId;
			}
			
			set
			{
			if (_currentHeadingId != value)
				{
				
					_currentHeadingId = value;
				}
			}
		}
				
		public virtual DateTime Registered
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
				
		public virtual DateTime Updated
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
		
		/// <summary>
		/// Throws away edits by copying each persisted value back over its current one.
		/// </summary>
		protected override void Reset()
		{
			_currentPersposheadinglinkId = _persistedPersposheadinglinkId;
			_currentPersPosId = _persistedPersPosId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if the caller passes table info of another type.
			_tableInfo = (PersPosHeadingLinkTableInfo)tableInfo;
			
			// Each column is read by field and cast to the exact CLR type of its property, so
			// UpdatedCount must come back as Int16.
			_persistedPersposheadinglinkId = (int)reader[_tableInfo.PersposheadinglinkId];
			_persistedPersPosId = (int)reader[_tableInfo.PersPosId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
			
			// Copying persisted into current leaves a freshly loaded row clean.
			Reset();
		}

		/// <summary>
		/// Sets only the current key; the persisted key follows when OnSavedAsync runs after a
		/// successful insert.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentPersposheadinglinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Only update the persisted values if the commit succeeded
			if (bSucceeded)
			{
				// Any other SqlType, or a failed save, leaves the persisted values as they were,
				// so the row stays dirty.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedPersposheadinglinkId = _currentPersposheadinglinkId;
					_persistedPersPosId = _currentPersPosId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// Runs after the copy, so by then a saved row already reports itself as not new and
			// not dirty.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field goes by ref, so the validator can replace the value held in the
			// row.
			rowValidator.ValidateField(ref _currentPersposheadinglinkId, _tableInfo.PersposheadinglinkId);

			rowValidator.ValidateField(ref _currentPersPosId, _tableInfo.PersPosId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Base class that can be used to retrieve a <c>PersPosHeadingLinkRow</c>.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class PersPosHeadingLinkRowIdxBase : IdxBase<PersPosHeadingLinkTableInfo>
		{
			/// <summary>
			/// Both conversions run the synchronous loaders that the CreateSyncVersion attribute
			/// generates from the async methods below.
			/// </summary>
			public static implicit operator PersPosHeadingLinkRow(PersPosHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPersPosHeadingLinkRow();
			}

			public static implicit operator PersPosHeadingLinkRows(PersPosHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPersPosHeadingLinkRows();
			}

			/// <summary>
			/// Every index of this table starts from the shared table info given by TablesInfo.
			/// </summary>
			protected PersPosHeadingLinkRowIdxBase() : base(TablesInfo.GetPersPosHeadingLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public PersPosHeadingLinkTableInfo PersPosHeadingLinkTableInfo
			{
				get { return TableInfo; }
			}


			/// <summary>
			/// Gets a new filled PersPosHeadingLinkRow.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersPosHeadingLinkRow?> ToPersPosHeadingLinkRowAsync(CancellationToken cancellationToken = default)
			{
				// The cast picks the handler overload instead of this one.
				return await ToPersPosHeadingLinkRowAsync((ITableRowLoadHandler?)null, cancellationToken);
			}

			
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersPosHeadingLinkRow?> ToPersPosHeadingLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// Passing this index makes the row's constructor take the index's table info; the
				// row is returned even when nothing matched, so the method does not return null
				// here.
				PersPosHeadingLinkRow row = (PersPosHeadingLinkRow)ClassFactory.Create(typeof(PersPosHeadingLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}




			/// <summary>
			/// Gets a list of filled PersPosHeadingLinkRows.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersPosHeadingLinkRows> ToPersPosHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				// A null factory is passed on to the loading overload.
				return await ToPersPosHeadingLinkRowsAsync(null, cancellationToken);
			}

			
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersPosHeadingLinkRows> ToPersPosHeadingLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built on this index and then loaded by it.
				PersPosHeadingLinkRows rows = new PersPosHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		/// <summary>
		/// No live indexes defined.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PersPosHeadingLinkRowIdx : PersPosHeadingLinkRowIdxBase
		{
		}

		/// <summary>
		/// Retrieve a <c>PersPosHeadingLinkRow</c> via index PersposheadinglinkId.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxPersposheadinglinkId : PersPosHeadingLinkRowIdx
		{
			/// <summary>
			/// Key value used both in the search restriction and to preset the row's current key.
			/// </summary>
			private int _persposheadinglinkId;

			public IdxPersposheadinglinkId (int persposheadinglinkId)
			{
				_persposheadinglinkId = persposheadinglinkId;
			}

			/// <summary>
			/// Presets the current key to the searched value, whichever row is then read into it.
			/// </summary>
			public override void UpdateRow (TableRowBase baseRow)
			{
				var row = (PersPosHeadingLinkRow)baseRow;
				row._currentPersposheadinglinkId = _persposheadinglinkId;
			}
			
			protected override Restriction InnerRestriction
			{
				// Matches rows whose key equals the stored value, sent as a parameter.
				get { return TableInfo.PersposheadinglinkId.Equal(S.Parameter(_persposheadinglinkId)); }
			}
		}

		/// <summary>
		/// Retrieve a <c>PersPosHeadingLinkRow</c> via a custom search with a custom query.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PersPosHeadingLinkRowIdx
		{
			/// <summary>
			/// Null until Restriction, RestrictionAnd or RestrictionOr sets it.
			/// </summary>
			private Restriction? _restriction;
			private OrderBy? _orderBy;
			
			public CustomSearch() : base()
			{
				// Created once here; the OrderBy property hands out this same object and has no
				// setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Unlike the key index, a custom search has no single key to preset in the row.
			/// </summary>
			public override void UpdateRow (TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction!; }
			}

			protected override OrderBy? InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction? Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy? OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call stores its argument; each later call wraps the restriction built so
			/// far, so And(A), Or(B), And(C) builds A.Or(B).And(C) in that order.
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
			/// Same building rule as RestrictionAnd, combining with Or.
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
	}
}
