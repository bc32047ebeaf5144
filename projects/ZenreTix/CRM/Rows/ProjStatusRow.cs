using System;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Definition;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Logic;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1124:DoNotUseRegions", Justification = "This is a generated file, be careful making large scale changes")]
    [ExcludeFromCodeCoverage]
    public partial class ProjStatusRow : TableRowBase, IMDOListElement
    {
        #region Private variables
        /// <summary>
        /// Each row holds its own table info, taken from its index or its reader, rather than one
        /// shared for the whole class.
        /// </summary>
        private ProjStatusTableInfo _tableInfo;
        /// <summary>
        /// Each column has a persisted copy (the last loaded or saved value) and a current copy
        /// (the edited value). IsDirty, Reset and the UPDATE column list all rely on comparing the
        /// two.
        /// </summary>
        protected int _persistedProjStatusId;
        protected string _persistedName = String.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = String.Empty;
        protected short _persistedDeleted;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _currentProjStatusId;
        protected string _currentName = String.Empty;
        protected short _currentRank;
        protected string _currentTooltip = String.Empty;
        protected short _currentDeleted;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected MDOListElementType _nodeType;
        #endregion

        #region Constructors and factory methods
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjStatusRow"/> class.
        /// </summary>
        /// <param name="idx">The index that identifies the row you want to load.</param>
        protected internal ProjStatusRow(ProjStatusRow.ProjStatusRowIdxBase idx) : base(idx)
        {
            // With no index the row falls back to the shared ProjStatus table info. With an index
            // it shares the index's TableInfo, which is what the ownership check in
            // GetPersistedFieldValue compares against.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetProjStatusTableInfo();
            }
        }

        /// <summary>
        /// Creates a new Row that can be filled with content before being saved to the database.
        /// </summary>
        public static ProjStatusRow CreateNew()
        {
            return(ProjStatusRow)ClassFactory.Create(typeof(ProjStatusRow));
        }

        /// <summary>
        /// Returns an instance of <see cref="ProjStatusRow"/> that contains the values from a given <see cref="SoDataReader"/>.
        /// </summary>
        /// <param name="reader">The <see cref="SoDataReader"/> that contains the values.</param>
        /// <param name="tableInfo">Thr <see cref="ProjStatusTableInfo"/> that defines the columns.</param>
        public static ProjStatusRow GetFromReader(SoDataReader reader, ProjStatusTableInfo tableInfo)
        {
            ProjStatusRow row = CreateNew();
            // If the key column is null in the reader, the new empty row is returned without
            // loading. It then stays new, with its key at 0.
            if (reader[tableInfo.ProjStatusId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Static equivalent to wrapping this CustomSearch ToProjStatusRowAsync method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async Task<ProjStatusRow> GetFromCustomSearchAsync(ProjStatusRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToProjStatusRowAsync( cancellationToken );
        }

        /// <summary>
        /// Generated helper function.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProjStatusRow> GetFromIdxProjStatusIdAsync(int projStatusId, CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxProjStatusId idx = new IdxProjStatusId(projStatusId);
            return await idx.ToProjStatusRowAsync( cancellationToken );
        }

        /// <summary>
        /// Generated helper function.
        /// </summary>
        public static async Task<ProjStatusRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxName idx = new IdxName(name);
            return await idx.ToProjStatusRowAsync( cancellationToken );
        }

        #endregion

        #region ITableRow Members
        /// <summary>
        /// Gets the ProjStatusTable connection for the row.
        /// Inherited from <see cref="ZenreTix.Data.TableRow" /><br />
        /// This Info is only valid for one row and should therefore not be stored at class level.
        /// </summary>
        /// <returns>An <see cref="ProjStatusTableInfo"/> containing the table info.</returns>
        [SuppressMessage("Microsoft.Design", "CA2215:Dispose methods should call base class dispose", Justification = "This is an autogenerated file, see http://softwiki.example/wiki/Generated_code_and_Fxcop for more details")]
        public override TableInfo TableInfo
        {
            get 
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Gets the ProjStatusTable connection for the row.
        /// <see cref="TableInfo" /><br />
        /// This Info is only valid for one row and should therefore not be stored at class level.
        /// </summary>
        public ProjStatusTableInfo ProjStatusTableInfo
        {
            get 
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Tries to populate all fields with default values. The row must be new or an exception will be raised.
        /// This function will not respect the EntityDefaultOption settings, the properties must be set manually.
        /// </summary>
        /// <returns>A <see cref="Task"/>.</returns>
        /// <remarks>This is generated from <see cref="TableRow.SetDefaults"/>.</remarks>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
        }

        /// <summary>
        /// Override to ToString to give some more context when debugging.
        /// </summary>
        /// <returns>A string type identifier and the column(s) belonging to the primary key</returns>
        public override string ToString()
        {
            string dataString = "ProjStatus ";
            if (IsNew)
            {
                dataString += "[New] ";
            }
            if (IsDirty)
            {
                dataString += "[Dirty] ";
            }
            dataString += "(" + ProjStatusId.ToString();
            dataString += ") ";
            // Empty Name and Tooltip values are left out. The text ends in ", " whenever either
            // one is shown, for example "ProjStatus (3) Open, ".
            if (_currentName != String.Empty)
            {
                dataString += _currentName + ", ";
            }
            if (_currentTooltip != String.Empty)
            {
                dataString += _currentTooltip + ", ";
            }
            return dataString;
        }
        #endregion

        #region IMDOListElement Members
        /// <summary>
        /// Returns the type of the current element
        /// </summary>
        public MDOListElementType ElementType
        {
            get
            {
                return _nodeType;
            }
            set
            {
                _nodeType = value;
            }
        }

        /// <summary>
        /// Returns hash key based on the object identity
        /// </summary>
        public int Key
        {
            get
            {
                // A Key only exists for New, Unchanged and Changed elements. Any other element
                // type throws instead of producing a key.
                switch(_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return ProjStatusId;
                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
                }
            }
        }

        /// <summary>
        /// Returns the actual class instance
        /// </summary>
        public object Value
        {
            get
            {
                return this;
            }
        }
        #endregion

        #region Staged part by the Row
        /// <summary>
        /// Returns the current primary key.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue { get { return S.Parameter((Int32)_currentProjStatusId); } }

        /// <summary>
        /// Returns the table field that is defined as the primary key.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ProjStatusId; } }

        /// <summary>
        /// Gets an integer value which indicates if the row is new or if it already exists
        /// in the database.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A row counts as new only while its persisted key is zero, so a row loaded with a
                // ProjStatusId of 0 would also be treated as new and inserted on save.
                return (0 == _persistedProjStatusId);
            }
        }

        /// <summary>
        /// Set current row to be a new one.  No search will be perfomed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedProjStatusId = 0;
            // The current key is set to -1 while the persisted key is 0, so IsDirty is true even
            // when no other field differs, and the next save goes down the INSERT branch.
            _currentProjStatusId = -1;
        }

        /// <summary>
        /// Gets an integer value which indicates if the current data is changed
        /// compared to the persisted one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return 
                (
                    (_currentProjStatusId != _persistedProjStatusId) ||
                    (_currentName != _persistedName) ||
                    (_currentRank != _persistedRank) ||
                    (_currentTooltip != _persistedTooltip) ||
                    (_currentDeleted != _persistedDeleted) ||
                    (_currentRegistered != _persistedRegistered) ||
                    (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                    (_currentUpdated != _persistedUpdated) ||
                    (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                    (_currentUpdatedCount != _persistedUpdatedCount) 
                );
            }
        }

        /// <summary>
        /// Returns a collection for field-value pair depending
        /// The used SQL command. For example INSERT will return
        /// all values, while an UPDATE will only contain changed
        /// fields.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // An INSERT sends every column, including the current key value. An UPDATE sends
                // only the columns whose current value differs from the persisted one.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.ProjStatusId] = S.Parameter(_currentProjStatusId);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // The key is the row identity for an UPDATE, so a changed key is refused
                    // rather than written. After a successful save, OnSavedAsync copies the key
                    // across, which keeps the two equal.
                    if (_currentProjStatusId != _persistedProjStatusId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProjStatus.ProjStatusId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Each column is compared with its persisted value. If nothing changed, the
                    // collection comes back empty.
                    if (_currentName != _persistedName)
                    {
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Gets or sets the current value of a field, identified by its name.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        public override Object this[string fieldName]
        {
            get
            {
                // Field names match without regard to case or underscores, so "Proj_Status_Id" and
                // "PROJSTATUSID" both map to "projstatusid". A null name throws before the switch
                // is reached.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projstatusid":
                        return ProjStatusId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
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
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projstatusid":
                        // The key cannot be set by name. It only changes through SetPrimaryKey,
                        // SetRowAsNew or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        // Each cast unboxes, so the value must be boxed as the exact field type.
                        // For example, an int 5 passed for "rank" throws InvalidCastException,
                        // because Rank needs a boxed Int16.
                        Name = (String)value;
                        break;
                    case "rank":
                        Rank = (Int16)value;
                        break;
                    case "tooltip":
                        Tooltip = (String)value;
                        break;
                    case "deleted":
                        Deleted = (Int16)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (Int32)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (Int32)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (Int16)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets the current value of a field, identified by its name.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The new value.</param>
        protected override void InternalSetValue(string fieldName, Object value)
        {
            // This is the same name mapping and cast rules as the indexer setter. Keep the two
            // switches in step when a column is added.
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "projstatusid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (String)value;
                    break;
                case "rank":
                    Rank = (Int16)value;
                    break;
                case "tooltip":
                    Tooltip = (String)value;
                    break;
                case "deleted":
                    Deleted = (Int16)value;
                    break;
                case "registered":
                    Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (Int32)value;
                    break;
                case "updated":
                    Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (Int32)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (Int16)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets an object that represents the value of the current row for the specified field.
        /// </summary>
        /// <param name="field">The information about the field that contains the value.</param>
        public override Object GetPersistedFieldValue(FieldInfo field)
        {
            // Persisted values are only given out when the field belongs to this exact TableInfo
            // instance for a loaded row, or to the same table for a new row. Any other field
            // returns null.
            if (((field.Parent == TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "projstatusid":
                        // Without read rights the caller gets the type's default value (0, an
                        // empty string or DateTime.MinValue) instead of the stored value. That
                        // default cannot be told apart from a real stored default, so
                        // IsPersistedFieldValueKnown is the way to check.
                        return (_sentries.FieldRight(_tableInfo.ProjStatusId).CanDo(EFieldRight.Read)) ? _persistedProjStatusId : 0;
                    case "name":
                        if (!(_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)))
                        {
                            return string.Empty;
                        }
                        return _persistedName;
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)) ? _persistedRank : (short)0;
                    case "tooltip":
                        if (!(_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)))
                        {
                            return string.Empty;
                        }
                        return _persistedTooltip;
                    case "deleted":
                        return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read)) ? _persistedDeleted : (short)0;
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a value indication of the value of the persisted current row for a specific field is known.
        /// </summary>
        /// <param name="field">The information about the field that contains the value.</param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This checks the same ownership and read rights as GetPersistedFieldValue. Here an
            // unknown field name gives false, where GetPersistedFieldValue throws
            // ArgumentException.
            if (((field.Parent == TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "projstatusid":
                        return (_sentries.FieldRight(_tableInfo.ProjStatusId).CanDo(EFieldRight.Read));
                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read));
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read));
                    case "tooltip":
                        return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read));
                    case "deleted":
                        return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read));
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
                    default:
                        break;
                }
            }
            return false;
        }
        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the value in the table field ProjStatusId.
        /// Primary key!
        /// </summary>
        public virtual Int32 ProjStatusId
        {
            get { return _currentProjStatusId; }
        }

        /// <summary>
        /// Gets or sets the value in the table field Name.
        /// </summary>
        public virtual String Name
        {
            get { return _currentName; }
            
            set
            {
                // Setters only store the value. Dirtiness is always worked out by comparing with
                // the persisted fields, so setting a field back to its loaded value makes the row
                // clean again.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value in the table field Rank.
        /// </summary>
        public virtual Int16 Rank
        {
            get { return _currentRank; }
            
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value in the table field Tooltip.
        /// </summary>
        public virtual String Tooltip
        {
            get { return _currentTooltip; }
            
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value in the table field Deleted.
        /// </summary>
        public virtual Int16 Deleted
        {
            get { return _currentDeleted; }
            
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value in the table field Registered.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the value in the table field RegisteredAssociateId.
        /// </summary>
        public virtual Int32 RegisteredAssociateId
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

        /// <summary>
        /// Gets or sets the value in the table field Updated.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the value in the table field UpdatedAssociateId.
        /// </summary>
        public virtual Int32 UpdatedAssociateId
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
        /// Gets or sets the value in the table field UpdatedCount.
        /// </summary>
        public virtual Int16 UpdatedCount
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

        #region Protected methods
        /// <summary>
        /// Resets all the current field values, back to the persisted ones.
        /// </summary>
        protected override void Reset()
        {
            _currentProjStatusId = _persistedProjStatusId;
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
        /// Initializes all the properties in the class.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The reader is read through the given table info, so the columns must be present
            // under that alias. The cast requires a ProjStatusTableInfo.
            _tableInfo = (ProjStatusTableInfo)tableInfo;
            _persistedProjStatusId = (Int32)reader[_tableInfo.ProjStatusId];
            _persistedName = (String)reader[_tableInfo.Name];
            _persistedRank = (Int16)reader[_tableInfo.Rank];
            _persistedTooltip = (String)reader[_tableInfo.Tooltip];
            _persistedDeleted = (Int16)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            // Copying the persisted values into the current ones leaves a freshly loaded row not
            // dirty.
            Reset();
        }

        /// <summary>
        /// Sets a new primary key into a persisted class, usually after an INSERT.
        /// </summary>
        /// <param name="primaryKey">The new primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes here. The persisted key, and with it IsNew, is updated
            // by OnSavedAsync after a successful INSERT or UPDATE.
            _currentProjStatusId = primaryKey;
        }
        #endregion

        /// <summary>
        /// Called when the row is about to be saved.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        /// <summary>
        /// Called when row has been to the database.  This is the time to save child rows.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Current values become the persisted baseline only after a successful INSERT or
                // UPDATE. After a failed save the row stays dirty, so the same changes are sent
                // again on retry.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedProjStatusId = _currentProjStatusId;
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
            // The base class is called after the baseline is copied, so anything it does already
            // sees a clean row.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates all the fields in this row.  Calls OnNotify if an illegal value is found.
        /// </summary>
        /// <param name="rowValidator">The validator to use.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator can replace current values. Validating
            // may therefore make the row dirty.
            rowValidator.ValidateField(ref _currentProjStatusId, _tableInfo.ProjStatusId);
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
        #region Related tables

        #region ProjStatusIdxBase Class
        /// <summary>
        /// Declare the base class for the Index used to describe the search constraints
        /// for the current row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProjStatusRowIdxBase : IdxBase<ProjStatusTableInfo>
        {
            public static implicit operator ProjStatusRow(ProjStatusRowIdxBase pThis)
            {
                return pThis.ToProjStatusRow();
            }

            public static implicit operator ProjStatusRows(ProjStatusRowIdxBase pThis)
            {
                return pThis.ToProjStatusRows();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ProjStatusIdxBase"/> class.
            /// </summary>
            protected ProjStatusRowIdxBase() : base(TablesInfo.GetProjStatusTableInfo())
            {
            }

            /// <summary>
            /// Gets the meta definition for the table.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProjStatusTableInfo ProjStatusTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
            #region Execute
            /// <summary>
            /// Load a matching instance of the ProjStatusRow class.  No search will be performed if the
            /// typedSearch object is null.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<ProjStatusRow> ToProjStatusRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToProjStatusRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Load a matching instance of the ProjStatusRow class.  No search will be performed if the
            /// typedSearch object is null.
            /// </summary>
            /// <param name="handler">The handler that will be passed on to the new ProjStatusRow instance.</param>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<ProjStatusRow> ToProjStatusRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index itself is passed to the row constructor, so the loaded row uses the
                // index's TableInfo and search conditions.
                ProjStatusRow row = (ProjStatusRow)ClassFactory.Create(typeof(ProjStatusRow), new Object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            /// <summary>
            /// Load a matching collection of ProjStatusRow rows.
            /// Returns an empty result set if the typedSearch object is null.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<ProjStatusRows> ToProjStatusRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToProjStatusRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Load a matching collection of ProjStatusRow rows.
            /// Returns an empty result set if the typedSearch object is null.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The factory that will be used to create the handler for the rows.</param>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<ProjStatusRows> ToProjStatusRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built from this index, so its restriction and ordering decide
                // which rows are loaded.
                ProjStatusRows rows = new ProjStatusRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }
            /// <summary>
            /// Execute the ProjStatusIdx as a search condition, and return a
            /// ProjStatusRow instance that contains the first resulting
            /// result row. An exception is thrown if the query result was empty!
            /// </summary>
            public ProjStatusRow ToProjStatusRow()
            {
                return ToProjStatusRow(null);
            }

            /// <summary>
            /// Execute the ProjStatusIdx as a search condition, and return a
            /// ProjStatusRow instance that contains the first resulting
            /// result row. An exception is thrown if the query result was empty!
            /// </summary>
            /// <param name="handler">The handler that invoked the search</param>
            public ProjStatusRow ToProjStatusRow(ITableRowLoadHandler handler)
            {
                ProjStatusRow row = (ProjStatusRow)ClassFactory.Create(typeof(ProjStatusRow), new Object[] { this });
                row.RowLoad(handler);
                
                return row;
            }

            /// <summary>
            /// Execute the ProjStatusIdx as a search condition, and return
            /// a ProjStatusRows instance that contains all the
            /// resulting ProjStatusRow rows.
            /// </summary>
            public ProjStatusRows ToProjStatusRows()
            {
                return ToProjStatusRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Execute the ProjStatusIdx as a search condition, and return
            /// a ProjStatusRows instance that contains all the
            /// resulting ProjStatusRow rows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">
            /// The table row load-time handler that should be used when loading
            /// the materialized ProjStatusRow instances that are the rows of this
            /// ProjStatusRows row collection.
            /// </param>
            public ProjStatusRows ToProjStatusRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ProjStatusRows rows = new ProjStatusRows(this);
                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }

            #endregion
        }
        #endregion

        #region ProjStatusIdx Class
        /// <summary>
        /// Declare the Index used to describe the search constraints
        /// for the current row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProjStatusRowIdx : ProjStatusRowIdxBase
        {
        }
        #endregion

        #region IdxProjStatusId Class
        /// <summary>
        /// The index for the row identified by a unique index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxProjStatusId : ProjStatusRowIdx
        {
            private int _projStatusId;

            /// <summary>
            /// Initializes a new instance of the <see cref="IdxProjStatusId"/> class.
            /// </summary>
            public IdxProjStatusId(int projStatusId)
            {
                _projStatusId = projStatusId;
            }

            /// <summary>
            /// The values of the primary key.
            /// </summary>
            /// <param name="baseRow">The row that should be updated to match the index key.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjStatusRow)baseRow)._currentProjStatusId = _projStatusId;
            }

            /// <summary>
            /// Translates the unique index into an SQL restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction matches on the key value given to the constructor.
                    return this.TableInfo.ProjStatusId.Equal(S.Parameter(_projStatusId));
                }
            }
        }
        #endregion
        #region IdxName Class
        /// <summary>
        /// The index for the row identified by a unique index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName : ProjStatusRowIdx
        {
            private string _name;

            /// <summary>
            /// Initializes a new instance of the <see cref="IdxName"/> class.
            /// </summary>
            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// The values of the primary key.
            /// </summary>
            /// <param name="baseRow">The row that should be updated to match the index key.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjStatusRow)baseRow)._currentName = _name;
            }

            /// <summary>
            /// Translates the unique index into an SQL restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is an exact match on Name with the value given to the
                    // constructor.
                    return this.TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }
        #endregion
        #region CustomSearch Class
        /// <summary>
        /// A SQL search to be used for any type of Row index that the user
        /// needs to construct without the use of the normal typedSearch. This can
        /// be used to execute a search against a known name in the G3 database that is
        /// not know by the G3 server itself! Can also be useful as a search against external
        /// database server, not known by the G3 server.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjStatusRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
    
            /// <summary>
            /// Constructs a custom search strategy.
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created once here. The OrderBy getter returns this same
                // instance, so callers add sort columns to it directly.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// The values of the primary key.
            /// </summary>
            /// <param name="row">The row that should be updated to match the index key.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Translates the index into an SQL restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This stays null until Restriction is set or one of the combine methods is
                    // called.
                    return _restriction;
                }
            }
            /// <summary>
            /// Translates the index into an SQL order by clause.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
    
            /// <summary>
            /// Gets or sets the resulting SQL restriction.
            /// </summary>
            public Restriction Restriction
            {
                get { 
                    return _restriction; 
                }
                set 
                { 
                    _restriction = value; 
                }
            }

            /// <summary>
            /// Gets the current order by clause.
            /// </summary>
            public OrderBy OrderBy
            {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Ands a restriction to the current one, replacing the current restriction.
            /// If the current restriction is null, the rightHandSide restriction is
            /// set to be the current one.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to be anded to the current restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction given becomes the whole condition. Later ones are combined
                // onto it in the order they are added.
                if (_restriction == null)
                {
                    // Avoid making an AND on null
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Ors a restriction to the current one, replacing the current restriction.
            /// If the current restriction is null, the rightHandSide restriction is
            /// set to be the current one.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to be ored to the current restriction.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // This follows the same first-restriction rule as RestrictionAnd. Mixing And and
                // Or calls nests each new condition around everything built so far.
                if (_restriction == null)
                {
                    // Avoid making an OR on null
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
    
        }
        #endregion
    #endregion
    }
    /// <summary>
    /// Declare a record class that can be used to hold the ProjStatusTable data and marshall it across .NET remote calls.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProjStatusRecordData
    {
        /// <summary>
        /// Primary key!
        /// </summary>
        public Int32 ProjStatusId;
        /// <summary>
        /// </summary>
        public String Name = String.Empty;
        /// <summary>
        /// </summary>
        public Int16 Rank;
        /// <summary>
        /// </summary>
        public String Tooltip = String.Empty;
        /// <summary>
        /// </summary>
        public Int16 Deleted;
        /// <summary>
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        /// <summary>
        /// </summary>
        public Int32 RegisteredAssociateId;
        /// <summary>
        /// </summary>
        public DateTime Updated = DateTime.MinValue;
        /// <summary>
        /// </summary>
        public Int32 UpdatedAssociateId;
        /// <summary>
        /// </summary>
        public Int16 UpdatedCount;
    }
}
