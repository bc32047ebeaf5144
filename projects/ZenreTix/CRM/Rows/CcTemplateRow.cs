#pragma warning disable 1591

using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CD.DSL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	#region CcTemplateRow

	[ExcludeFromCodeCoverage]
	public class CcTemplateRow : TableRowBase
	{
		private CcTemplateTableInfo _tableInfo;

		/// <summary>
		/// Get or set the value of a certain field in this row.
		/// Make sure that the fieldname is correct BEFORE using this property.
		/// </summary>
		/// <remarks>
		/// This property is much slower than directly accessing the fields.
		/// Because .NET handles any object as input and output instead of the exact type.
		/// </remarks>
		/// <exception cref="ArgumentException">Thrown when the field name is unknown.</exception>
		/// <exception cref="SoException">Thrown when attempting to set a new value to a key!</exception>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched without regard to case or underscores, so
				// "CcTemplate_Id", "cctemplateid" and "CCTEMPLATEID" all reach the same case. A
				// null name throws NullReferenceException here, not ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					#region Field switch (Get)

						case "cctemplateid" : return( this.CcTemplateId );
						case "key" : return( this.Key );
						case "body" : return( this.Body );
						case "type" : return( this.Type );
						case "registered" : return( this.Registered );
						case "registeredassociateid" : return( this.RegisteredAssociateId );
						case "updated" : return( this.Updated );
						case "updatedassociateid" : return( this.UpdatedAssociateId );
						case "updatedcount" : return( this.UpdatedCount );

					#endregion Field switch (Get)

					default:
                        throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			set
			{
				// The setter casts value straight to the property type, so a wrong runtime type
				// throws InvalidCastException. Type needs a CcTemplateType or a boxed value of its
				// underlying type.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					#region Field switch (Set)

						// The primary key is read-only by name; it changes only through
						// SetPrimaryKey, an index's UpdateRow, or loading.
						case "cctemplateid" : throw new SoException("It is not possible assign a value to the primary key.",true);
						case "key" : this.Key = (string) value; break;
						case "body" : this.Body = (string) value; break;
						case "type" : this.Type = (CcTemplateType) value; break;
						case "registered" : this.Registered = (DateTime) value; break;
						case "registeredassociateid" : this.RegisteredAssociateId = (int) value; break;
						case "updated" : this.Updated = (DateTime) value; break;
						case "updatedassociateid" : this.UpdatedAssociateId = (int) value; break;
						case "updatedcount" : this.UpdatedCount = (short) value; break;

					#endregion Field switch (Set)

					default:
                        throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <exception cref="ArgumentException">Thrown when the field name is unknown.</exception>
		/// <exception cref="SoException">Thrown when attempting to set a new value to a key!</exception>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This mirrors the indexer setter case for case, so a field added to one switch must
			// also be added to the other.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				#region Field(s) switch (Set)

					case "cctemplateid" : throw new SoException("It is not possible assign a value to the primary key.",true);
					case "key" : this.Key = (string) value; break;
					case "body" : this.Body = (string) value; break;
					case "type" : this.Type = (CcTemplateType) value; break;
					case "registered" : this.Registered = (DateTime) value; break;
					case "registeredassociateid" : this.RegisteredAssociateId = (int) value; break;
					case "updated" : this.Updated = (DateTime) value; break;
					case "updatedassociateid" : this.UpdatedAssociateId = (int) value; break;
					case "updatedcount" : this.UpdatedCount = (short) value; break;

				#endregion Field(s) switch (Set)

				default:
                    throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row answers only for fields of its own TableInfo instance. A new row
			// accepts any TableInfo of the same table. Fields of any other table give null.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					#region Field(s) switch (GetPersisted)
                        // Without read rights a field reports its type default (0, empty string,
                        // MinValue), not the stored value. Use IsPersistedFieldValueKnown to tell
                        // a hidden value from a real zero.
                        case "cctemplateid" : return (_sentries.FieldRight(_tableInfo.CcTemplateId).CanDo(EFieldRight.Read) ? _persistedCcTemplateId : 0);
                        case "key" : return (_sentries.FieldRight(_tableInfo.Key).CanDo(EFieldRight.Read) ? _persistedKey : string.Empty);
                        case "body" : return (_sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read) ? _persistedBody : string.Empty);
                        case "type" : return (_sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(CcTemplateType));
                        case "registered" : return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
                        case "registeredassociateid" : return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
                        case "updated" : return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
                        case "updatedassociateid" : return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
                        case "updatedcount" : return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0);
                    #endregion Field(s) switch (GetPersisted)

                    default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Fields of another table, or unmatched names, return false here rather than throwing,
			// unlike GetPersistedFieldValue.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					#region Field(s) CanDoRead
						case "cctemplateid" : return( this._sentries.FieldRight(_tableInfo.CcTemplateId).CanDo(EFieldRight.Read ));
						case "key" : return( this._sentries.FieldRight(_tableInfo.Key).CanDo(EFieldRight.Read ));
						case "body" : return( this._sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read ));
						case "type" : return( this._sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read ));
						case "registered" : return( this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read ));
						case "registeredassociateid" : return( this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read ));
						case "updated" : return( this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read ));
						case "updatedassociateid" : return( this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read ));
						case "updatedcount" : return( this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read ));
					#endregion Field(s) CanDoRead
				}
			}

			return false;
		}

		#region Persisted fields

		/// <summary>
		/// Each column keeps a persisted and a current copy. IsDirty compares the pairs, and
		/// InnerFieldValuePairs sends only the differing ones on update.
		/// </summary>
		protected int _persistedCcTemplateId; //NOT NULL
		protected string _persistedKey = string.Empty; //NOT NULL
		protected string _persistedBody = string.Empty; //NOT NULL
		protected CcTemplateType _persistedType; //NOT NULL
		protected DateTime _persistedRegistered = DateTime.MinValue; //NOT NULL
		protected int _persistedRegisteredAssociateId; //NOT NULL
		protected DateTime _persistedUpdated = DateTime.MinValue; //NOT NULL
		protected int _persistedUpdatedAssociateId; //NOT NULL
		protected short _persistedUpdatedCount; //NOT NULL
		#endregion

		#region Current fields

		protected int _currentCcTemplateId; //NOT NULL
		protected string _currentKey = string.Empty; //NOT NULL
		protected string _currentBody = string.Empty; //NOT NULL
		protected CcTemplateType _currentType; //NOT NULL
		protected DateTime _currentRegistered = DateTime.MinValue; //NOT NULL
		protected int _currentRegisteredAssociateId; //NOT NULL
		protected DateTime _currentUpdated = DateTime.MinValue; //NOT NULL
		protected int _currentUpdatedAssociateId; //NOT NULL
		protected short _currentUpdatedCount; //NOT NULL then:(0) 
		#endregion

		/// <summary>
		/// A null idx binds the row to the shared table info. With an idx, the row uses that idx's
		/// TableInfo, which may be an aliased instance.
		/// </summary>
		internal protected CcTemplateRow(CcTemplateRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetCcTemplateTableInfo();

		}

		public static CcTemplateRow CreateNew()
		{
			return (CcTemplateRow)ClassFactory.Create(typeof(CcTemplateRow));
		}

		#region Static Load methods

		/// <summary>
		/// Get a row based on the datareader provided. Use this with a select over all columns (i.e. SELECT *)
		/// </summary>
		/// <exception cref="ArgumentException">Thrown when the structure of the SoDataReader does not match this TableInfo.</exception>
		public static CcTemplateRow GetFromReader(SoDataReader reader, CcTemplateTableInfo tableInfo)
		{
			CcTemplateRow row = CcTemplateRow.CreateNew();

			// The row is loaded only when the key column is non-null, for example in a left join.
			// Otherwise a fresh new row is returned.
			if (reader[tableInfo.CcTemplateId] != null)
				row.Load(reader, tableInfo);

			return row;
		}
		#region Static CustomSearch methods

		/// <summary>
		/// Load a record from the database using the provided search query. The type of table and details of the search query depend on which search method parameter is overloaded (Step 1).
		/// </summary>
		/// <exception cref="System.ArgumentException">Thrown when the search query is invalid.</exception>
		public static async Task<CcTemplateRow> GetFromCustomSearchAsync(CcTemplateRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return (await query.ToCcTemplateRowAsync(cancellationToken));
		}
		#endregion

		#endregion

		#region Static IDX methods

		/// <summary>
		/// Load a record from the database using an asynchronous operation.
		/// </summary>
		public static async Task<CcTemplateRow> GetFromIdxCcTemplateIdAsync(Int32 ccTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			IdxCcTemplateId idx = new IdxCcTemplateId(ccTemplateId);
			return (await idx.ToCcTemplateRowAsync(cancellationToken));
		}
		#endregion

		#region label and TableInfo stuff

		/// <summary>
		/// Get information about the table this row is linked to.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Get or set information about the table this row is linked to as a CcTemplateTableInfo.
		/// </summary>
		public CcTemplateTableInfo CcTemplateTableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Sets all database defaults in this row.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string s = "CcTemplate ";
			if (this.IsNew) s += "[New] ";
			if (this.IsDirty) s += "[Dirty] ";
			s += "(" + this.CcTemplateId.ToString() + ") ";
			// The key and body are appended only when non-empty. A null key or body is not empty,
			// so it would append just ", ".
			if (_currentKey != string.Empty) s = s + _currentKey + ", ";
			if (_currentBody != string.Empty) s = s + _currentBody + ", ";
			return s;
		}
		#endregion

		#region Primary Key

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is sent as a 32-bit integer parameter.
				return S.Parameter(Convert.ToInt32(_currentCcTemplateId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return this._tableInfo.CcTemplateId;
			}
		}

		#endregion

		#region state properties

		public override bool IsNew
		{
			get
			{
				
				// A persisted key of 0 marks the row as unsaved. A loaded row must therefore never
				// carry id 0.
				return (_persistedCcTemplateId == 0);
			}
		}
		/// <summary>
		/// The current key becomes -1 while the persisted key stays 0, so a new row is dirty and
		/// CcTemplateId reads -1 until a key is assigned.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedCcTemplateId = 0;
			_currentCcTemplateId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				return (
					(_currentCcTemplateId != _persistedCcTemplateId)||
					(_currentKey != _persistedKey)||
					(_currentBody != _persistedBody)||
					(_currentType != _persistedType)||
					(_currentRegistered != _persistedRegistered)||
					(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)||
					(_currentUpdated != _persistedUpdated)||
					(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)||
					(_currentUpdatedCount != _persistedUpdatedCount));
			}
		}

		#endregion

		#region Field properties

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argument=new ArgumentParameterCollection();

				// An insert sends every column, including the current key, which SetPrimaryKey may
				// have filled in. Type is stored as a short.
				if (this.IsNew) //Insert all fields
				{
					argument[_tableInfo.CcTemplateId]=S.Parameter(_currentCcTemplateId);
					argument[_tableInfo.Key]=S.Parameter(_currentKey);
					argument[_tableInfo.Body]=S.Parameter(_currentBody);
					argument[_tableInfo.Type]=S.Parameter((short)_currentType);
					argument[_tableInfo.Registered]=S.Parameter(_currentRegistered);
					argument[_tableInfo.RegisteredAssociateId]=S.Parameter(_currentRegisteredAssociateId);
					argument[_tableInfo.Updated]=S.Parameter(_currentUpdated);
					argument[_tableInfo.UpdatedAssociateId]=S.Parameter(_currentUpdatedAssociateId);
					argument[_tableInfo.UpdatedCount]=S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An update is keyed on the persisted id, so a changed current id cannot be
					// written. A key of 5 locally set to 6 would throw here.
					if (_currentCcTemplateId != _persistedCcTemplateId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CcTemplate.CcTemplateId) should be the same for an SQL UPDATE command!",true);

					if (_currentKey != _persistedKey)
						argument[_tableInfo.Key]=S.Parameter(_currentKey);

					if (_currentBody != _persistedBody)
						argument[_tableInfo.Body]=S.Parameter(_currentBody);

					if (_currentType != _persistedType)
						argument[_tableInfo.Type]=S.Parameter((short)_currentType);

					if (_currentRegistered != _persistedRegistered)
						argument[_tableInfo.Registered]=S.Parameter(_currentRegistered);

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argument[_tableInfo.RegisteredAssociateId]=S.Parameter(_currentRegisteredAssociateId);

					if (_currentUpdated != _persistedUpdated)
						argument[_tableInfo.Updated]=S.Parameter(_currentUpdated);

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argument[_tableInfo.UpdatedAssociateId]=S.Parameter(_currentUpdatedAssociateId);

					if (_currentUpdatedCount != _persistedUpdatedCount)
						argument[_tableInfo.UpdatedCount]=S.Parameter(_currentUpdatedCount);
				}

				return argument;

			}
		}

		/// <summary>
		/// Get the current value from the field 'CcTemplateId'.
		/// Unless otherwise mentioned, this field was declared as follows: NOT NULL
		/// </summary>
		public virtual System.Int32 CcTemplateId { get { return _currentCcTemplateId; } }
		/// <summary>
		/// Get and set the current value of the field 'Key'.
		/// For additional information, refer to the comment at the column definition.
		/// Unless mentioned otherwise, this field was declared as follows: NOT NULL
		/// </summary>
		public virtual System.String Key { get { return _currentKey; } set { if (_currentKey != value) { _currentKey = value;  } } }
		/// <summary>
		/// Get and set the current value of the field 'Body'.
		/// For additional information, refer to the comment at the column definition.
		/// Unless mentioned otherwise, this field was declared as follows: NOT NULL
		/// </summary>
		public virtual System.String Body { get { return _currentBody; } set { if (_currentBody != value) { _currentBody = value;  } } }
		/// <summary>
		/// Get and set the current value of the field 'Type'.
		/// For additional information, refer to the comment at the column definition.
		/// Unless mentioned otherwise, this field was declared as follows: NOT NULL
		/// </summary>
		public virtual ZenreTix.Data.CcTemplateType Type { get { return _currentType; } set { if (_currentType != value) { _currentType = value;  } } }
		/// <summary>
		/// Get and set the current value of the field 'Registered'.
		/// For additional information, refer to the comment at the column definition.
		/// Unless mentioned otherwise, this field was declared as follows: NOT NULL
		/// </summary>
		public virtual System.DateTime Registered { get { return _currentRegistered; } set { if (_currentRegistered != value) { _currentRegistered = value;  } } }
		/// <summary>
		/// Get and set the current value of the field 'RegisteredAssociateId'.
		/// For additional information, refer to the comment at the column definition.
		/// Unless mentioned otherwise, this field was declared as follows: NOT NULL
		/// </summary>
		public virtual System.Int32 RegisteredAssociateId { get { return _currentRegisteredAssociateId; } set { if (_currentRegisteredAssociateId != value) { _currentRegisteredAssociateId = value;  } } }
		/// <summary>
		/// Get and set the current value of the field 'Updated'.
		/// For additional information, refer to the comment at the column definition.
		/// Unless mentioned otherwise, this field was declared as follows: NOT NULL
		/// </summary>
		public virtual System.DateTime Updated { get { return _currentUpdated; } set { if (_currentUpdated != value) { _currentUpdated = value;  } } }
		/// <summary>
		/// Get and set the current value of the field 'UpdatedAssociateId'.
		/// For additional information, refer to the comment at the column definition.
		/// Unless mentioned otherwise, this field was declared as follows: NOT NULL
		/// </summary>
		public virtual System.Int32 UpdatedAssociateId { get { return _currentUpdatedAssociateId; } set { if (_currentUpdatedAssociateId != value) { _currentUpdatedAssociateId = value;  } } }
		/// <summary>
		/// Get and set the current value of the field 'UpdatedCount'.
		/// For additional information, refer to the comment at the column definition.
		/// Unless mentioned otherwise, this field was declared as follows: NOT NULL then:(0) 
		/// </summary>
		public virtual System.Int16 UpdatedCount { get { return _currentUpdatedCount; } set { if (_currentUpdatedCount != value) { _currentUpdatedCount = value;  } } }
		#endregion


		protected override void Reset()
		{
			_currentCcTemplateId = _persistedCcTemplateId;
			_currentKey = _persistedKey;
			_currentBody = _persistedBody;
			_currentType = _persistedType;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// The key is read first and Reset comes last, which copies every persisted value into
		/// current, so a freshly loaded row is not dirty. A DBNull in any column throws
		/// InvalidCastException on the casts.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (CcTemplateTableInfo)tableInfo;
			_persistedCcTemplateId = (System.Int32)reader[_tableInfo.CcTemplateId];
			_persistedKey = (System.String)reader[_tableInfo.Key];
			_persistedBody = (System.String)reader[_tableInfo.Body];
			// The column holds a short and is unboxed as a short before the enum cast. Unboxing it
			// straight to the enum would fail when the enum's underlying type differs.
			_persistedType = (CcTemplateType)((short)reader[_tableInfo.Type]);
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];

			Reset();

		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentCcTemplateId = primaryKey;
		}
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are copied forward only when SqlType is the default or
				// IsUpdate. For any other SqlType the current values stay pending.
				if((this.SqlType == default(SqlType)) || (this.SqlType == SqlType.IsUpdate))
				{
					_persistedCcTemplateId = _currentCcTemplateId;
					_persistedKey = _currentKey;
					_persistedBody = _currentBody;
					_persistedType = _currentType;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may rewrite current values in place, and
			// that can make the row dirty.
			rowValidator.ValidateField(ref _currentCcTemplateId, _tableInfo.CcTemplateId);
			rowValidator.ValidateField(ref _currentKey, _tableInfo.Key);
			rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region Static Get from Custom Search methods

		/// <summary>
		/// Load a record from the database using the provided search query. The type of table and details of the search query depend on which search method parameter is overloaded (Step 1).
		/// </summary>
		/// <exception cref="System.ArgumentException">Thrown when the search query is invalid.</exception>
		public static CcTemplateRow GetFromCustomSearch(CcTemplateRow.CustomSearch query)
		{
			return query.ToCcTemplateRow();
		}
		#endregion

		#region Class CcTemplateRowIdxBase
		[ExcludeFromCodeCoverage]
		public abstract class CcTemplateRowIdxBase: IdxBase<CcTemplateTableInfo>
		{
			public static implicit operator CcTemplateRow(CcTemplateRowIdxBase pThis)
			{
			    return pThis.ToCcTemplateRow();
			}

			public static implicit operator CcTemplateRows(CcTemplateRowIdxBase pThis)
			{
			    return pThis.ToCcTemplateRows();
			}

			protected CcTemplateRowIdxBase()
				: base(TablesInfo.GetCcTemplateTableInfo())
			{
			}

			/// <summary>
			/// Get information about the table this idx is linked to as a CcTemplateTableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public CcTemplateTableInfo CcTemplateTableInfo { get { return TableInfo; } }

			#region custom load & search methods
			/// <summary>
			/// Load a record from the database using the associated table IDX with an asynchronous operation.
			/// </summary>
			public async Task<CcTemplateRow> ToCcTemplateRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return (await ToCcTemplateRowAsync((ITableRowLoadHandler)null, cancellationToken));
			}

			/// <summary>
			/// Load a record from the database using the associated table IDX with an asynchronous operation.
			/// </summary>
			public async Task<CcTemplateRow> ToCcTemplateRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The row is built with this index, so it takes the index's TableInfo. The index
				// then supplies the restriction for the load.
				CcTemplateRow row = (CcTemplateRow)ClassFactory.Create(typeof(CcTemplateRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Load all records from the database using the associated table IDX with an asynchronous operation.
			/// </summary>
			public async Task<CcTemplateRows> ToCcTemplateRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return (await ToCcTemplateRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken));
			}

			/// <summary>
			/// Load a collection of records from the database using the associated table IDX with an asynchronous operation. To distinguish between records that are already loaded and records that are still to be loaded, use a custom ITableRowHandler.
			/// </summary>
			public async Task<CcTemplateRows> ToCcTemplateRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				CcTemplateRows rows = new CcTemplateRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion

			#region custom load & search methods
			/// <summary>
			/// Load a record from the database using the associated table IDX.
			/// </summary>
			public CcTemplateRow ToCcTemplateRow()
			{
				return ToCcTemplateRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Load a record from the database using the associated table IDX.
			/// </summary>
			public CcTemplateRow ToCcTemplateRow(ITableRowLoadHandler handler)
			{
				CcTemplateRow row = (CcTemplateRow)ClassFactory.Create(typeof(CcTemplateRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Load all records from the database using the associated table IDX.
			/// </summary>
			public CcTemplateRows ToCcTemplateRows()
			{
				return ToCcTemplateRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Load a collection of records from the database using the associated table IDX. To distinguish between records that are already loaded and records that are still to be loaded, use a custom ITableRowHandler.
			/// </summary>
			public CcTemplateRows ToCcTemplateRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				CcTemplateRows rows = new CcTemplateRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion
		}
		#endregion

		#region Class CcTemplateRowIdx
		[ExcludeFromCodeCoverage]
		public abstract class CcTemplateRowIdx : CcTemplateRowIdxBase
		{
			protected CcTemplateRowIdx() : base()
			{
			}
		}
		#endregion

		#region Class IdxCcTemplateId
		[ExcludeFromCodeCoverage]
		public class IdxCcTemplateId : CcTemplateRow.CcTemplateRowIdx
		{
			private Int32 _ccTemplateId;

			public IdxCcTemplateId(Int32 ccTemplateId)
				: base()
			{
				_ccTemplateId = ccTemplateId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				CcTemplateRow row = (CcTemplateRow)baseRow;

				// Loading by id puts the requested id into the current key. If nothing is found,
				// the row keeps that id while still counting as new.
				row._currentCcTemplateId = _ccTemplateId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The id is passed as a parameter rather than written into the SQL text.
					return TableInfo.CcTemplateId.Equal(S.Parameter(_ccTemplateId));
				}
			}
		}
		#endregion

		#region Class CustomSearch
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CcTemplateRow.CcTemplateRowIdx
		{
			private Restriction _restriction = null;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy into the row, so this does nothing on
			/// purpose.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// A null restriction adds no filter from this search.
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

			/// <summary>
			/// Set or get the Restriction part of an SQL statement
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}

			/// <summary>
			/// Get the OrderBy part of an SQL statement
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Add the specified restriction to the existing restriction using the AND operator
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call sets the restriction itself, and later calls combine it with the
				// existing one. Mixing And and Or groups left to right: ((a AND b) OR c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add the specified restriction to the existing restriction using the OR operator
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
	#endregion CcTemplateRow
}

#pragma warning restore 1591
