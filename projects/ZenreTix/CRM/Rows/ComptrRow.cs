/*
 * Holds one Comptr table row as two parallel copies of every column: the persisted values last
 * read or saved, and the current values being edited. IsDirty compares the two copies, and
 * InnerFieldValuePairs builds the write parameters from them. OnLoad fills the persisted copy and
 * then copies it into the current one through Reset. A successful insert or update copies current
 * back into persisted. The nested index classes build the restriction for a lookup (by id, by name
 * or by a custom search) and create and load the rows, while ComptrRecordData is a plain field bag
 * with the same columns and defaults.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Util;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace ZenreTix.CRM.Rows
{
     [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ComptrRow : TableRowBase,  IMDOListElement
    {
        /// <summary>
        /// Set from the index in the constructor and replaced by the table info passed to OnLoad,
        /// so field lookups always use the instance the row was last loaded with.
        /// </summary>
        private  ComptrTableInfo _tableInfo; 

        /// <summary>
        /// Values as last loaded from or saved to the database; only OnLoad, OnSavedAsync and
        /// SetRowAsNew write them, and a zero id here is what makes the row count as new.
        /// </summary>
        protected int		_persistedComptrId = (int)0;
        protected string		_persistedName = string.Empty;
        protected short		_persistedRank = (short)0;
        protected string		_persistedTooltip = string.Empty;
        protected short		_persistedDeleted = (short)0;
        protected DateTime		_persistedRegistered = DateTime.MinValue;
        protected int		_persistedRegisteredAssociateId = (int)0;
        protected DateTime		_persistedUpdated = DateTime.MinValue;
        protected int		_persistedUpdatedAssociateId = (int)0;
        protected short		_persistedUpdatedCount = (short)0;

        /// <summary>
        /// Editable values returned by the public properties; any difference from the matching
        /// persisted field makes the row dirty.
        /// </summary>
        protected int		_currentComptrId = (int)0;
        protected string		_currentName = string.Empty;
        protected short		_currentRank = (short)0;
        protected string		_currentTooltip = string.Empty;
        protected short		_currentDeleted = (short)0;
        protected DateTime		_currentRegistered = DateTime.MinValue;
        protected int		_currentRegisteredAssociateId = (int)0;
        protected DateTime		_currentUpdated = DateTime.MinValue;
        protected int		_currentUpdatedAssociateId = (int)0;
        protected short		_currentUpdatedCount = (short)0;

        /// <summary>
        /// Only read by Key and ElementType; it decides whether Key may return the id.
        /// </summary>
        protected MDOListElementType _nodeType;

        /// <summary>
        /// Name lookup ignores case and underscores, so "Registered_Associate_Id" and
        /// "registeredassociateid" both reach the same case; any other name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "comptrid" : return this.ComptrId;
                    case "name" : return this.Name;
                    case "rank" : return this.Rank;
                    case "tooltip" : return this.Tooltip;
                    case "deleted" : return this.Deleted;
                    case "registered" : return this.Registered;
                    case "registeredassociateid" : return this.RegisteredAssociateId;
                    case "updated" : return this.Updated;
                    case "updatedassociateid" : return this.UpdatedAssociateId;
                    case "updatedcount" : return this.UpdatedCount;
                    default :
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // Each case unboxes with an exact cast, so a boxed int passed for a short column such
            // as Rank throws InvalidCastException, and null for a value-type column throws
            // NullReferenceException.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key can only change through SetPrimaryKey or an index's
                    // UpdateRow, never by name.
                    case "comptrid" : throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name" : this.Name = (string)value; break;
                    case "rank" : this.Rank = (short)value; break;
                    case "tooltip" : this.Tooltip = (string)value; break;
                    case "deleted" : this.Deleted = (short)value; break;
                    case "registered" : this.Registered = (DateTime)value; break;
                    case "registeredassociateid" : this.RegisteredAssociateId = (int)value; break;
                    case "updated" : this.Updated = (DateTime)value; break;
                    case "updatedassociateid" : this.UpdatedAssociateId = (int)value; break;
                    case "updatedcount" : this.UpdatedCount = (short)value; break;
                    default :
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Same mapping as the indexer setter, with the same casting rules, used by the base class
        /// to assign by field name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "comptrid" : throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name" : Name = (string)value; break;
                case "rank" : Rank = (short)value; break;
                case "tooltip" : Tooltip = (string)value; break;
                case "deleted" : Deleted = (short)value; break;
                case "registered" : Registered = (DateTime)value; break;
                case "registeredassociateid" : RegisteredAssociateId = (int)value; break;
                case "updated" : Updated = (DateTime)value; break;
                case "updatedassociateid" : UpdatedAssociateId = (int)value; break;
                case "updatedcount" : UpdatedCount = (short)value; break;
                default :
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored value only when the field belongs to this exact table info for a
        /// loaded row, or to the same table for a new row; any other field gets null, while a known
        /// table with an unrecognised column name throws.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "comptrid" :
							   // Without read right the type's default is returned instead of the
							   // stored value, so a caller cannot tell a hidden value from a real
							   // zero or empty string; IsPersistedFieldValueKnown makes that
							   // distinction.
							   return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read) ? _persistedComptrId : (int)0;
					    case "name" :
							   return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					    case "rank" :
							   return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
					    case "tooltip" :
							   return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
					    case "deleted" :
							   return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
					    case "registered" :
							   return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					    case "registeredassociateid" :
							   return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
					    case "updated" :
							   return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					    case "updatedassociateid" :
							   return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
					    case "updatedcount" :
							   return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default :
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Mirrors GetPersistedFieldValue but answers whether the value is readable; unlike that
        /// method, an unknown column name yields false instead of an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "comptrid" :
							   return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read);
					    case "name" :
							   return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					    case "rank" :
							   return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					    case "tooltip" :
							   return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					    case "deleted" :
							   return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					    case "registered" :
							   return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					    case "registeredassociateid" :
							   return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					    case "updated" :
							   return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					    case "updatedassociateid" :
							   return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					    case "updatedcount" :
							   return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    default :
                        return false;
                }
            }
            return false;
        }
        /// <summary>
        /// The index passed in supplies the table info; without one the shared Comptr table info is
        /// used.
        /// </summary>
        protected internal ComptrRow(ComptrRow.ComptrRowIdxBase idx) : base (idx)
        {
            if(idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = ZenreTix.Data.TablesInfo.GetComptrTableInfo();
        }
        /// <summary>
        /// Goes through ClassFactory with no index, so the row gets the shared table info and
        /// starts new and clean.
        /// </summary>
        public static new ComptrRow CreateNew()
        {
            return (ComptrRow)ClassFactory.Create(typeof(ComptrRow));
        }
		/// <summary>
		/// When the primary key column is null in the reader, the row is returned empty and still
		/// new rather than as null, so callers must check IsNew to detect a miss.
		/// </summary>
		public static ComptrRow GetFromReader(SoDataReader reader, ComptrTableInfo tableInfo)
		{
			ComptrRow row = ComptrRow.CreateNew();
			if (reader[tableInfo.ComptrId] != null) //At least the primary key is there
				row.Load(reader, tableInfo);
			return row;
		}


        /// <summary>
        /// Runs the caller's search, which may carry its own restriction and ordering, and loads
        /// the row it selects.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ComptrRow> GetFromCustomSearchAsync(CustomSearch query,  System.Threading.CancellationToken cancellationToken = default)
		{
		    return await query.ToComptrRowAsync(cancellationToken);

		}


		/// <summary>
		/// Builds an id index and loads through it; the index also copies the id into the row
		/// before loading.
		/// </summary>
		public static async Task<ComptrRow> GetFromIdxComptrIdAsync(int comptrId,  System.Threading.CancellationToken cancellationToken = default)
		{
			IdxComptrId idx = new IdxComptrId(comptrId);
			return await idx.ToComptrRowAsync(cancellationToken);

		}


		/// <summary>
		/// Same path as the id lookup but restricted on the Name column.
		/// </summary>
		public static async Task<ComptrRow> GetFromIdxNameAsync(string name,  System.Threading.CancellationToken cancellationToken = default)
		{
			IdxName idx = new IdxName(name);
			return await idx.ToComptrRowAsync(cancellationToken);

		}




        /// <summary>
        /// Exposes the same instance as ComptrTableInfo, typed for the base class.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }


        public ComptrTableInfo ComptrTableInfo
        {
             get { return _tableInfo; }
        }

        /// <summary>
        /// Delegates to RowDefaulter, which receives this row and the chosen strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// A new row named "Alpha" with no tooltip gives "Comptr [New] [Dirty] (0) Alpha, "; empty
        /// name and tooltip are skipped, and the trailing separator is kept.
        /// </summary>
        public override string ToString()
        {
            string text = "Comptr ";

            if (IsNew) text += "[New] ";
            if (IsDirty) text += "[Dirty] ";
            text += "(" + ComptrId + ") ";

            if (_currentName != string.Empty)
                text += _currentName + ", ";
            if (_currentTooltip != string.Empty)
                text += _currentTooltip + ", ";

            return text;
        }

        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        /// <summary>
        /// Only list elements of type Item, Heading or HeadingLink have a key, and it is the
        /// current id; any other element type throws SoException.
        /// </summary>
        public int Key
        {
            get
            {
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                    return ComptrId;
                    default :
                        throw new SoException("The nodetype was of the wrong type! Source: " +  GetType().FullName, true);
                }
            }
        }

        /// <summary>
        /// The list element's value is the row itself.
        /// </summary>
        public object Value
        {
            get { return this; }
        }

        /// <summary>
        /// Built from the current id, so after SetPrimaryKey it already reflects the new key.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                  return S.Parameter(Convert.ToInt32(_currentComptrId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ComptrId; }
        }

		/// <summary>
		/// Newness depends only on the persisted id, so a row stays new until a successful insert
		/// copies the current id across.
		/// </summary>
		public override bool IsNew
		{
			get 
			{
				return _persistedComptrId == 0;
			}
		}

        /// <summary>
        /// The current id of -1 differs from the persisted 0, so the row also becomes dirty, and
        /// the -1 is what an insert would carry as the id parameter.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedComptrId = 0;
            _currentComptrId = -1;
        }

        /// <summary>
        /// Derived purely by comparing the two copies; setting a field back to its persisted value
        /// clears the dirtiness without any flag being reset.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
					return 
						_currentComptrId != _persistedComptrId || 
						_currentName != _persistedName || 
						_currentRank != _persistedRank || 
						_currentTooltip != _persistedTooltip || 
						_currentDeleted != _persistedDeleted || 
						_currentRegistered != _persistedRegistered || 
						_currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
						_currentUpdated != _persistedUpdated || 
						_currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
						_currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Insert sends every column, including the current id; update sends only the columns whose
        /// current value differs from the persisted one, so a clean loaded row yields an empty
        /// collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();

                if(IsNew)
                {
                    pairs[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    pairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    pairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
					// An update is keyed on the id, so a current id that no longer matches the
					// persisted id is refused instead of being written.
					if(_currentComptrId != _persistedComptrId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Comptr.ComptrId) should be the same for an SQL UPDATE command!", true);
					if(_currentName != _persistedName)            
						pairs[_tableInfo.Name] = S.Parameter(_currentName);
					if(_currentRank != _persistedRank)            
						pairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if(_currentTooltip != _persistedTooltip)            
						pairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if(_currentDeleted != _persistedDeleted)            
						pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if(_currentRegistered != _persistedRegistered)            
						pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)            
						pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if(_currentUpdated != _persistedUpdated)            
						pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)            
						pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if(_currentUpdatedCount != _persistedUpdatedCount)            
						pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return pairs;
            }
        }

		/// <summary>
		/// Read-only here; the id changes only through SetPrimaryKey, an index's UpdateRow, loading
		/// or SetRowAsNew.
		/// </summary>
		public virtual int ComptrId
		{
			 get { return _currentComptrId; }
		}

		/// <summary>
		/// Assigning the same value leaves the field untouched; the property has no other side
		/// effects, and dirtiness comes from comparison with the persisted copy.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				if(_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		public virtual short Rank
		{
			get
			{
				return _currentRank;
			}
			set
			{
				if(_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}

		public virtual string Tooltip
		{
			get
			{
				return _currentTooltip;
			}
			set
			{
				if(_currentTooltip != value)
				{
					_currentTooltip = value;
				}
			}
		}

		public virtual short Deleted
		{
			get
			{
				return _currentDeleted;
			}
			set
			{
				if(_currentDeleted != value)
				{
					_currentDeleted = value;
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
				if(_currentRegistered != value)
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
				if(_currentRegisteredAssociateId != value)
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
				if(_currentUpdated != value)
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
				if(_currentUpdatedAssociateId != value)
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
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

        /// <summary>
        /// Discards edits by copying every persisted value over the current one, after which
        /// IsDirty is false.
        /// </summary>
        protected override void  Reset()
        {
			_currentComptrId = _persistedComptrId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;

         }

        /// <summary>
        /// Each cast requires the reader to yield exactly that type for its column. The persisted
        /// copy is filled first and Reset then makes current equal to it, so a freshly loaded row
        /// is clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ComptrTableInfo)tableInfo;

			 _persistedComptrId = (int)reader[_tableInfo.ComptrId];
			 _persistedName = (string)reader[_tableInfo.Name];
			 _persistedRank = (short)reader[_tableInfo.Rank];
			 _persistedTooltip = (string)reader[_tableInfo.Tooltip];
			 _persistedDeleted = (short)reader[_tableInfo.Deleted];
			 _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			 _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			 _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			 _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			 _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			 // Without this step the current fields would keep their old values and the row would
			 // look dirty right after loading.
			 Reset();

        }

        /// <summary>
        /// Only the current id changes; the persisted id follows in OnSavedAsync once the save
        /// succeeds, which is when IsNew turns false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentComptrId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, persisted takes the current values so the row
        /// becomes clean; a failed save or any other SQL type leaves persisted as it was, and the
        /// base handler runs in every case.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
                {
                    _persistedComptrId = _currentComptrId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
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
        /// Each current field is passed by reference, so the validator can replace a value in place
        /// before it is written.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			rowValidator.ValidateField(ref _currentComptrId, _tableInfo.ComptrId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class ComptrRowIdxBase : IdxBase<ComptrTableInfo>
        {
            /// <summary>
            /// Both conversions load synchronously, so assigning an index to a ComptrRow or
            /// ComptrRows variable runs the query at that point.
            /// </summary>
            public static implicit operator ComptrRow(ComptrRowIdxBase pThis)
            {
                return pThis.ToComptrRow();
            }

            public static implicit operator ComptrRows(ComptrRowIdxBase pThis)
            {
                return pThis.ToComptrRows();
            }

            /// <summary>
            /// Every index is bound to the shared Comptr table info, which the rows it creates then
            /// take over.
            /// </summary>
            protected ComptrRowIdxBase():base(ZenreTix.Data.TablesInfo.GetComptrTableInfo())
            {
            }
            [ObsoleteAttribute("Use the inherited TableInfo property instead.")]
            public ComptrTableInfo ComptrTableInfo
            {
                get { return this.TableInfo; }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public  async Task<ComptrRow> ToComptrRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Loads without a row load handler.
                return await ToComptrRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public  async Task<ComptrRow> ToComptrRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                ComptrRow row = (ComptrRow)ClassFactory.Create(typeof(ComptrRow), this); // Create object in this way to allow it to be overridden
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public  async Task<ComptrRows> ToComptrRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Loads without a handler factory.
                return await ToComptrRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public  async Task<ComptrRows> ToComptrRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, and the index's restriction and
                // ordering decide which rows it loads.
                ComptrRows rows = new ComptrRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ComptrRowIdx : ComptrRowIdxBase
        {
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxComptrId : ComptrRowIdx
        {
            /// <summary>
            /// Used both as the query parameter and as the id written into a row by UpdateRow.
            /// </summary>
            private int _comptrId;
		    public IdxComptrId(int comptrId)
		    {
                _comptrId = comptrId;
		    }

            /// <summary>
            /// Writes the looked-up id straight into the current field, bypassing the indexer rule
            /// that forbids assigning the primary key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) 
            {
                ComptrRow row = (ComptrRow)baseRow;
                row._currentComptrId = _comptrId;
            }
            
            /// <summary>
            /// Matches rows whose ComptrId equals the given id.
            /// </summary>
            protected override Restriction InnerRestriction
             {
                get
                {
                    return TableInfo.ComptrId.Equal(S.Parameter(_comptrId));
                }
             }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : ComptrRowIdx
        {
            private string _name;
		    public IdxName(string name)
		    {
                _name = name;
		    }

            /// <summary>
            /// Writes the looked-up name into the current field directly, without going through the
            /// Name setter.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) 
            {
                ComptrRow row = (ComptrRow)baseRow;
                row._currentName = _name;
            }
            
            /// <summary>
            /// Matches rows whose Name equals the given string exactly as passed.
            /// </summary>
            protected override Restriction InnerRestriction
             {
                get
                {
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
             }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ComptrRowIdx
        {
            /// <summary>
            /// Starts null and stays null until set or combined, so an untouched search carries no
            /// restriction.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The order-by object exists from the start and is exposed read-only, so callers add
            /// sort terms to it rather than replacing it.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key or name to copy into the row, so it leaves the row
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Assigning replaces whatever RestrictionAnd or RestrictionOr had combined so far.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call simply stores its argument. Later calls combine from the left, so
            /// RestrictionAnd(a) followed by RestrictionOr(b) gives a.Or(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same as RestrictionAnd but joins with Or, so mixed calls are grouped by call order
            /// rather than by operator precedence.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

    }

    /// <summary>
    /// Public fields with the same columns and defaults as the row's persisted and current fields,
    /// but no load, save or change tracking.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ComptrRecordData
    {
		public int ComptrId = (int)0;
		public string Name = string.Empty;
		public short Rank = (short)0;
		public string Tooltip = string.Empty;
		public short Deleted = (short)0;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId = (int)0;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId = (int)0;
		public short UpdatedCount = (short)0;
    }
}
