/* DataRow class "QuickFilterInfoRow" and some possibly helper functions */
// ReSharper disable EmptyNamespace

namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// Plain holder for one record's column values, with public fields and no behaviour; the two
    /// DateTime fields and the string start at DateTime.MinValue and empty rather than at null.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuickFilterInfoRecordData
    {
        #region Public Fields

        public int QuickFilterInfoId;

public int DashboardId;

public int RegisteredAssociateId;

public int UpdatedAssociateId;

public short UpdatedCount;

public string ProviderName = string.Empty;

public DateTime Registered = DateTime.MinValue;

public DateTime Updated = DateTime.MinValue;
        #endregion
    }

    [ExcludeFromCodeCoverage]
    public partial class QuickFilterInfoRow : TableRowBase
    {
        #region Table Info

        /// <summary>
        /// Column metadata used to key every reader lookup, rights check and parameter pair; it
        /// comes from the index in the constructor and is replaced by the table info passed to
        /// OnLoad.
        /// </summary>
        private QuickFilterInfoTableInfo _tableInfo;

        #endregion

        #region Public Indexer Property

        /// <summary>
        /// Field names are matched after lower-casing and removing underscores, so "Dashboard_Id",
        /// "DASHBOARDID" and "dashboardId" all reach the same case; an unrecognised name throws
        /// ArgumentException rather than returning null.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "quickfilterinfoid":
						return QuickFilterInfoId;
					case "dashboardid":
						return DashboardId;
					case "providername":
						return ProviderName;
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
            // The setter unboxes with exact casts, so the boxed value must already have the
            // column's type: assigning a boxed int 5 to "updatedcount" throws InvalidCastException
            // because it unboxes to short. The primary key cannot be set through here.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "quickfilterinfoid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "dashboardid":
						DashboardId = (int)value;
						break;
					case "providername":
						ProviderName = (string)value;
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

        #endregion

        #region Value Setter Method

        /// <summary>
        /// Repeats the indexer setter's name matching and casts; a field added to one switch has to
        /// be added to the other or the two paths will disagree.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "quickfilterinfoid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "dashboardid":
					DashboardId = (int)value;
					break;
				case "providername":
					ProviderName = (string)value;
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

        #endregion

        #region Persisted Field Value Methods

        /// <summary>
        /// A loaded row answers only for the exact same TableInfo instance, while a new row accepts
        /// any table info that IsSameTable matches; any other field yields null. When the read
        /// right is missing, the type default (0, empty string, DateTime.MinValue, (short)0) is
        /// returned in place of the stored value.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && (IsNew == false)) || ((field.Parent.IsSameTable(TableInfo)) && (IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "quickfilterinfoid":
						return _sentries.FieldRight(_tableInfo.QuickFilterInfoId).CanDo(EFieldRight.Read) ? _persistedQuickFilterInfoId : 0;
					case "dashboardid":
						return _sentries.FieldRight(_tableInfo.DashboardId).CanDo(EFieldRight.Read) ? _persistedDashboardId : 0;
					case "providername":
						return _sentries.FieldRight(_tableInfo.ProviderName).CanDo(EFieldRight.Read) ? _persistedProviderName : string.Empty;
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
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and reports only whether the read
        /// right allows the persisted value; an unknown field name falls out of the switch and
        /// returns false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && (IsNew == false)) || ((field.Parent.IsSameTable(TableInfo)) && (IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "quickfilterinfoid":
						return _sentries.FieldRight(_tableInfo.QuickFilterInfoId).CanDo(EFieldRight.Read);
					case "dashboardid":
						return _sentries.FieldRight(_tableInfo.DashboardId).CanDo(EFieldRight.Read);
					case "providername":
						return _sentries.FieldRight(_tableInfo.ProviderName).CanDo(EFieldRight.Read);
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

        #endregion

        #region Member variables

        /// <summary>
        /// Each column has a persisted copy (last value read or saved) and a current copy (value
        /// being edited); IsDirty, IsNew and InnerFieldValuePairs all work by comparing the two
        /// sets.
        /// </summary>
        protected int _persistedQuickFilterInfoId;

        protected int _persistedDashboardId;

        protected string _persistedProviderName = string.Empty;

        protected DateTime _persistedRegistered = DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;

        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;

        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current values start equal to the persisted defaults, so a freshly created row is not
        /// dirty until a property or SetRowAsNew changes something.
        /// </summary>
        protected int _currentQuickFilterInfoId;

        protected int _currentDashboardId;

        protected string _currentProviderName = string.Empty;

        protected DateTime _currentRegistered = DateTime.MinValue;

        protected int _currentRegisteredAssociateId;

        protected DateTime _currentUpdated = DateTime.MinValue;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;

        #endregion

        #region Constructors

		/// <summary>
		/// Constructor of the row. Use CreateNew() or GetFromReader() functions instead.
		/// </summary>
        protected internal QuickFilterInfoRow(QuickFilterInfoRowIdxBase idx) : base(idx)
        {
            // A null index means the row was made by CreateNew rather than by an index query, so
            // the shared table info is fetched directly.
            if (idx != null)
            {
            	_tableInfo = idx.TableInfo;
            }
            else
            {
				_tableInfo = TablesInfo.GetQuickFilterInfoTableInfo();
            }
        }

        /// <summary>
        /// Create a new row.
        /// </summary>
        /// <returns></returns>
        public static QuickFilterInfoRow CreateNew()
        {
            // The class factory builds the instance, so a registered subtype can be returned in
            // place of this class; callers still receive it typed as QuickFilterInfoRow.
            return (QuickFilterInfoRow)ClassFactory.Create(typeof(QuickFilterInfoRow));
        }

        /// <summary>
        ///  Populate a row from a reader object.
        /// </summary>
        /// <param name="reader">SoDataReader instance.</param>
        /// <param name="tableInfo">Table info adapter.</param>
        /// <returns></returns>
        public static QuickFilterInfoRow GetFromReader(SoDataReader reader, QuickFilterInfoTableInfo tableInfo)
        {
            // The row is created first and loaded only when the reader has a primary key value;
            // otherwise the caller gets the untouched new row, with IsNew true.
            QuickFilterInfoRow row = CreateNew();

			
            if (reader[tableInfo.QuickFilterInfoId] != null) // Try to map on something which is expected to be there...
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// The attribute asks the sync method generator for a blocking twin of this method; the
        /// search's own ToQuickFilterInfoRowAsync runs the query and loads the row.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuickFilterInfoRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToQuickFilterInfoRowAsync(cancellationToken);
        }

		/// <summary>
		/// Builds a primary-key index and loads through it; the index's UpdateRow copies the
		/// requested id into the current key.
		/// </summary>
		public static async Task<QuickFilterInfoRow> GetFromIdxQuickFilterInfoIdAsync(int quickFilterInfoId, CancellationToken cancellationToken = default)
		{
			IdxQuickFilterInfoId idx = new IdxQuickFilterInfoId(quickFilterInfoId);
			QuickFilterInfoRow row = await idx.ToQuickFilterInfoRowAsync(cancellationToken);
			return row;
		}

        #endregion
        
        #region Table info

        public override TableInfo TableInfo { get { return _tableInfo; } }

        public QuickFilterInfoTableInfo QuickFilterInfoTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Set default values for the row.
        /// </summary>
        /// <param name="strategy">Loaded or New strategy.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Default values are delegated to RowDefaulter with the given Loaded or New strategy;
            // this class adds no logic of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // Produces text such as "QuickFilterInfo [New] [Dirty] (0) Name, "; the provider name
            // part is left out when the current name is empty.
            string result = "QuickFilterInfo ";
            if (IsNew)
            {
                result += "[New] ";
            }
            if (IsDirty)
            {
                result += "[Dirty] ";
            }
            result += "(" + QuickFilterInfoId + ") ";
            if (_currentProviderName != string.Empty)
            {
                result += _currentProviderName + ", ";
            }

            return result;
        }

        #endregion

        #region Primary Key

        /// <summary>
        /// The parameter uses the current key, not the persisted one, so a key set through
        /// SetPrimaryKey or an index is what the primary-key value reports.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentQuickFilterInfoId)); } }

        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.QuickFilterInfoId; } }

        #region Row state set methods

        /// <summary> Check if the row is new. </summary>
        public override bool IsNew { get { return (_persistedQuickFilterInfoId == 0); } }
        /// <summary> Reset so that next save will perform an insert. </summary>
        public override void SetRowAsNew()
        {
            // A persisted key of 0 makes IsNew true, and a current key of -1 differs from it, so
            // IsDirty also becomes true and the next save builds the insert field set with all
            // columns.
            _persistedQuickFilterInfoId = 0;
            _currentQuickFilterInfoId = -1;
        }

        /// <summary> Check if the row is dirty. A row is considered dirty if it is new, or one or more writable field was modified. </summary>
        public override bool IsDirty
        {
            get
            {
                // Every column is compared, the primary key included; after OnLoad or a successful
                // save the two copies match and the result is false. The trailing false only
                // closes the chain of ORs.
                return (
		_currentQuickFilterInfoId != _persistedQuickFilterInfoId ||
		_currentDashboardId != _persistedDashboardId ||
		_currentProviderName != _persistedProviderName ||
		_currentRegistered != _persistedRegistered ||
		_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
		_currentUpdated != _persistedUpdated ||
		_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
		_currentUpdatedCount != _persistedUpdatedCount ||
false
				);
            }
        }

        /// <summary>
        /// For a new row all eight columns, the current key among them, go into the collection. For
        /// an existing row only changed columns go in: if DashboardId went from 5 to 7 and nothing
        /// else changed, the collection holds just DashboardId = 7.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection result = new ArgumentParameterCollection();

                if (IsNew)
                {
                    result[_tableInfo.QuickFilterInfoId] = S.Parameter(_currentQuickFilterInfoId);
result[_tableInfo.DashboardId] = S.Parameter(_currentDashboardId);
result[_tableInfo.ProviderName] = S.Parameter(_currentProviderName);
result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
                else
                {
			        // An update is matched by its key, so a current key that differs from the
			        // persisted one is rejected before any parameters are built.
			        if (_currentQuickFilterInfoId != _persistedQuickFilterInfoId)
			        {
					    throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuickFilterInfo.QuickFilterInfoId) should be the same for an SQL UPDATE command!", true);
				    }
					if (_currentDashboardId != _persistedDashboardId)
					{
						result[_tableInfo.DashboardId] = S.Parameter(_currentDashboardId);
					}
					if (_currentProviderName != _persistedProviderName)
					{
						result[_tableInfo.ProviderName] = S.Parameter(_currentProviderName);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				return result;
            }
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Read-only from outside; the key is changed only by SetPrimaryKey, SetRowAsNew, Reset, an
        /// index's UpdateRow or OnLoad.
        /// </summary>
        public virtual int QuickFilterInfoId { get { return _currentQuickFilterInfoId; } }

        /// <summary>
        /// The setters compare before assigning, but both branches end in the same state; dirtiness
        /// is always worked out later by comparing current to persisted values, not flagged here.
        /// </summary>
        public virtual int DashboardId
        {
            get { return _currentDashboardId; }
            set
            {
                if (_currentDashboardId != value)
                {
                    _currentDashboardId = value;
                }
            }
        }

        /// <summary>
        /// A null name is accepted and stored; it then differs from an empty persisted name, so the
        /// row counts as dirty.
        /// </summary>
        public virtual string ProviderName
        {
            get { return _currentProviderName; }
            set
            {
                if (_currentProviderName != value)
                {
                    _currentProviderName = value;
                }
            }
        }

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

        /// <summary>
        /// Stored as short, so the value range is -32768 to 32767; callers working in int must cast
        /// before assigning.
        /// </summary>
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

        #endregion

        #region Row State Methods

        /// <summary>
        /// Reset values to the persisted state.
        /// </summary>
        protected override void Reset()
        {
            // Copying every persisted value back over its current value drops all unsaved edits
            // and makes IsDirty false.
            _currentQuickFilterInfoId = _persistedQuickFilterInfoId;
			_currentDashboardId = _persistedDashboardId;
			_currentProviderName = _persistedProviderName;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
        	// The table info passed in replaces the one chosen at construction, so later field
        	// lookups use the same metadata the reader was mapped with; a table info of another
        	// type fails this cast.
        	_tableInfo = (QuickFilterInfoTableInfo)tableInfo;

			// Each value is unboxed to the exact column type, so the reader must return an int,
			// string, DateTime or short for these columns; a value of any other type throws
			// InvalidCastException.
			_persistedQuickFilterInfoId = (int)reader[_tableInfo.QuickFilterInfoId];
			_persistedDashboardId = (int)reader[_tableInfo.DashboardId];
			_persistedProviderName = (string)reader[_tableInfo.ProviderName];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset copies the values just read into the current set, so a freshly loaded row
            // starts clean with IsNew false, as long as the stored key is non-zero.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Writes only the current key; the persisted key catches up in OnSavedAsync, and until
            // then the row still reports IsNew.
            _currentQuickFilterInfoId = primaryKey;
        }

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			
			// Adds nothing to the base save; it is where row-specific steps before the save would
			// go.
			await base.OnSaveAsync(batchSave);
		}

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones, so
        /// IsDirty turns false and a row whose key was set turns IsNew false. After a failure the
        /// current edits stay in place and the row stays dirty, so it can be saved again.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // If we just saved the row, the current state should be shifted to the persisted state.

                if (SqlType == SqlType.IsInsert || (SqlType == SqlType.IsUpdate))
                {
					_persistedQuickFilterInfoId = _currentQuickFilterInfoId;
					_persistedDashboardId = _currentDashboardId;
					_persistedProviderName = _currentProviderName;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;

                }
            }

            // The base hook runs whether or not the save succeeded, and only after the persisted
            // copy has been updated.
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion

        #region Row validation

        /// <summary>
        /// Each current value is passed by reference with its field metadata, so the validator can
        /// check it and may replace the stored value directly.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentQuickFilterInfoId, _tableInfo.QuickFilterInfoId);
			rowValidator.ValidateField(ref _currentDashboardId, _tableInfo.DashboardId);
			rowValidator.ValidateField(ref _currentProviderName, _tableInfo.ProviderName);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #endregion

        #region Query functions

        /// <summary>
        /// Blocking counterpart of GetFromCustomSearchAsync; it runs the search and returns one
        /// row.
        /// </summary>
        public static QuickFilterInfoRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToQuickFilterInfoRow();
        }

        
        #region Inner classes idx query base

        /// <summary>
        /// Base for every index query on this table: it fixes the table info and offers both async
        /// and blocking loading of one row or a collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public abstract class QuickFilterInfoRowIdxBase : IdxBase<QuickFilterInfoTableInfo>
        {
			/// <summary>
			/// The conversion runs ToQuickFilterInfoRow, so assigning an index to a
			/// QuickFilterInfoRow variable does a blocking database load rather than a plain cast.
			/// </summary>
			public static implicit operator QuickFilterInfoRow(QuickFilterInfoRowIdxBase pThis)
			{
			    return pThis.ToQuickFilterInfoRow();
			}

			/// <summary>
			/// Likewise loads the whole matching collection synchronously when an index is
			/// converted to QuickFilterInfoRows.
			/// </summary>
			public static implicit operator QuickFilterInfoRows(QuickFilterInfoRowIdxBase pThis)
			{
			    return pThis.ToQuickFilterInfoRows();
			}

        	protected QuickFilterInfoRowIdxBase() : base(TablesInfo.GetQuickFilterInfoTableInfo())
            {
            }

			[Obsolete("Use the inherited TableInfo property instead.")]
        	public QuickFilterInfoTableInfo QuickFilterInfoTableInfo => TableInfo;

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuickFilterInfoRow> ToQuickFilterInfoRowAsync(CancellationToken cancellationToken = default)
			{
				// Passing a null handler loads the row through the default handling in
				// RowLoadAsync.
				return await ToQuickFilterInfoRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuickFilterInfoRow> ToQuickFilterInfoRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory gets this index, and the row constructor takes its table info from
				// it, so the row and the query share the same metadata.
				QuickFilterInfoRow row = (QuickFilterInfoRow)ClassFactory.Create(typeof(QuickFilterInfoRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuickFilterInfoRows> ToQuickFilterInfoRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToQuickFilterInfoRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuickFilterInfoRows> ToQuickFilterInfoRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built on this index, so its restriction and order decide which
				// rows come back.
				QuickFilterInfoRows rows = new QuickFilterInfoRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public QuickFilterInfoRow ToQuickFilterInfoRow()
			{
				return ToQuickFilterInfoRow(null);
			}

			public QuickFilterInfoRow ToQuickFilterInfoRow(ITableRowLoadHandler handler)
			{
				// Blocking version of the single-row load: it builds the row through the factory,
				// then calls RowLoad with the optional handler.
				QuickFilterInfoRow row = (QuickFilterInfoRow)ClassFactory.Create(typeof(QuickFilterInfoRow), this);
				row.RowLoad(handler);
				return row;
			}

			public QuickFilterInfoRows ToQuickFilterInfoRows()
			{
				return ToQuickFilterInfoRows(null);
			}

			/// <summary>
			/// Blocking version of the collection load: the handler factory may be null, as the
			/// parameterless overload passes.
			/// </summary>
			public QuickFilterInfoRows ToQuickFilterInfoRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				QuickFilterInfoRows rows = new QuickFilterInfoRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

		}

        #endregion
        #region Inner classes idx 

        /// <summary>
        /// Extra layer between the base and the concrete indexes; its constructor just passes
        /// through to the base.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuickFilterInfoRowIdx : QuickFilterInfoRowIdxBase
        {
            protected QuickFilterInfoRowIdx() : base()
            {
            }
        }

        #endregion

		#region Inner classes IdxQuickFilterInfoId

		/// <summary>
		/// Selects one row by primary key with an equality restriction on QuickFilterInfoId.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public class IdxQuickFilterInfoId : QuickFilterInfoRowIdx
        {
			private int _quickFilterInfoId;

			public IdxQuickFilterInfoId(int quickFilterInfoId)
            {
				_quickFilterInfoId = quickFilterInfoId;
			}
		    
			/// <summary>
			/// Copies the requested id into the row's current key, so a row created through this
			/// index carries that key even if no data is loaded.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (QuickFilterInfoRow)baseRow;
				
				row._currentQuickFilterInfoId = _quickFilterInfoId;
			}
		
			/// <summary>
			/// Built as a parameterised equality, so the id is sent as a value: new
			/// IdxQuickFilterInfoId(42) restricts on QuickFilterInfoId = 42.
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.QuickFilterInfoId.Equal(S.Parameter(_quickFilterInfoId));
		}

		#endregion

		#region Inner classes CustomSearch

		/// <summary>
		/// Free-form query whose restriction is put together by the caller and whose order is an
		/// OrderBy object created when the search is built.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuickFilterInfoRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Empty because a custom search has no key or other value to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			#region Private properties

			/// <summary>
			/// Null until a restriction is set or combined; what the base does with a null
			/// restriction is decided outside this class.
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }

			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			#endregion

			#region Query parameters

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Get-only: callers add sort terms to the OrderBy object created in the constructor
			/// rather than replacing it.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			#endregion

			#region Query methods

			/// <summary>
			/// AND this restriction with (parenthesis) the current restriction of this query. 
			/// E.g. (Name = 'A' OR Name = 'B') AND (Frequency = 3).
			/// </summary>
			/// <param name="rightHandSide">The restriction to be AND:ed with the current restriction in this query.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added is used as it stands, so calling RestrictionAnd(a)
				// then RestrictionAnd(b) gives a AND b.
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
			/// OR this restriction with (parenthesis) the current restriction of this query. 
			/// E.g. (Name = 'A' AND Name = 'B') OR (Frequency = 3).
			/// </summary>
			/// <param name="rightHandSide">Restriction to be OR:ed with the current restriction in this query.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As with RestrictionAnd, a first call just stores the restriction; later calls
				// wrap what is there, so mixing And and Or builds a nested expression in the order
				// the calls were made.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}

			#endregion
		}

        #endregion

        #endregion

    }
}
