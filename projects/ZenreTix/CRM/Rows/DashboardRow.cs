/*
 * Holds one record of the Dashboard table as pairs of persisted and current field values, with
 * public reads and writes of each field gated by the row's sentries for the Read and Write rights.
 * Rows come from CreateNew, from a data reader through Load and OnLoad, or from an index object
 * whose ToDashboardRow methods create the row through ClassFactory and then load it. Callers edit
 * current values through the typed properties or the string indexer. IsDirty compares current
 * against persisted, InnerFieldValuePairs turns the current values into SQL parameters, and
 * OnSavedAsync copies current into persisted after a successful insert or update. Nested index
 * classes select rows either by primary key or by a restriction and order the caller builds.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.SuperField;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.RowCallOuts.Writer;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using Sentry = ZenreTix.CRM.Security.Sentry;
using ZenreTix.Globalization;
using ZenreTix.Util;
using SuperRow = ZenreTix.CRM.Rows.DashboardRow;
using SuperRows = ZenreTix.CRM.Rows.DashboardRows;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a data record in the 'Dashboard' table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DashboardRow : TableRowBase
    {

        /// <summary>
        /// Retrieves a field value of this row, identifying the field using a string.
        /// </summary>
        public override object this[String fieldName]
        {
            // Reads a field by its name. Each case goes through the typed property, so the
            // property's Read check applies here too.
            get
            {
                // The name is lower-cased with the invariant culture and stripped of underscores
                // before matching, so "Dashboard_Id", "DASHBOARDID" and "dashboardId" all reach
                // the same case. A field without Read right therefore yields its empty value
                // rather than the stored one: 0, an empty string, DateTime.MinValue or an empty
                // array.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "dashboardid":
                        // The key is returned without any rights check, because the DashboardId
                        // property has none.
                        return DashboardId;
                    case "associateid":
                        return AssociateId;
                    case "name":
                        return Name;
                    case "description":
                        return Description;
                    case "dashboardthemeid":
                        return DashboardThemeId;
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
                    case "visibleforall":
                        return VisibleForAll;
                    case "visibleforassociates":
                        return VisibleForAssociates;
                    case "visibleforgroups":
                        return VisibleForGroups;
                    case "pinforall":
                        return PinForAll;
                    case "pinforassociates":
                        return PinForAssociates;
                    case "pinforgroups":
                        return PinForGroups;
                    case "columns":
                        return Columns;
                    case "guid":
                        return Guid;
                    
                    // A name that matches no case after normalizing is refused with
                    // ArgumentException rather than returning null.
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes a field by name through the typed properties. Each assignment therefore
            // demands the Write right only when the new value differs from the current one.
            set
            {
                // The casts below are unboxing casts, so the boxed value must already be exactly
                // the field's type. An int passed for a short field such as UpdatedCount or
                // PinForAll fails the cast before the property is reached, and so does null for
                // any value-type field.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "dashboardid":
                        // The primary key cannot be set by name. It changes only through
                        // SetPrimaryKey, SetRowAsNew, OnLoad or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "associateid":
                        AssociateId = ((int)(value));
                        break;
                    case "name":
                        Name = ((String)(value));
                        break;
                    case "description":
                        Description = ((String)(value));
                        break;
                    case "dashboardthemeid":
                        DashboardThemeId = ((int)(value));
                        break;
                    case "registered":
                        Registered = ((DateTime)(value));
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = ((int)(value));
                        break;
                    case "updated":
                        Updated = ((DateTime)(value));
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = ((int)(value));
                        break;
                    case "updatedcount":
                        UpdatedCount = ((short)(value));
                        break;
                    case "visibleforall":
                        VisibleForAll = ((short)(value));
                        break;
                    case "visibleforassociates":
                        // The array is stored by reference and not copied, so later edits to the
                        // caller's array also show up in this row's current value.
                        VisibleForAssociates = ((int[])(value));
                        break;
                    case "visibleforgroups":
                        VisibleForGroups = ((int[])(value));
                        break;
                    case "pinforall":
                        PinForAll = ((short)(value));
                        break;
                    case "pinforassociates":
                        PinForAssociates = ((int[])(value));
                        break;
                    case "pinforgroups":
                        PinForGroups = ((int[])(value));
                        break;
                    case "columns":
                        Columns = ((int)(value));
                        break;
                    case "guid":
                        Guid = ((String)(value));
                        break;
                    
                    default:
                        // Unknown names fail here just as they do in the getter, so a mistyped
                        // name never silently does nothing.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets a value without checking any field rights.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This method writes the current fields directly, so no WRITE right is demanded.
            // The indexer is skipped as well.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                    // The name is normalized and the value cast in the same way as in the indexer
                    // setter. Here, though, the value goes straight into the current field with no
                    // comparison to the old value, so an unchanged value is still written. The
                    // primary key is refused just as the indexer refuses it.
                    case "dashboardid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "associateid":
                        _currentAssociateId = ((int)(value));
                        break;
                    case "name":
                        _currentName = ((String)(value));
                        break;
                    case "description":
                        _currentDescription = ((String)(value));
                        break;
                    case "dashboardthemeid":
                        _currentDashboardThemeId = ((int)(value));
                        break;
                    case "registered":
                        _currentRegistered = ((DateTime)(value));
                        break;
                    case "registeredassociateid":
                        _currentRegisteredAssociateId = ((int)(value));
                        break;
                    case "updated":
                        _currentUpdated = ((DateTime)(value));
                        break;
                    case "updatedassociateid":
                        _currentUpdatedAssociateId = ((int)(value));
                        break;
                    case "updatedcount":
                        _currentUpdatedCount = ((short)(value));
                        break;
                    case "visibleforall":
                        _currentVisibleForAll = ((short)(value));
                        break;
                    case "visibleforassociates":
                        _currentVisibleForAssociates = ((int[])(value));
                        break;
                    case "visibleforgroups":
                        _currentVisibleForGroups = ((int[])(value));
                        break;
                    case "pinforall":
                        _currentPinForAll = ((short)(value));
                        break;
                    case "pinforassociates":
                        _currentPinForAssociates = ((int[])(value));
                        break;
                    case "pinforgroups":
                        _currentPinForGroups = ((int[])(value));
                        break;
                    case "columns":
                        _currentColumns = ((int)(value));
                        break;
                    case "guid":
                        _currentGuid = ((String)(value));
                        break;
                    
                // Unknown names are rejected with the same ArgumentException as in the indexer.
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Retrieves the persisted value of a certain field of this row.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
        // The field must belong to this row's table. For a saved row it must be the very same
        // TableInfo object; for a new row IsSameTable is enough. A field from any other table
        // skips the switch, and the method returns null instead of throwing.
        if ((ReferenceEquals(field.Parent, (this.TableInfo)) && !IsNew) || 
        (field.Parent.IsSameTable(this.TableInfo) && IsNew))
        {
                // Each case returns the persisted value only when the sentries grant Read on that
                // field. Otherwise it returns the type's empty value, so a caller cannot tell a
                // hidden value from a real zero. Example: a row loaded with Columns 3, but without
                // Read right on Columns, gives 0 here.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "dashboardid":
                        return (_sentries.FieldRight(_tableInfo.DashboardId).CanDo(EFieldRight.Read) ? _persistedDashboardId : 0);
                    case "associateid":
                        return (_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0);
                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty);
                    case "description":
                        return (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty);
                    case "dashboardthemeid":
                        return (_sentries.FieldRight(_tableInfo.DashboardThemeId).CanDo(EFieldRight.Read) ? _persistedDashboardThemeId : 0);
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0);
                    case "visibleforall":
                        return (_sentries.FieldRight(_tableInfo.VisibleForAll).CanDo(EFieldRight.Read) ? _persistedVisibleForAll : (short)0);
                    case "visibleforassociates":
                        // A new empty array is created on each denied read, so the result is never
                        // the stored instance.
                        return (_sentries.FieldRight(_tableInfo.VisibleForAssociates).CanDo(EFieldRight.Read) ? _persistedVisibleForAssociates : new int[0]);
                    case "visibleforgroups":
                        return (_sentries.FieldRight(_tableInfo.VisibleForGroups).CanDo(EFieldRight.Read) ? _persistedVisibleForGroups : new int[0]);
                    case "pinforall":
                        return (_sentries.FieldRight(_tableInfo.PinForAll).CanDo(EFieldRight.Read) ? _persistedPinForAll : (short)0);
                    case "pinforassociates":
                        return (_sentries.FieldRight(_tableInfo.PinForAssociates).CanDo(EFieldRight.Read) ? _persistedPinForAssociates : new int[0]);
                    case "pinforgroups":
                        return (_sentries.FieldRight(_tableInfo.PinForGroups).CanDo(EFieldRight.Read) ? _persistedPinForGroups : new int[0]);
                    case "columns":
                        return (_sentries.FieldRight(_tableInfo.Columns).CanDo(EFieldRight.Read) ? _persistedColumns : 0);
                    case "guid":
                        return (_sentries.FieldRight(_tableInfo.Guid).CanDo(EFieldRight.Read) ? _persistedGuid : string.Empty);
                    
                    default:
                        // A name that matches no case is an error, unlike a field of another
                        // table, which gives null.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
        // Reached only when the field belongs to another table, or to this table in the form the
        // test above does not accept.
        return null;
        }

        /// <summary>
        /// Determines whether a certain field's persisted value is known by this row object.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
        // Uses the same table test as GetPersistedFieldValue. For this row's own fields, "known"
        // simply means the sentries grant Read on that field.
        if ((ReferenceEquals(field.Parent, (this.TableInfo)) && !IsNew) || 
        (field.Parent.IsSameTable(this.TableInfo) && IsNew))
        {
                // This switch has no default case, so an unknown field name drops out of it and
                // the method returns false instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "dashboardid":
                        return _sentries.FieldRight(_tableInfo.DashboardId).CanDo(EFieldRight.Read);
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    case "dashboardthemeid":
                        return _sentries.FieldRight(_tableInfo.DashboardThemeId).CanDo(EFieldRight.Read);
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
                    case "visibleforall":
                        return _sentries.FieldRight(_tableInfo.VisibleForAll).CanDo(EFieldRight.Read);
                    case "visibleforassociates":
                        return _sentries.FieldRight(_tableInfo.VisibleForAssociates).CanDo(EFieldRight.Read);
                    case "visibleforgroups":
                        return _sentries.FieldRight(_tableInfo.VisibleForGroups).CanDo(EFieldRight.Read);
                    case "pinforall":
                        return _sentries.FieldRight(_tableInfo.PinForAll).CanDo(EFieldRight.Read);
                    case "pinforassociates":
                        return _sentries.FieldRight(_tableInfo.PinForAssociates).CanDo(EFieldRight.Read);
                    case "pinforgroups":
                        return _sentries.FieldRight(_tableInfo.PinForGroups).CanDo(EFieldRight.Read);
                    case "columns":
                        return _sentries.FieldRight(_tableInfo.Columns).CanDo(EFieldRight.Read);
                    case "guid":
                        return _sentries.FieldRight(_tableInfo.Guid).CanDo(EFieldRight.Read);
                    
                }
        }
            // Covers both a field from another table and a name that no case matched.
            return false;
        }

        /// <summary>
        /// Table metadata for Dashboard. Every FieldInfo used for rights checks, SQL parameters and
        /// reader columns is taken from it. It is set in the constructor and replaced in OnLoad by
        /// the table info the reader was built with.
        /// </summary>
        DashboardTableInfo _tableInfo;

        #region Fields

        /// <summary>
        /// Each field has two copies: the persisted value, as last read from the database or last
        /// saved, and the current value that callers edit. IsDirty, InnerFieldValuePairs, Reset and
        /// OnSavedAsync all work by comparing or copying between the two. A persisted key of 0 is
        /// what makes IsNew true.
        /// </summary>
        protected int _persistedDashboardId;
        protected int _currentDashboardId;

        protected int _persistedAssociateId;
        protected int _currentAssociateId;

        /// <summary>
        /// Strings start as the empty string, not null, so ToString's empty-string checks skip them
        /// on a fresh row and the getters never hand out null by default.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected string _currentName = string.Empty;

        protected string _persistedDescription = string.Empty;
        protected string _currentDescription = string.Empty;

        protected int _persistedDashboardThemeId;
        protected int _currentDashboardThemeId;

        /// <summary>
        /// DateTime.MinValue is both the starting value and what a denied read returns.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;
        protected int _currentRegisteredAssociateId;

        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;
        protected int _currentUpdatedAssociateId;

        protected short _persistedUpdatedCount;
        protected short _currentUpdatedCount;

        protected short _persistedVisibleForAll;
        protected short _currentVisibleForAll;

        /// <summary>
        /// Arrays start as empty instances rather than null. The current and persisted copies are
        /// separate objects until Reset or OnLoad makes them share one.
        /// </summary>
        protected int[] _persistedVisibleForAssociates = new int[0];
        protected int[] _currentVisibleForAssociates = new int[0];

        protected int[] _persistedVisibleForGroups = new int[0];
        protected int[] _currentVisibleForGroups = new int[0];

        protected short _persistedPinForAll;
        protected short _currentPinForAll;

        protected int[] _persistedPinForAssociates = new int[0];
        protected int[] _currentPinForAssociates = new int[0];

        protected int[] _persistedPinForGroups = new int[0];
        protected int[] _currentPinForGroups = new int[0];

        protected int _persistedColumns;
        protected int _currentColumns;

        protected string _persistedGuid = string.Empty;
        protected string _currentGuid = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// idx may be null, in which case the table info is fetched from TablesInfo. When an index
        /// object is given, its own table info is used, so the row's FieldInfo objects match the
        /// query that loads it.
        /// </summary>
        internal protected DashboardRow(DashboardRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = (DashboardTableInfo)idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetDashboardTableInfo();

            // A sentry for this table is added to the row's sentry collection. Every field getter
            // and setter asks _sentries for rights, so the sentry must be present before any field
            // is touched.
            var sentry = Sentry.CreateSentry(_tableInfo);
            _sentries.Add(sentry);
        }

        #endregion

        #region CreateNew, GetFromReader, etc.

        public static DashboardRow CreateNew()
        {
            // ClassFactory picks the concrete type, so the result may be a subclass of
            // DashboardRow. The cast requires it to be at least a DashboardRow.
            var row = (DashboardRow)ClassFactory.Create(typeof(DashboardRow));
            // The row registers itself with its sentries before it is returned, so the rights
            // checks made later through this row can refer back to it.
            row.Sentries.AddLookup(row);
            return row;
        }

        /// <summary>
        /// Populates a new row from a database reader object.
        /// </summary>
        public static DashboardRow GetFromReader(SoDataReader reader, DashboardTableInfo tableInfo)
        {
            // A blank row is created first, and Load runs only when the reader has a non-null
            // value for DashboardId. Otherwise the blank row is returned as it is, with a
            // persisted key of 0, so IsNew is true.
            var row = CreateNew();
            if (reader[tableInfo.DashboardId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Populates a new row from a custom search object. Runs asynchronously.
        /// </summary>
        public static async Task<DashboardRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The custom search does the querying; this method only awaits its single-row
            // conversion.
            return await query.ToDashboardRowAsync(cancellationToken);
        }

        /// <summary>
        /// Populates a new row from an idx object. Runs asynchronously.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DashboardRow> GetFromIdxDashboardIdAsync(int dashboardId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Looks up one row by primary key: the index restricts on DashboardId, and the row is
            // created and loaded through the index. The attribute asks the sync method generator
            // to emit a synchronous version of this method.
            var idx = new IdxDashboardId(dashboardId);
            return await idx.ToDashboardRowAsync(cancellationToken);
        }

        #endregion

        /// <summary>
        /// Gets the table info for the physical SQL database table containing the fields that this row object can contain field values for.
        /// </summary>
        public override TableInfo TableInfo
        {
            // Exposes the same _tableInfo as DashboardTableInfo, typed as the base TableInfo so
            // that shared code can use it.
            get { return _tableInfo; }
        }

        public DashboardTableInfo DashboardTableInfo
        {
            // Typed access to the Dashboard field descriptors, such as DashboardTableInfo.Name.
            get { return _tableInfo; } 
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Filling in defaults is handed to RowDefaulter, which receives this row and the
            // chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Provides a textual representation of this row object.
        /// </summary>
        public override string ToString()
        {
            // Builds a debug text from the New and Dirty flags, the key, and any non-empty text
            // fields. Example: a CreateNew row whose Name was set to "Sales" has key 0 in both
            // copies but a changed Name, so it gives "Dashboard [New] [Dirty] (0) Sales, " with
            // the trailing comma kept.
            string s = "Dashboard ";

            if (this.IsNew)
                s = s + "[New] ";

            if (this.IsDirty)
                s = s + "[Dirty] ";

            // The key comes from DashboardId, which has no Read check.
            s = s + "(" + this.DashboardId + ") ";

            // The text fields are read from the current fields directly, so they appear even when
            // the caller lacks Read right on them.
            if (_currentName != string.Empty)
                s = s + _currentName + ", ";

            if (_currentDescription != string.Empty)
                s = s + _currentDescription + ", ";

            if (_currentGuid != string.Empty)
                s = s + _currentGuid + ", ";

        return s;
        }

        /// <summary>
        /// Returns the primary table's primary key field value of this row.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // Uses the current key, not the persisted one, so a key set by SetPrimaryKey or by an
            // index's UpdateRow is the one reported.
            get { return (Parameter)S.Parameter(Convert.ToInt32(_currentDashboardId)); }
        }

        /// <summary>
        /// Returns the primary table's primary key field of this row.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            // The FieldInfo matching InnerPrimaryKeyValue, used together with it to identify this
            // row.
            get { return _tableInfo.DashboardId; }
        }

        /// <summary>
        /// Determines if this is a new row or an existing row.
        /// </summary>
        public override bool IsNew { get { return _persistedDashboardId == 0; } }

        /// <summary>
        /// Clears the primary key field, so that this row is marked as a new row.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Demands Write on the key before anything changes. Afterwards the persisted key is 0,
            // so IsNew is true, and the current key is -1, which differs from that 0, so IsDirty
            // is true. InnerFieldValuePairs then takes its new-row branch and sends every field,
            // with -1 for DashboardId.
            _sentries.FieldRight(_tableInfo.DashboardId).DemandRight(EFieldRight.Write);
            _persistedDashboardId = 0;
            _currentDashboardId = -1;
        }

        /// <summary>
        /// Determines if the row has changes to committed to the database.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // True as soon as any current value differs from its persisted copy. Scalars and
                // strings use !=, which compares strings by text. The four array fields go through
                // CollectionOps.ArraysEquivalent instead of a reference check. Right after OnLoad
                // or Reset, both copies of each field hold the same value, and for arrays the same
                // instance.
                return ((_currentDashboardId != _persistedDashboardId) ||
                        (_currentAssociateId != _persistedAssociateId) ||
                        (_currentName != _persistedName) ||
                        (_currentDescription != _persistedDescription) ||
                        (_currentDashboardThemeId != _persistedDashboardThemeId) ||
                        (_currentRegistered != _persistedRegistered) ||
                        (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                        (_currentUpdated != _persistedUpdated) ||
                        (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                        (_currentUpdatedCount != _persistedUpdatedCount) ||
                        (_currentVisibleForAll != _persistedVisibleForAll) ||
                        (CollectionOps.ArraysEquivalent(_currentVisibleForAssociates, _persistedVisibleForAssociates) == false) ||
                        (CollectionOps.ArraysEquivalent(_currentVisibleForGroups, _persistedVisibleForGroups) == false) ||
                        (_currentPinForAll != _persistedPinForAll) ||
                        (CollectionOps.ArraysEquivalent(_currentPinForAssociates, _persistedPinForAssociates) == false) ||
                        (CollectionOps.ArraysEquivalent(_currentPinForGroups, _persistedPinForGroups) == false) ||
                        (_currentColumns != _persistedColumns) ||
                        (_currentGuid != _persistedGuid));
            }
        }

        /// <summary>
        /// Assembles a collection of argument/parameter pairs, representing the field values to be saved to the databse. It is used for create, update or delete.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built on each read of this property, so callers get a fresh
                // snapshot of the current values.
                var pairs = new ArgumentParameterCollection();
                // For a new row every field is sent, including the current key and any defaults
                // left unchanged. Example: a CreateNew row with only Name set yields pairs for all
                // eighteen fields, with Name holding the new text and the rest holding their
                // starting values.
                if (this.IsNew == true)
                {
                            pairs[_tableInfo.DashboardId] = S.Parameter(_currentDashboardId);
                            pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                            pairs[_tableInfo.Name] = S.Parameter(_currentName);
                            pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                            pairs[_tableInfo.DashboardThemeId] = S.Parameter(_currentDashboardThemeId);
                            pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                            pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                            pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                            pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                            pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                            pairs[_tableInfo.VisibleForAll] = S.Parameter(_currentVisibleForAll, true);
                            // The (object) cast gives the array the static type object, so
                            // overload resolution picks an S.Parameter overload that takes object.
                            pairs[_tableInfo.VisibleForAssociates] = S.Parameter((object)_currentVisibleForAssociates);
                            pairs[_tableInfo.VisibleForGroups] = S.Parameter((object)_currentVisibleForGroups);
                            pairs[_tableInfo.PinForAll] = S.Parameter(_currentPinForAll, true);
                            pairs[_tableInfo.PinForAssociates] = S.Parameter((object)_currentPinForAssociates);
                            pairs[_tableInfo.PinForGroups] = S.Parameter((object)_currentPinForGroups);
                            pairs[_tableInfo.Columns] = S.Parameter(_currentColumns);
                            pairs[_tableInfo.Guid] = S.Parameter(_currentGuid);
                        }
                else
                {
                    // For an existing row the current key must still equal the persisted key. A
                    // changed key is refused with SoIllegalOperationException before any pair is
                    // built.
                    if (_currentDashboardId != _persistedDashboardId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Dashboard.DashboardId) should be the same for an SQL UPDATE command!", true);

                                // Only changed fields are added. Example: a loaded row whose Name
                                // went from "A" to "B", with nothing else touched, yields one
                                // pair, Name = "B". An unchanged existing row yields an empty
                                // collection.
                                if (_currentAssociateId != _persistedAssociateId)
                                pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                                if (_currentName != _persistedName)
                                pairs[_tableInfo.Name] = S.Parameter(_currentName);
                                if (_currentDescription != _persistedDescription)
                                pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                                if (_currentDashboardThemeId != _persistedDashboardThemeId)
                                pairs[_tableInfo.DashboardThemeId] = S.Parameter(_currentDashboardThemeId);
                                if (_currentRegistered != _persistedRegistered)
                                pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                                pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                                if (_currentUpdated != _persistedUpdated)
                                pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                                pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                                if (_currentUpdatedCount != _persistedUpdatedCount)
                                pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                                if (_currentVisibleForAll != _persistedVisibleForAll)
                                pairs[_tableInfo.VisibleForAll] = S.Parameter(_currentVisibleForAll, true);
                                // The array fields in this branch are compared by reference. A
                                // field therefore counts as changed whenever a different array
                                // instance was assigned, whatever its contents.
                                if (_currentVisibleForAssociates != _persistedVisibleForAssociates)
                                pairs[_tableInfo.VisibleForAssociates] = S.Parameter((object)_currentVisibleForAssociates);
                                if (_currentVisibleForGroups != _persistedVisibleForGroups)
                                pairs[_tableInfo.VisibleForGroups] = S.Parameter((object)_currentVisibleForGroups);
                                if (_currentPinForAll != _persistedPinForAll)
                                pairs[_tableInfo.PinForAll] = S.Parameter(_currentPinForAll, true);
                                if (_currentPinForAssociates != _persistedPinForAssociates)
                                pairs[_tableInfo.PinForAssociates] = S.Parameter((object)_currentPinForAssociates);
                                if (_currentPinForGroups != _persistedPinForGroups)
                                pairs[_tableInfo.PinForGroups] = S.Parameter((object)_currentPinForGroups);
                                if (_currentColumns != _persistedColumns)
                                pairs[_tableInfo.Columns] = S.Parameter(_currentColumns);
                                if (_currentGuid != _persistedGuid)
                                pairs[_tableInfo.Guid] = S.Parameter(_currentGuid);
                            }
                // The same instance is handed back to the caller, which uses it for create, update
                // or delete.
                return pairs;
            }
        }

        /// <summary>
        /// Read-only and without a Read check. The key changes only through SetPrimaryKey,
        /// SetRowAsNew, OnLoad or IdxDashboardId.UpdateRow.
        /// </summary>
        public virtual int DashboardId
        {
            get
            {
                                {
                                return _currentDashboardId;
                                }
            }
        }

        public virtual int AssociateId
        {
            get
            {
                            // While IsSaving is true the Read check is skipped and the real value
                            // is returned. Otherwise a caller without Read right gets 0. The typed
                            // properties below follow the same pattern, each with its own field
                            // and its own empty value.
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))
                            return 0;
                                    return _currentAssociateId;
            }
            set
            {
                                // The Write right is demanded only when the value actually
                                // changes, so assigning the current value again never consults the
                                // sentries. Example: with AssociateId at 5, setting 5 does
                                // nothing, while setting 7 demands Write on AssociateId and then
                                // stores 7.
                                if (_currentAssociateId != value)
                            {
                                _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
                                _currentAssociateId = value;
                            }
            }
        }

        public virtual string Name
        {
            get
            {
                            // A denied read gives the empty string, the same value an unset name
                            // holds.
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                            return string.Empty;
                                    return _currentName;
            }
            set
            {
                                // Strings compare by text, so assigning an equal string held in a
                                // different instance is still a no-op.
                                if (_currentName != value)
                            {
                                _sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
                                _currentName = value;
                            }
            }
        }

        public virtual string Description
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
                            return string.Empty;
                                    return _currentDescription;
            }
            set
            {
                                if (_currentDescription != value)
                            {
                                _sentries.FieldRight(_tableInfo.Description).DemandRight(EFieldRight.Write);
                                _currentDescription = value;
                            }
            }
        }

        public virtual int DashboardThemeId
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.DashboardThemeId).CanDo(EFieldRight.Read))
                            return 0;
                                    return _currentDashboardThemeId;
            }
            set
            {
                                if (_currentDashboardThemeId != value)
                            {
                                _sentries.FieldRight(_tableInfo.DashboardThemeId).DemandRight(EFieldRight.Write);
                                _currentDashboardThemeId = value;
                            }
            }
        }

        public virtual DateTime Registered
        {
            get
            {
                            // A denied read gives DateTime.MinValue, the same value a date that
                            // was never set holds, so the two cannot be told apart through this
                            // getter.
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                            return DateTime.MinValue;
                                    return _currentRegistered;
            }
            set
            {
                                if (_currentRegistered != value)
                            {
                                _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                                _currentRegistered = value;
                            }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                            return 0;
                                    return _currentRegisteredAssociateId;
            }
            set
            {
                                if (_currentRegisteredAssociateId != value)
                            {
                                _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                                _currentRegisteredAssociateId = value;
                            }
            }
        }

        public virtual DateTime Updated
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                            return DateTime.MinValue;
                                    return _currentUpdated;
            }
            set
            {
                                if (_currentUpdated != value)
                            {
                                _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                                _currentUpdated = value;
                            }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                            return 0;
                                    return _currentUpdatedAssociateId;
            }
            set
            {
                                if (_currentUpdatedAssociateId != value)
                            {
                                _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                                _currentUpdatedAssociateId = value;
                            }
            }
        }

        public virtual short UpdatedCount
        {
            get
            {
                            // The three short properties, UpdatedCount, VisibleForAll and
                            // PinForAll, give a short 0 on a denied read.
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                            return 0;
                                    return _currentUpdatedCount;
            }
            set
            {
                                if (_currentUpdatedCount != value)
                            {
                                _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                                _currentUpdatedCount = value;
                            }
            }
        }

        public virtual short VisibleForAll
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.VisibleForAll).CanDo(EFieldRight.Read))
                            return 0;
                                    return _currentVisibleForAll;
            }
            set
            {
                                if (_currentVisibleForAll != value)
                            {
                                _sentries.FieldRight(_tableInfo.VisibleForAll).DemandRight(EFieldRight.Write);
                                _currentVisibleForAll = value;
                            }
            }
        }

        public virtual int[] VisibleForAssociates
        {
            get
            {
                            // A denied read gives a new empty array each time, so the result is
                            // never the stored instance.
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.VisibleForAssociates).CanDo(EFieldRight.Read))
                            return new int[0];
                                    return _currentVisibleForAssociates;
            }
            set
            {
                                // Arrays are compared by reference here. An array with equal
                                // contents but a different instance still demands Write and
                                // replaces the stored one. The array is kept as given and not
                                // copied, so editing it in place afterwards bypasses this setter
                                // and its rights check.
                                if (_currentVisibleForAssociates != value)
                            {
                                _sentries.FieldRight(_tableInfo.VisibleForAssociates).DemandRight(EFieldRight.Write);
                                _currentVisibleForAssociates = value;
                            }
            }
        }

        public virtual int[] VisibleForGroups
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.VisibleForGroups).CanDo(EFieldRight.Read))
                            return new int[0];
                                    return _currentVisibleForGroups;
            }
            set
            {
                                if (_currentVisibleForGroups != value)
                            {
                                _sentries.FieldRight(_tableInfo.VisibleForGroups).DemandRight(EFieldRight.Write);
                                _currentVisibleForGroups = value;
                            }
            }
        }

        public virtual short PinForAll
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.PinForAll).CanDo(EFieldRight.Read))
                            return 0;
                                    return _currentPinForAll;
            }
            set
            {
                                if (_currentPinForAll != value)
                            {
                                _sentries.FieldRight(_tableInfo.PinForAll).DemandRight(EFieldRight.Write);
                                _currentPinForAll = value;
                            }
            }
        }

        public virtual int[] PinForAssociates
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.PinForAssociates).CanDo(EFieldRight.Read))
                            return new int[0];
                                    return _currentPinForAssociates;
            }
            set
            {
                                if (_currentPinForAssociates != value)
                            {
                                _sentries.FieldRight(_tableInfo.PinForAssociates).DemandRight(EFieldRight.Write);
                                _currentPinForAssociates = value;
                            }
            }
        }

        public virtual int[] PinForGroups
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.PinForGroups).CanDo(EFieldRight.Read))
                            return new int[0];
                                    return _currentPinForGroups;
            }
            set
            {
                                if (_currentPinForGroups != value)
                            {
                                _sentries.FieldRight(_tableInfo.PinForGroups).DemandRight(EFieldRight.Write);
                                _currentPinForGroups = value;
                            }
            }
        }

        public virtual int Columns
        {
            get
            {
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Columns).CanDo(EFieldRight.Read))
                            return 0;
                                    return _currentColumns;
            }
            set
            {
                                if (_currentColumns != value)
                            {
                                _sentries.FieldRight(_tableInfo.Columns).DemandRight(EFieldRight.Write);
                                _currentColumns = value;
                            }
            }
        }

        public virtual string Guid
        {
            get
            {
                            // A denied read gives the empty string.
                            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Guid).CanDo(EFieldRight.Read))
                            return string.Empty;
                                    return _currentGuid;
            }
            set
            {
                                if (_currentGuid != value)
                            {
                                _sentries.FieldRight(_tableInfo.Guid).DemandRight(EFieldRight.Write);
                                _currentGuid = value;
                            }
            }
        }

        /// <summary>
        /// Resets the current state of the row by undoing all changes made to the row after the last committment. 
        /// All field values are set to their corresponding persisted field values of this row. 
        /// </summary>
        protected override void Reset()
        {
            // Copies each persisted value back into its current field, undoing every edit made
            // since the last load or save. Afterwards the current and persisted array fields point
            // to the same instances until one of them is assigned a new array.
            _currentDashboardId = _persistedDashboardId;
            _currentAssociateId = _persistedAssociateId;
            _currentName = _persistedName;
            _currentDescription = _persistedDescription;
            _currentDashboardThemeId = _persistedDashboardThemeId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentVisibleForAll = _persistedVisibleForAll;
            _currentVisibleForAssociates = _persistedVisibleForAssociates;
            _currentVisibleForGroups = _persistedVisibleForGroups;
            _currentPinForAll = _persistedPinForAll;
            _currentPinForAssociates = _persistedPinForAssociates;
            _currentPinForGroups = _persistedPinForGroups;
            _currentColumns = _persistedColumns;
            _currentGuid = _persistedGuid;
        }

        /// <summary>
        /// Is called when a row is loaded from the database, after its field values has been loaded from its data reader. 
        /// It is usually caused by a search method being invoked, and is the final stage in the loading process.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one set in the constructor, so the column
            // lookups below use the same FieldInfo objects that the reader was built with.
            _tableInfo = (DashboardTableInfo)tableInfo;

            // Each column is cast straight to its field's type. A value of another type, or null
            // in a value-type column, fails the cast and stops the load partway through.
            _persistedDashboardId = (Int32)reader[_tableInfo.DashboardId];
            _persistedAssociateId = (Int32)reader[_tableInfo.AssociateId];
            _persistedName = (String)reader[_tableInfo.Name];
            _persistedDescription = (String)reader[_tableInfo.Description];
            _persistedDashboardThemeId = (Int32)reader[_tableInfo.DashboardThemeId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            _persistedVisibleForAll = (Int16)reader[_tableInfo.VisibleForAll];
            _persistedVisibleForAssociates = (Int32[])reader[_tableInfo.VisibleForAssociates];
            _persistedVisibleForGroups = (Int32[])reader[_tableInfo.VisibleForGroups];
            _persistedPinForAll = (Int16)reader[_tableInfo.PinForAll];
            _persistedPinForAssociates = (Int32[])reader[_tableInfo.PinForAssociates];
            _persistedPinForGroups = (Int32[])reader[_tableInfo.PinForGroups];
            _persistedColumns = (Int32)reader[_tableInfo.Columns];
            _persistedGuid = (String)reader[_tableInfo.Guid];

            // Reset copies the values just read into the current fields, so the row comes out of
            // loading clean. It also comes out not new, provided the key read was not 0.
            Reset();
        }

        /// <summary>
        /// Sets the primary key field to a certain value; usually because a new row has been created and saved to the database.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set here. The persisted key stays 0, and IsNew stays true,
            // until OnSavedAsync copies current into persisted after a successful save.
            _currentDashboardId = primaryKey;
        }

        /// <summary>
        /// Is called when the row is about to be committed to the database because of a call to the Save method.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // No Dashboard-specific work is done before saving; the base class handles it.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Is called when the row has been committed to the database if the Save method has been invoked. 
        /// At this stage the bSucceeded flag determines is the operation was a success.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values are refreshed only on success, and only for an insert or an update.
            // After a failed save the persisted values are left alone, so IsDirty still reports
            // the pending changes. After a delete both copies are kept as they were.
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                            // Copying the key turns a newly inserted row into an existing one,
                            // because IsNew reads _persistedDashboardId. As after Reset, the array
                            // fields end up shared by reference between the two copies.
                            _persistedDashboardId = _currentDashboardId;
                            _persistedAssociateId = _currentAssociateId;
                            _persistedName = _currentName;
                            _persistedDescription = _currentDescription;
                            _persistedDashboardThemeId = _currentDashboardThemeId;
                            _persistedRegistered = _currentRegistered;
                            _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                            _persistedUpdated = _currentUpdated;
                            _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                            _persistedUpdatedCount = _currentUpdatedCount;
                            _persistedVisibleForAll = _currentVisibleForAll;
                            _persistedVisibleForAssociates = _currentVisibleForAssociates;
                            _persistedVisibleForGroups = _currentVisibleForGroups;
                            _persistedPinForAll = _currentPinForAll;
                            _persistedPinForAssociates = _currentPinForAssociates;
                            _persistedPinForGroups = _currentPinForGroups;
                            _persistedColumns = _currentColumns;
                            _persistedGuid = _currentGuid;
                            }
            }
            // The base handler runs in every case, whether the save succeeded or not, after the
            // local copy.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Is called to determine whether the row can be committed or not based on each field's constraints and settings.
        /// </summary>
        public override void Validate(RowValidator rowValidator )
        {
            // Each current field is passed by reference, so the validator may replace a value as
            // well as check it against its FieldInfo. The key is validated along with the other
            // fields.
            rowValidator.ValidateField(ref _currentDashboardId, _tableInfo.DashboardId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentDashboardThemeId, _tableInfo.DashboardThemeId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentVisibleForAll, _tableInfo.VisibleForAll);
            rowValidator.ValidateField(ref _currentVisibleForAssociates, _tableInfo.VisibleForAssociates);
            rowValidator.ValidateField(ref _currentVisibleForGroups, _tableInfo.VisibleForGroups);
            rowValidator.ValidateField(ref _currentPinForAll, _tableInfo.PinForAll);
            rowValidator.ValidateField(ref _currentPinForAssociates, _tableInfo.PinForAssociates);
            rowValidator.ValidateField(ref _currentPinForGroups, _tableInfo.PinForGroups);
            rowValidator.ValidateField(ref _currentColumns, _tableInfo.Columns);
            rowValidator.ValidateField(ref _currentGuid, _tableInfo.Guid);
        }

        /// <summary>
        /// Populates a new row from a custom search object.
        /// </summary>
        public static DashboardRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync; the custom search does the
            // querying.
            return query.ToDashboardRow();
        }


        #region DashboardRowIdxBase

        /// <summary>
        /// Base for the index objects that select Dashboard rows. Each subclass supplies a
        /// restriction and turns itself into one row or a collection of rows. Its constructor fixes
        /// the table info to the Dashboard table info from TablesInfo.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DashboardRowIdxBase : IdxBase<DashboardTableInfo>
        {
            /// <summary>
            /// The implicit conversions call the synchronous load methods. Merely assigning an
            /// index to a DashboardRow or DashboardRows variable therefore creates and loads the
            /// result.
            /// </summary>
            public static implicit operator DashboardRow(DashboardRowIdxBase pThis)
            {
                return pThis.ToDashboardRow();
            }

            public static implicit operator DashboardRows(DashboardRowIdxBase pThis)
            {
                return pThis.ToDashboardRows();
            }

            /// <summary>
            /// Protected: only subclasses such as IdxDashboardId and CustomSearch create index
            /// objects.
            /// </summary>
            protected DashboardRowIdxBase()
                : base(TablesInfo.GetDashboardTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public DashboardTableInfo DashboardTableInfo
            {
                // Returns the inherited TableInfo unchanged.
                get { return TableInfo; }
            }

            public async Task<SuperRow> ToDashboardRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes null as the load handler.
                return await ToDashboardRowAsync(null, cancellationToken);
            }

            public async Task<SuperRow> ToDashboardRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {

                // The index is passed to ClassFactory together with the row type. RowLoadAsync
                // then fills the row using the optional handler.
                SuperRow row = (SuperRow)ClassFactory.Create(typeof(SuperRow), this);

                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            /// <summary>
            /// Passes null as the handler factory.
            /// </summary>
            public async Task<SuperRows> ToDashboardRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToDashboardRowsAsync(null, cancellationToken);
            }

            public async Task<SuperRows> ToDashboardRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {

                // The collection is built around this index and then loads itself. The factory,
                // when given, supplies the load handlers for its rows.
                SuperRows rows = new SuperRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }

            /// <summary>
            /// The synchronous methods below mirror the async ones, calling RowLoad and RowsLoad
            /// instead.
            /// </summary>
            public SuperRow ToDashboardRow()
            {
                return ToDashboardRow(null);
            }

            public SuperRow ToDashboardRow(ITableRowLoadHandler handler)
            {

                // Built the same way as in the async version, but loaded with the blocking
                // RowLoad.
                SuperRow row = (SuperRow)ClassFactory.Create(typeof(SuperRow), this);

                row.RowLoad(handler);

                return row; 
            }

            public SuperRows ToDashboardRows()
            {
                return ToDashboardRows(null);
            }

            public SuperRows ToDashboardRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {

                // Built around this index, like the async version, but filled with the blocking
                // RowsLoad.
                SuperRows rows = new SuperRows(this);

                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class DashboardRowIdx : DashboardRowIdxBase
        {
            /// <summary>
            /// Adds no members of its own; IdxDashboardId and CustomSearch derive from it.
            /// </summary>
            protected DashboardRowIdx()
            {
            }
        }

        /// <summary>
        /// Selects the single row whose DashboardId equals the value given to the constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxDashboardId : DashboardRowIdx
        {
            /// <summary>
            /// The key to search for; it is fixed when the index is created.
            /// </summary>
            int _dashboardId;

            public IdxDashboardId(int dashboardId)
            {
                _dashboardId = dashboardId;
            }

            /// <summary>
            /// Writes the index's key straight into the row's current key field, which the nested
            /// class can reach in its outer class. No Write right is demanded for this.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SuperRow)baseRow)._currentDashboardId = _dashboardId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Example: new IdxDashboardId(42) restricts on DashboardId equal to 42, with
                    // the value passed in through S.Parameter.
                    return TableInfo.DashboardId.Equal(S.Parameter(_dashboardId));
                }
            }
        }
        #endregion

        #region CustomSearch

        /// <summary>
        /// A search built by the caller. The restriction starts as null and is either set directly
        /// or grown with RestrictionAnd and RestrictionOr. Ordering is added to the OrderBy object
        /// that the constructor creates.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DashboardRowIdx
        {
            /// <summary>
            /// Null until the caller sets it or first calls RestrictionAnd or RestrictionOr.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy is created once and never replaced, so callers add their sort terms
                // to it in place.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves loaded rows unchanged, since this search has no key to copy into them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Hands over whatever restriction has been built so far, which may be null.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Setting this replaces whatever RestrictionAnd or RestrictionOr had built up.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// There is only a getter; callers add sort terms to the returned object.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as it is; later ones are combined with the
                // existing one. Example: RestrictionAnd(a) followed by RestrictionAnd(b) gives
                // a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines left to right with no grouping of its own. Example: RestrictionAnd(a),
                // then RestrictionAnd(b), then RestrictionOr(c) gives (a.And(b)).Or(c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion

    }
}
