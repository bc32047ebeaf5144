/*
 * Represents one DashboardTheme table row with two parallel sets of fields. The _persisted* fields
 * hold the values last read or saved, and the _current* fields are what the public properties and
 * the indexer read and write. OnLoad fills the persisted set from a reader and then Reset copies
 * it into the current set. IsDirty compares the two sets, InnerFieldValuePairs turns them into SQL
 * parameters, and a successful insert or update copies current back into persisted in
 * OnSavedAsync. IsNew depends only on the persisted key being 0. The nested Idx classes describe a
 * lookup, by primary key or by a custom restriction, and create and load rows through
 * ClassFactory.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in table DashboardTheme.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class DashboardThemeRow : TableRowBase
    {
        /// <summary>
        /// You cannot instantiate this class. Use <see cref="CreateNew"/> instead.
        /// </summary>
        protected internal DashboardThemeRow(DashboardThemeRowIdxBase? idx)
            : base(idx)
        {
            // A row created for an Idx adopts that Idx's table info, which the Idx got from
            // TablesInfo in its own constructor. A row created without an Idx asks TablesInfo
            // directly. Either way _tableInfo is set before any field lookup, and OnLoad may later
            // replace it.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetDashboardThemeTableInfo();
            }
        }

        /// <summary>
        /// Accesses a field using its databasar fieldname.
        /// </summary>
        /// <remarks>This is a slow method. Use the static properties in a subclass for faster access.</remarks>
        /// <remarks>If you want to change the primary key value of a new row you should use
        /// <see cref="TableRowBase.PromoteToPrimaryKeyValue(int)" />
        /// </remarks>
        /// <param name="fieldName">Databasefieldname.</param>
        /// <returns>The value of the field fieldname.</returns>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched case-insensitively and with underscores removed, so
                // "Dashboard_Theme_Id", "DASHBOARDTHEMEID" and "dashboardThemeId" all reach the
                // first case. A null fieldName fails in ToLowerInvariant before any case is tried.
                // A name outside the twelve columns throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "dashboardthemeid":
                        // Every case returns the current, possibly edited value and not the
                        // persisted one. Value-type columns come back boxed, so callers must cast
                        // to the exact type.
                        return DashboardThemeId;
                    case "name":
                        return Name;
                    case "config":
                        return Config;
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
                    case "rank":
                        return Rank;
                    case "client":
                        return Client;
                    case "isbuiltin":
                        return IsBuiltIn;
                    case "style":
                        return Style;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);

                }
            }
            set
            {
                // Each value is unboxed or cast to the column's exact type. Passing a boxed int
                // for a short column such as Rank therefore throws InvalidCastException rather
                // than converting, and null for a non-string column also throws. String columns
                // accept null.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "dashboardthemeid":
                        // The key cannot be assigned by name. It changes through SetPrimaryKey,
                        // SetRowAsNew, Reset or IdxDashboardThemeId.UpdateRow instead.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        // Assignments go through the public properties, so they follow the same
                        // rules as setting the property directly.
                        Name = (string)value;
                        break;
                    case "config":
                        Config = (string)value;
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
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "client":
                        Client = (string)value;
                        break;
                    case "isbuiltin":
                        IsBuiltIn = (short)value;
                        break;
                    case "style":
                        Style = (string)value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Set value for field internally.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Mirrors the indexer setter case for case, including the refusal to set the primary
            // key. A column added to the row must be added to this switch, both indexer switches
            // and the persisted-value switches to stay reachable by name.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "dashboardthemeid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    break;
                case "config":
                    Config = (string)value;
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
                case "rank":
                    Rank = (short)value;
                    break;
                case "client":
                    Client = (string)value;
                    break;
                case "isbuiltin":
                    IsBuiltIn = (short)value;
                    break;
                case "style":
                    Style = (string)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Accesses a persisted field value using field metadata.
        /// </summary>
        /// <remarks>This is a very slow method.</remarks>
        /// <param name="field">A <see cref="ZenreTix.Data.SQL.FieldInfo"/> that identifies the field.</param>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The field must belong to this row's table. A loaded row accepts only a FieldInfo
            // whose Parent equals this row's own TableInfo. A new row accepts any parent for which
            // IsSameTable returns true. Any other field gets null rather than an exception.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Uses the same normalisation as the indexer: lower case with underscores removed.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "dashboardthemeid":
                        // Each case returns the value as last loaded or saved, ignoring unsaved
                        // edits, but only when the row's sentries grant Read on that field.
                        // Without Read the column default (0, empty string or DateTime.MinValue)
                        // comes back, and that cannot be told from a real stored default.
                        // IsPersistedFieldValueKnown tells the two apart.
                        return _sentries.FieldRight(_tableInfo.DashboardThemeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDashboardThemeId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedName : string.Empty;
                    case "config":
                        return _sentries.FieldRight(_tableInfo.Config).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedConfig : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The (short)0 keeps both branches of the conditional Int16. Without the
                        // cast the result would widen to int and the returned object would be
                        // boxed as Int32 instead of Int16.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRank : (short)0;
                    case "client":
                        return _sentries.FieldRight(_tableInfo.Client).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedClient : string.Empty;
                    case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedIsBuiltIn : (short)0;
                    case "style":
                        return _sentries.FieldRight(_tableInfo.Style).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedStyle : string.Empty;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null; // For all intents and purposes the value is null!
            }
        }

        /// <summary>
        /// Returns true if the persisted value of the specifed field in known - based on the Sentry mechanism
        /// </summary>
        /// <remarks>This is a slow method.</remarks>
        /// <param name="field">A <see cref="ZenreTix.Data.SQL.FieldInfo"/> that identifies the field.</param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Applies the same table test as GetPersistedFieldValue. A field from another table,
            // or an unknown column name, yields false instead of null or an exception.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "dashboardthemeid":
                        // The answer is just the Read right, so for a new row this can be true
                        // even though the persisted value is still the initial default.
                        return _sentries.FieldRight(_tableInfo.DashboardThemeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "config":
                        return _sentries.FieldRight(_tableInfo.Config).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "client":
                        return _sentries.FieldRight(_tableInfo.Client).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "style":
                        // An unknown name falls through the default break to the final return
                        // false.
                        return _sentries.FieldRight(_tableInfo.Style).CanDo(ZenreTix.CRM.Security.EFieldRight.Read); default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Create a new DashboardThemeRow instance.
        /// </summary>
        public static DashboardThemeRow CreateNew()
        {
            // A freshly created row has _persistedDashboardThemeId 0, so IsNew is true until it is
            // loaded or saved. Its fields hold the defaults declared below.
            return ((DashboardThemeRow)ClassFactory.Create(typeof(DashboardThemeRow)));
        }

        /// <summary>
        /// Create a new DashboardThemeRow instance from a reader.
        /// </summary>
        public static DashboardThemeRow GetFromReader(SoDataReader reader, DashboardThemeTableInfo tableInfo)
        {
            // The row is always created, so a reader positioned on an empty key still yields a
            // usable row object.
            DashboardThemeRow row = CreateNew();

            // If the key column reads as null, the row is returned unloaded: it stays new, with
            // default values, and no other column is read.
            if (reader[tableInfo.DashboardThemeId] != null)
            {
                // Loading reads every column of the reader's current record through tableInfo's
                // FieldInfo objects. tableInfo must therefore describe the columns the reader was
                // built with.
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Gets a row from a custom search.
        /// </summary>
        /// <param name="query">The search.</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<DashboardThemeRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Delegates to the search's ToDashboardThemeRowAsync. That method creates the row with
            // the search attached and awaits its load.
            return (await query.ToDashboardThemeRowAsync(cancellationToken));
        }

        /// <summary>
        /// The database table info - a class that holds metadata for the row.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            // Exposes the typed DashboardThemeTableInfo through the base TableInfo type.
            // GetPersistedFieldValue and IsPersistedFieldValueKnown compare against it.
            get { return _tableInfo; }
        }

        /// <summary>
        /// The database table info - a class that holds metadata for the row.
        /// </summary>
        public DashboardThemeTableInfo DashboardThemeTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Set in the constructor and replaced in OnLoad. Every FieldInfo used for reading,
        /// parameters, rights and validation comes from this instance.
        /// </summary>
        private DashboardThemeTableInfo _tableInfo;

        /// <summary>
        /// The persisted set: values as last loaded or successfully saved. IsNew, IsDirty, the
        /// UPDATE parameter list and GetPersistedFieldValue all read these fields.
        /// </summary>
        protected System.Int32 _persistedDashboardThemeId;
        protected System.String _persistedName = string.Empty;
        protected System.String _persistedConfig = string.Empty;
        protected System.DateTime _persistedRegistered = DateTime.MinValue;
        protected System.Int32 _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = DateTime.MinValue;
        protected System.Int32 _persistedUpdatedAssociateId;
        protected System.Int16 _persistedUpdatedCount;
        protected System.Int16 _persistedRank;
        protected System.String _persistedClient = string.Empty;
        protected System.Int16 _persistedIsBuiltIn;
        protected System.String _persistedStyle = string.Empty;

        /// <summary>
        /// The current set: working values behind the public properties. Reset copies persisted
        /// into it, and OnSavedAsync copies it back after an insert or update.
        /// </summary>
        protected System.Int32 _currentDashboardThemeId;
        protected System.String _currentName = string.Empty;
        protected System.String _currentConfig = string.Empty;
        protected System.DateTime _currentRegistered = DateTime.MinValue;
        protected System.Int32 _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = DateTime.MinValue;
        protected System.Int32 _currentUpdatedAssociateId;
        protected System.Int16 _currentUpdatedCount;
        protected System.Int16 _currentRank;
        protected System.String _currentClient = string.Empty;
        protected System.Int16 _currentIsBuiltIn;
        protected System.String _currentStyle = string.Empty;

        /// <summary>
        /// Apply default values based on criteria specified in strategy
        /// </summary>
        /// <param name="strategy">Criteria for setting a default value</param>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Hands this row to RowDefaulter, which applies defaults according to strategy.
            // Defaults land wherever RowDefaulter writes them, typically through the current
            // values.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Primary key field info.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo? InnerPrimaryKey
        {
            // Tells the base class which column is the key. InnerPrimaryKeyValue supplies that
            // column's value.
            get { return _tableInfo.DashboardThemeId; }
        }

            /// <summary>
            /// Returns true if this row is new and not yet persisted.
            /// </summary>
        public override bool IsNew
        {
            // A row is new purely because its persisted key is 0. That is the value before any
            // load, after SetRowAsNew, or after loading a record whose key is 0. Any other value,
            // negative ones included, counts as an existing row.
            get { return _persistedDashboardThemeId == 0; }
        }

        /// <summary>
        /// Sets the row in isNew state
        /// </summary>
        public override void SetRowAsNew()
        {
            // Zeroing the persisted key makes IsNew true. Setting the current key to -1 makes
            // IsDirty true, because -1 differs from 0. The next InnerFieldValuePairs call then
            // lists every field for an insert, with -1 as the key value.
            _persistedDashboardThemeId = 0;
            _currentDashboardThemeId = -1;
        }

        /// <summary>
        /// Returns true if a field value in this row has changed since last load or save.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // True as soon as any current value differs from its persisted counterpart.
                // Strings compare by value, so assigning an equal string does not dirty the row. A
                // brand-new row with nothing set is not dirty, because both sets still hold
                // identical defaults.
                return (_currentDashboardThemeId != _persistedDashboardThemeId) ||
                    (_currentName != _persistedName) ||
                    (_currentConfig != _persistedConfig) ||
                    (_currentRegistered != _persistedRegistered) ||
                    (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                    (_currentUpdated != _persistedUpdated) ||
                    (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                    (_currentUpdatedCount != _persistedUpdatedCount) ||
                    (_currentRank != _persistedRank) ||
                    (_currentClient != _persistedClient) ||
                    (_currentIsBuiltIn != _persistedIsBuiltIn) ||
                    (_currentStyle != _persistedStyle);
            }
        }

        /// <summary>
        /// FieldInfo and values of fields that are dirty.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection arguments = new ArgumentParameterCollection();
                // A new row sends all twelve fields whether or not they changed, so untouched
                // columns are written with their defaults. The key goes in as
                // _currentDashboardThemeId, whatever it holds at that moment.
                if (IsNew)
                {
                    // Insert all fields
                    arguments[_tableInfo.DashboardThemeId] = ZenreTix.Data.S.Parameter(_currentDashboardThemeId);
                    arguments[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    arguments[_tableInfo.Config] = ZenreTix.Data.S.Parameter(_currentConfig);
                    arguments[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    arguments[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    arguments[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    arguments[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    // The three Int16 columns pass a second argument, true, to S.Parameter, unlike
                    // the int, string and DateTime columns.
                    arguments[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                    arguments[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    arguments[_tableInfo.Client] = ZenreTix.Data.S.Parameter(_currentClient);
                    arguments[_tableInfo.IsBuiltIn] = ZenreTix.Data.S.Parameter(_currentIsBuiltIn, true);
                    arguments[_tableInfo.Style] = ZenreTix.Data.S.Parameter(_currentStyle);
                }
                else
                {
                    // Update only dirty fields
                    if (_currentDashboardThemeId != _persistedDashboardThemeId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. DashboardTheme.DashboardThemeId) should be the same for an SQL UPDATE command!", true);
                    // Only fields whose current value differs from the persisted one become
                    // parameters, so an UPDATE lists just the changed columns. A clean row yields
                    // an empty collection. The key check just above throws
                    // SoIllegalOperationException if the current key was moved away from the
                    // persisted one, instead of building an UPDATE.
                    if (_currentName != _persistedName)
                    {
                        arguments[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    }
                    if (_currentConfig != _persistedConfig)
                    {
                        arguments[_tableInfo.Config] = ZenreTix.Data.S.Parameter(_currentConfig);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        arguments[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        arguments[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        arguments[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        arguments[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        arguments[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        arguments[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    }
                    if (_currentClient != _persistedClient)
                    {
                        arguments[_tableInfo.Client] = ZenreTix.Data.S.Parameter(_currentClient);
                    }
                    if (_currentIsBuiltIn != _persistedIsBuiltIn)
                    {
                        arguments[_tableInfo.IsBuiltIn] = ZenreTix.Data.S.Parameter(_currentIsBuiltIn, true);
                    }
                    if (_currentStyle != _persistedStyle)
                    {
                        arguments[_tableInfo.Style] = ZenreTix.Data.S.Parameter(_currentStyle);
                    }
                }
                // Keys of the collection are the FieldInfo objects of _tableInfo, the same
                // instances the rest of the row uses.
                return arguments;
            }
        }

        /// <summary>
        /// Primary key value.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter? InnerPrimaryKeyValue
        {
            // Uses the current key. Whenever an UPDATE can be built this equals the persisted key,
            // because of the check in InnerFieldValuePairs. Convert.ToInt32 on an Int32 returns
            // the value unchanged.
            get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentDashboardThemeId)); }
        }

            /// <summary>
            /// Current value of the DashboardThemeId field.
            /// </summary>
            public virtual System.Int32 DashboardThemeId
{
                    // There is no setter. Callers change the key through SetPrimaryKey or an Idx
                    // rather than through this property.
                    get { return _currentDashboardThemeId; }
                 }

        /// <summary>
        /// Current value of the Name field.
        /// </summary>
        public virtual System.String Name
        {
            get { return _currentName; }
            set
			{
				// The inequality check only skips redundant writes. Because IsDirty compares
				// against the persisted set, setting Name back to its loaded value makes the row
				// clean again with no extra bookkeeping.
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
        }

        /// <summary>
        /// Current value of the Config field.
        /// </summary>
        public virtual System.String Config
        {
            get { return _currentConfig; }
            set
			{
				// Null is stored as given. It differs from the empty-string default, so assigning
				// null to a new row's Config makes the row dirty, and ToString then prints just ",
				// " for it.
				if (_currentConfig != value)
				{
					_currentConfig = value;
				}
			}
        }

        /// <summary>
        /// Current value of the Registered field.
        /// </summary>
        public virtual System.DateTime Registered
        {
            get { return _currentRegistered; }
            set
			{
				// DateTime equality compares ticks and ignores Kind. Assigning the same instant
				// with a different Kind counts as no change and keeps the stored Kind.
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
        }

        /// <summary>
        /// Current value of the RegisteredAssociateId field.
        /// </summary>
        public virtual System.Int32 RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
			{
				// Plain int comparison. Any value, 0 included, is accepted without checks here.
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
        }

        /// <summary>
        /// Current value of the Updated field.
        /// </summary>
        public virtual System.DateTime Updated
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

        /// <summary>
        /// Current value of the UpdatedAssociateId field.
        /// </summary>
        public virtual System.Int32 UpdatedAssociateId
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
        /// Current value of the UpdatedCount field.
        /// </summary>
        public virtual System.Int16 UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
			{
				// Stored as Int16, so values are limited to -32768..32767. Nothing in this setter
				// increments it.
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
        }

        /// <summary>
        /// Current value of the Rank field.
        /// </summary>
        public virtual System.Int16 Rank
        {
            get { return _currentRank; }
            set
			{
				// Same pattern as the other setters: only a real change is written, and dirtiness
				// comes from the comparison in IsDirty.
				if (_currentRank != value)
				{
					_currentRank = value;
				}
			}
        }

        /// <summary>
        /// Current value of the Client field.
        /// </summary>
        public virtual System.String Client
        {
            get { return _currentClient; }
            set
			{
				if (_currentClient != value)
				{
					_currentClient = value;
				}
			}
        }

        /// <summary>
        /// Current value of the IsBuiltIn field.
        /// </summary>
        public virtual System.Int16 IsBuiltIn
        {
            get { return _currentIsBuiltIn; }
            set
			{
				// The column is an Int16 rather than a bool, so any short value is accepted, not
				// only 0 and 1.
				if (_currentIsBuiltIn != value)
				{
					_currentIsBuiltIn = value;
				}
			}
        }

        /// <summary>
        /// Current value of the Style field.
        /// </summary>
        public virtual System.String Style
        {
            get { return _currentStyle; }
            set
			{
				// Like Config, a null here is kept and differs from the empty default.
				if (_currentStyle != value)
				{
					_currentStyle = value;
				}
			}
        }


        /// <summary>
        /// Returns a representation of this row including primary key and dirty state.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // Builds, for example, "DashboardTheme [New] [Dirty] (0) Blue, " for a new row whose
            // Name was set to "Blue". The flags come first, then the current key in parentheses,
            // then each non-empty value among Name, Config, Client and Style, each followed by ",
            // ". This leaves a trailing separator, and the text fields appear without labels.
            string retVal = "DashboardTheme ";

            if (IsNew)
            {
                retVal += "[New] ";
            }

            if (IsDirty)
            {
                retVal += "[Dirty] ";
            }

            retVal += "(" + DashboardThemeId.ToString() + ") ";
            if (_currentName != string.Empty)
            {
                retVal += _currentName + ", ";
            }
            if (_currentConfig != string.Empty)
            {
                retVal += _currentConfig + ", ";
            }
            if (_currentClient != string.Empty)
            {
                retVal += _currentClient + ", ";
            }
            if (_currentStyle != string.Empty)
            {
                retVal += _currentStyle + ", ";
            }


            return retVal;
        }

        /// <summary>
        /// Reset the current field values to the persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value, the key included, into the current set, discarding all
            // edits. Afterwards IsDirty is false.
            _currentDashboardThemeId = _persistedDashboardThemeId;
            _currentName = _persistedName;
            _currentConfig = _persistedConfig;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentRank = _persistedRank;
            _currentClient = _persistedClient;
            _currentIsBuiltIn = _persistedIsBuiltIn;
            _currentStyle = _persistedStyle;
        }

        /// <summary>
        /// Load the persisted field values from a reader.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The table info passed in replaces _tableInfo before any column is fetched, because
            // every reader lookup below goes through it.
            _tableInfo = (DashboardThemeTableInfo)tableInfo;
            // Each column is cast straight to its exact type. A reader value of any other type,
            // for example a short in an int column, throws InvalidCastException. GetFromReader's
            // null check on the key does not cover the other columns.
            _persistedDashboardThemeId = (System.Int32)reader[_tableInfo.DashboardThemeId];
            _persistedName = (System.String)reader[_tableInfo.Name];
            _persistedConfig = (System.String)reader[_tableInfo.Config];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
            _persistedRank = (System.Int16)reader[_tableInfo.Rank];
            _persistedClient = (System.String)reader[_tableInfo.Client];
            _persistedIsBuiltIn = (System.Int16)reader[_tableInfo.IsBuiltIn];
            _persistedStyle = (System.String)reader[_tableInfo.Style];
            // Mirrors the freshly read values into the current set. A loaded row therefore starts
            // clean, and it is not new as long as the key read was non-zero.
            Reset();
        }

        /// <summary>
        /// Set the current primary key value.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Changes only the current key; the persisted key waits for OnSavedAsync. For example,
            // a new row given 42 has current 42 and persisted 0. It reports IsNew and IsDirty, and
            // its insert parameters carry 42 until a successful save copies it across.
            _currentDashboardThemeId = primaryKey;
        }

        /// <summary>
        /// Visitor pattern.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // Passes straight through to the base implementation without touching either field
            // set.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Clear dirty fields.
        /// </summary>
        /// <remarks>Derived classes should override this method and call base.onSaved()</remarks>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // On failure nothing is copied. The row stays dirty and the next save builds the same
            // parameters again.
            if (bSucceeded)
            {
                // Only inserts and updates refresh the persisted set. Any other SqlType leaves
                // both sets as they were.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key makes IsNew false after a successful insert, and copying
                    // every field makes IsDirty false.
                    _persistedDashboardThemeId = _currentDashboardThemeId;
                    _persistedName = _currentName;
                    _persistedConfig = _currentConfig;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedRank = _currentRank;
                    _persistedClient = _currentClient;
                    _persistedIsBuiltIn = _currentIsBuiltIn;
                    _persistedStyle = _currentStyle;
                }
            }

            // The base call runs after the copy, so whatever it does sees the row already clean.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Visitor pattern for validating fields prior to save.
        /// </summary>
        /// <remarks>ZenreTix.CRM.Framework.Validation.RowValidator</remarks>
        /// <param name="rowValidator">Typically a RowValidator instance.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref with its FieldInfo, so the validator can read
            // the value and replace it in place. Persisted values are never passed.
            rowValidator.ValidateField(ref _currentDashboardThemeId, _tableInfo.DashboardThemeId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentConfig, _tableInfo.Config);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentClient, _tableInfo.Client);
            rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
            rowValidator.ValidateField(ref _currentStyle, _tableInfo.Style);
        }

        /// <summary>
        /// Gets a row from a custom search.
        /// </summary>
        /// <param name="query">The search.</param>
        public static DashboardThemeRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync, delegating to the search's
            // ToDashboardThemeRow.
            return (query.ToDashboardThemeRow());
        }

        /// <summary>
        /// A 'Not Found' IDX.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DashboardThemeRowIdxBase : IdxBase<DashboardThemeTableInfo>
        {
            /// <summary>
            /// Lets an Idx be used wherever a row is expected. Each conversion creates and
            /// synchronously loads a new row, so converting the same Idx twice loads twice.
            /// </summary>
            public static implicit operator DashboardThemeRow(DashboardThemeRowIdxBase pThis)
            {
                return pThis.ToDashboardThemeRow();
            }

            /// <summary>
            /// Same as the row conversion, but loads the full collection of matching rows
            /// synchronously.
            /// </summary>
            public static implicit operator DashboardThemeRows(DashboardThemeRowIdxBase pThis)
            {
                return pThis.ToDashboardThemeRows();
            }

            /// <summary>
            /// Every Idx starts from the table info returned by
            /// TablesInfo.GetDashboardThemeTableInfo. Rows created for the Idx copy it in their
            /// constructor.
            /// </summary>
            protected DashboardThemeRowIdxBase()
                : base(TablesInfo.GetDashboardThemeTableInfo())
            {
            }


            /// <summary>
            /// Returns the same object as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public DashboardThemeTableInfo DashboardThemeTableInfo { get { return TableInfo; } }

            /// <summary>
            /// Returns the first row encountered that subscribes to the IDX.
            /// </summary>
            /// <returns>DashboardThemeRow.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<DashboardThemeRow> ToDashboardThemeRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes a null handler. The overload below does the work.
                return await ToDashboardThemeRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<DashboardThemeRow> ToDashboardThemeRowAsync(ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The row is created with this Idx, so it takes the Idx's table info. RowLoadAsync
                // then fills it, optionally through handler, and the same row object is returned
                // once the load completes.
                DashboardThemeRow row = (DashboardThemeRow)ClassFactory.Create(typeof(DashboardThemeRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<DashboardThemeRows> ToDashboardThemeRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes a null handler factory to the overload below.
                return await ToDashboardThemeRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<DashboardThemeRows> ToDashboardThemeRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is given this Idx and loads every matching row through
                // RowsLoadAsync. The optional factory supplies a load handler for the rows.
                DashboardThemeRows rows = new DashboardThemeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }



            /// <summary>
            /// Returns the first row encountered that subscribes to the IDX.
            /// </summary>
            /// <returns>DashboardThemeRow.</returns>
            public DashboardThemeRow ToDashboardThemeRow()
            {
                // Synchronous form of ToDashboardThemeRowAsync with no handler.
                return ToDashboardThemeRow(null);
            }

            public DashboardThemeRow ToDashboardThemeRow(ITableRowLoadHandler? handler)
            {
                // Same steps as the async overload, with the blocking RowLoad.
                var row = (DashboardThemeRow)ClassFactory.Create(typeof(DashboardThemeRow), this);
                row.RowLoad(handler);
                return row;
            }
            public DashboardThemeRows ToDashboardThemeRows()
            {
                // Synchronous form of ToDashboardThemeRowsAsync with no handler factory.
                return ToDashboardThemeRows(null);
            }
            public DashboardThemeRows ToDashboardThemeRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                // Same steps as the async overload, with the blocking RowsLoad.
                DashboardThemeRows rows = new DashboardThemeRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Adds no members. It is the common base that IdxDashboardThemeId and CustomSearch derive
        /// from.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DashboardThemeRowIdx : DashboardThemeRowIdxBase
        {
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxDashboardThemeId : DashboardThemeRowIdx
        {
            /// <summary>
            /// The key value this Idx looks up, fixed at construction.
            /// </summary>
            private System.Int32 _dashboardThemeId;
            public IdxDashboardThemeId(System.Int32 dashboardThemeId)
            {
                _dashboardThemeId = dashboardThemeId;
            }

            /// <summary>
            /// Copies the searched id into the row's current key without touching the persisted
            /// key. For example, applied to a new row with id 7, the row reports DashboardThemeId 7
            /// while staying IsNew and becoming IsDirty.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                DashboardThemeRow row = (DashboardThemeRow)baseRow;
                row._currentDashboardThemeId = _dashboardThemeId;
            }

            protected override Restriction? InnerRestriction
            {
                get
                {
                    // Restricts to DashboardThemeId equal to the stored id, sent as a parameter
                    // rather than as literal text.
                    return TableInfo.DashboardThemeId.Equal(ZenreTix.Data.S.Parameter(_dashboardThemeId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DashboardThemeRowIdx
        {
            public CustomSearch()
                : base()
            {
                // The OrderBy object is created here and has no setter, so callers add sort terms
                // to the instance returned by OrderBy. The restriction starts as null until one is
                // set or combined.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // Currently not applicable for custom searches since you may have iDX's for more fields than are included in the restriction.
            }

            protected override Restriction? InnerRestriction
            {
                get
                {
                    // Whatever was built through Restriction, RestrictionAnd or RestrictionOr is
                    // handed to the base class unchanged, null included.
                    return _restriction;
                }
            }

            protected override OrderBy? InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            private ZenreTix.Data.SQL.Restriction? _restriction;
            public ZenreTix.Data.SQL.Restriction? Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Assigning replaces anything built so far with RestrictionAnd or
                    // RestrictionOr.
                    _restriction = value;
                }
            }

            private ZenreTix.Data.SQL.OrderBy _orderBy;
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first clause is simply stored. Later clauses wrap what exists in call order.
                // For example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
                // builds a.Or(b).And(c), grouped by the order of the calls.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same accumulation as RestrictionAnd, joining with Or. A search that starts with
                // RestrictionOr just stores its first clause.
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

        /// <summary>
        /// Get the <see cref="DashboardThemeRow"/> with the given primary key.
        /// </summary>
        /// <param name="dashboardThemeId">The primary key to search for.</param>
        /// <returns>The row found, or a new row if none was found.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<DashboardThemeRow> GetFromIdxDashboardThemeIdAsync(System.Int32 dashboardThemeId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds a one-off IdxDashboardThemeId for the key and loads through it. The row is
            // returned in whatever state the load leaves it.
            return await new IdxDashboardThemeId(dashboardThemeId).ToDashboardThemeRowAsync(cancellationToken);
        }
    }
}
