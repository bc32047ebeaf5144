/*
 * Maps one row of the ProjType table to an object that holds two copies of every column: the
 * values last read from or written to the database ("persisted") and the values being edited
 * ("current"). Comparing the two copies drives IsNew, IsDirty and the parameter set built for an
 * INSERT or UPDATE. After a successful save, OnSavedAsync copies current into persisted; OnLoad
 * fills persisted from a reader and then copies it into current. The nested index classes describe
 * how to find rows, by primary key, by name or by a caller-built restriction, and they create and
 * load ProjTypeRow or ProjTypeRows instances. Field access by name, persisted-value lookups and
 * validation all use the same lowercase, underscore-free column names.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ProjTypeRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Column metadata used to build every parameter, restriction and reader lookup. It is set
        /// in the constructor and replaced in OnLoad by the TableInfo the reader was built with.
        /// </summary>
        private ProjTypeTableInfo _tableInfo;
        /// <summary>
        /// Persisted copy: the values as last loaded or saved. A zero id here is what makes IsNew
        /// true.
        /// </summary>
        protected int _persistedProjTypeId;
        protected string _persistedName = string.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _persistedProjectDuration;
        protected DurationUnit _persistedDurationUnit;
        protected short _persistedHasGuide;
        protected short _persistedIsAutoAdvance;

        /// <summary>
        /// Current copy: the values as edited through the properties. The field initializers match
        /// the persisted ones, so both copies start out equal.
        /// </summary>
        protected int _currentProjTypeId;
        protected string _currentName = string.Empty;
        protected short _currentRank;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected int _currentProjectDuration;
        protected DurationUnit _currentDurationUnit;
        protected short _currentHasGuide;
        protected short _currentIsAutoAdvance;

        /// <summary>
        /// With an index, the row takes the index's TableInfo, so its column references match the
        /// query that will load it. Without one, it falls back to the default ProjType table info.
        /// </summary>
        protected internal ProjTypeRow(ProjTypeRowIdxBase idx)
            : base(idx)
        {
            // The constructor is internal. Instances can be created by using the static 
            // ProjTypeRow.CreateNew() methods, which are based on the ZenreTix ClassFactory.

            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetProjTypeTableInfo();
            }
        }

        /// <summary>
        /// Decides which kind of list node this row acts as through IMDOListElement. Key reads it
        /// to decide whether to return the id or throw.
        /// </summary>
        protected MDOListElementType _nodeType;

        /// <summary>
        /// Creates an empty, unloaded row. Creation goes through ClassFactory rather than new, and
        /// the cast throws InvalidCastException if the factory returns anything other than a
        /// ProjTypeRow or subclass.
        /// </summary>
        public static ProjTypeRow CreateNew()
        {
            ProjTypeRow row = (ProjTypeRow)ClassFactory.Create(typeof(ProjTypeRow));
            return row;
        }

        public static ProjTypeRow GetFromReader(SoDataReader reader, ProjTypeTableInfo tableInfo)
        {
            // The row is created first, so a row object is returned even when there is nothing to
            // load.
            ProjTypeRow row = CreateNew();

            // If the id column read through this TableInfo is null, the row is left unloaded, so
            // IsNew stays true because _persistedProjTypeId is still 0.
            if (reader[tableInfo.ProjTypeId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// The attribute asks the sync method generator to also emit a synchronous
        /// GetFromCustomSearch. The search is run by CustomSearch.ToProjTypeRowAsync.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProjTypeRow> GetFromCustomSearchAsync(CustomSearch query,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToProjTypeRowAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProjTypeRow> GetFromIdxProjTypeIdAsync(int projTypeId,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // The index carries the key both as a WHERE restriction and as the value UpdateRow
            // writes into the row's current id.
            IdxProjTypeId idx = new IdxProjTypeId(projTypeId);
            return await idx.ToProjTypeRowAsync(cancellationToken);
        }

        public static async Task<ProjTypeRow> GetFromIdxNameAsync(String name,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same lookup path as by id, but the restriction compares the Name column with the
            // given string.
            IdxName idx = new IdxName(name);
            return await idx.ToProjTypeRowAsync(cancellationToken);
        }

        /// <summary>
        /// TableInfo and ProjTypeTableInfo return the same instance, one typed for the base class
        /// and one typed for this table.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public ProjTypeTableInfo ProjTypeTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Default values come from RowDefaulter using the chosen strategy; this row adds no
            // defaults of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a short debug label. Example: a loaded, unchanged row with id 5, name "Sale" and
        /// empty tooltip gives "ProjType (5) Sale, ". IsNew and IsDirty are both false, and the
        /// empty tooltip is skipped.
        /// </summary>
        public override string ToString()
        {
            string s = "ProjType ";
            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }
            s += "(" + ProjTypeId.ToString() + ") ";
            // Name and tooltip are added only when they are non-empty, and each is followed by ",
            // ".
            if (_currentName != string.Empty)
            {
                s += _currentName + ", ";
            }
            if (_currentTooltip != string.Empty)
            {
                s += _currentTooltip + ", ";
            }

            return s;
        }

        #region IMDOListElement Members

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
        /// Key is only defined for Item, Heading and HeadingLink nodes, where it is the row id.
        /// Reading it for any other ElementType throws SoException.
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
                        return ProjTypeId;

                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
                }
            }
        }

        /// <summary>
        /// The list element's value is the row object itself, so consumers can cast it back to
        /// ProjTypeRow.
        /// </summary>
        public Object Value
        {
            get
            {
                return this;
            }
        }

        #endregion

        /// <summary>
        /// Reads the current id, not the persisted one. InnerFieldValuePairs requires the two ids
        /// to be equal before an UPDATE.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentProjTypeId));
            }
        }

        public virtual int ProjTypeId
        {
            get
            {
                return _currentProjTypeId;
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ProjTypeId;
            }
        }

        /// <summary>
        /// A persisted id of 0 means the row has never been loaded with a real id or saved. Any
        /// non-zero persisted id, including a negative one, counts as existing.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedProjTypeId == 0;
            }
        }

        /// <summary>
        /// Forces the row into INSERT mode. The persisted id 0 makes IsNew true, and the current id
        /// -1 differs from it, so IsDirty also becomes true even if no other field changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedProjTypeId = 0;
            _currentProjTypeId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // A field-by-field comparison of all fourteen column pairs. Strings compare by
                // value, so setting Name to an equal string does not make the row dirty.
                bool result = (_currentProjTypeId != _persistedProjTypeId ||
                               _currentName != _persistedName ||
                               _currentRank != _persistedRank ||
                               _currentTooltip != _persistedTooltip ||
                               _currentDeleted != _persistedDeleted ||
                               _currentRegistered != _persistedRegistered ||
                               _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                               _currentUpdated != _persistedUpdated ||
                               _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                               _currentUpdatedCount != _persistedUpdatedCount ||
                               _currentProjectDuration != _persistedProjectDuration ||
                               _currentDurationUnit != _persistedDurationUnit ||
                               _currentHasGuide != _persistedHasGuide ||
                               _currentIsAutoAdvance != _persistedIsAutoAdvance);
                return result;
            }
        }

        /// <summary>
        /// Builds the column/value pairs sent to the database. Its content depends on IsNew, which
        /// is read once here.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection parameters = new ArgumentParameterCollection();

                // For a new row, every column is sent, including the current id. That id is -1
                // after SetRowAsNew, or 0 on a fresh row if it was not changed.
                if (IsNew)
                {
                    parameters[_tableInfo.ProjTypeId] = S.Parameter(_currentProjTypeId);
                    parameters[_tableInfo.Name] = S.Parameter(_currentName);
                    parameters[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    parameters[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    parameters[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    parameters[_tableInfo.ProjectDuration] = S.Parameter(_currentProjectDuration);
                    // The enum is sent as a short, the same type OnLoad unboxes it from.
                    parameters[_tableInfo.DurationUnit] = S.Parameter((short)_currentDurationUnit, true);
                    parameters[_tableInfo.HasGuide] = S.Parameter(_currentHasGuide, true);
                    parameters[_tableInfo.IsAutoAdvance] = S.Parameter(_currentIsAutoAdvance, true);
                }
                else
                {
                    // An UPDATE is keyed on the id, so changing the current id of an existing row
                    // is rejected here rather than sent.
                    if (_currentProjTypeId != _persistedProjTypeId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProjType.ProjTypeId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only changed columns are sent. Example: a loaded row with Rank 3 changed to
                    // 4 yields a collection holding just Rank; a row with no changes yields an
                    // empty collection.
                    if (_currentName != _persistedName)
                    {
                        parameters[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        parameters[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        parameters[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        parameters[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentProjectDuration != _persistedProjectDuration)
                    {
                        parameters[_tableInfo.ProjectDuration] = S.Parameter(_currentProjectDuration);
                    }
                    if (_currentDurationUnit != _persistedDurationUnit)
                    {
                        parameters[_tableInfo.DurationUnit] = S.Parameter((short)_currentDurationUnit, true);
                    }
                    if (_currentHasGuide != _persistedHasGuide)
                    {
                        parameters[_tableInfo.HasGuide] = S.Parameter(_currentHasGuide, true);
                    }
                    if (_currentIsAutoAdvance != _persistedIsAutoAdvance)
                    {
                        parameters[_tableInfo.IsAutoAdvance] = S.Parameter(_currentIsAutoAdvance, true);
                    }
                }
                return parameters;
            }
        }

        /// <summary>
        /// The property setters do no range or null checks; any value is stored as is. Checks
        /// against column rules happen only in Validate.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                if (_currentName != value)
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
                if (_currentRank != value)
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
                if (_currentTooltip != value)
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
                if (_currentDeleted != value)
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

        public virtual int ProjectDuration
        {
            get
            {
                return _currentProjectDuration;
            }
            set
            {
                if (_currentProjectDuration != value)
                {
                    _currentProjectDuration = value;
                }
            }
        }

        /// <summary>
        /// The value is kept as the enum in memory and converted to a short only when parameters
        /// are built.
        /// </summary>
        public virtual DurationUnit DurationUnit
        {
            get
            {
                return _currentDurationUnit;
            }
            set
            {
                if (_currentDurationUnit != value)
                {
                    _currentDurationUnit = value;
                }
            }
        }

        public virtual short HasGuide
        {
            get
            {
                return _currentHasGuide;
            }
            set
            {
                if (_currentHasGuide != value)
                {
                    _currentHasGuide = value;
                }
            }
        }

        public virtual short IsAutoAdvance
        {
            get
            {
                return _currentIsAutoAdvance;
            }
            set
            {
                if (_currentIsAutoAdvance != value)
                {
                    _currentIsAutoAdvance = value;
                }
            }
        }

        /// <summary>
        /// Field names are matched case-insensitively with underscores removed, so "Proj_Type_Id"
        /// and "PROJTYPEID" both select the id. A null name throws NullReferenceException, and an
        /// unknown name throws ArgumentException.
        /// </summary>
        public override object this[String fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projtypeid": return ProjTypeId;
                    case "name": return Name;
                    case "rank": return Rank;
                    case "tooltip": return Tooltip;
                    case "deleted": return Deleted;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "projectduration": return ProjectDuration;
                    case "durationunit": return DurationUnit;
                    case "hasguide": return HasGuide;
                    case "isautoadvance": return IsAutoAdvance;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Values are unboxed with exact casts, so a boxed int passed for Rank, which is a
            // short, throws InvalidCastException. The id column can never be assigned by name.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projtypeid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Assignment goes through the public properties, so a subclass that overrides
                    // a property also sees these writes.
                    case "name": Name = (String)value; break;
                    case "rank": Rank = (Int16)value; break;
                    case "tooltip": Tooltip = (String)value; break;
                    case "deleted": Deleted = (Int16)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (Int32)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (Int32)value; break;
                    case "updatedcount": UpdatedCount = (Int16)value; break;
                    case "projectduration": ProjectDuration = (Int32)value; break;
                    case "durationunit": DurationUnit = (DurationUnit)value; break;
                    case "hasguide": HasGuide = (Int16)value; break;
                    case "isautoadvance": IsAutoAdvance = (Int16)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Performs the same name mapping and casts as the indexer setter, for use by the base
        /// class.
        /// </summary>
        protected override void InternalSetValue(String fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "projtypeid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (String)value; break;
                case "rank": Rank = (Int16)value; break;
                case "tooltip": Tooltip = (String)value; break;
                case "deleted": Deleted = (Int16)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (Int32)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (Int32)value; break;
                case "updatedcount": UpdatedCount = (Int16)value; break;
                case "projectduration": ProjectDuration = (Int32)value; break;
                case "durationunit": DurationUnit = (DurationUnit)value; break;
                case "hasguide": HasGuide = (Int16)value; break;
                case "isautoadvance": IsAutoAdvance = (Int16)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns a persisted value only when the field belongs to this row's table. For a loaded
        /// row that means the very same TableInfo instance; for a new row, any TableInfo for the
        /// same table is enough. Otherwise the value is unknown and the method returns null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each column is checked against the row's field rights. Without read access,
                    // the type's default is returned instead of the stored value, for example
                    // string.Empty for Name or 0 for ProjTypeId.
                    case "projtypeid": return _sentries.FieldRight(_tableInfo.ProjTypeId).CanDo(EFieldRight.Read) ? _persistedProjTypeId : 0;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "projectduration": return _sentries.FieldRight(_tableInfo.ProjectDuration).CanDo(EFieldRight.Read) ? _persistedProjectDuration : 0;
                    // The fallback is the enum value backed by 0, matching the zero-based
                    // fallbacks of the other numeric columns.
                    case "durationunit": return _sentries.FieldRight(_tableInfo.DurationUnit).CanDo(EFieldRight.Read) ? _persistedDurationUnit : (DurationUnit)0;
                    case "hasguide": return _sentries.FieldRight(_tableInfo.HasGuide).CanDo(EFieldRight.Read) ? _persistedHasGuide : (short)0;
                    case "isautoadvance": return _sentries.FieldRight(_tableInfo.IsAutoAdvance).CanDo(EFieldRight.Read) ? _persistedIsAutoAdvance : (short)0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // Don't know its value, so return null
                return null;
            }
        }

        /// <summary>
        /// Uses the same table and field-right checks as GetPersistedFieldValue, but an
        /// unrecognised field name falls through to false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "projtypeid": return _sentries.FieldRight(_tableInfo.ProjTypeId).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "projectduration": return _sentries.FieldRight(_tableInfo.ProjectDuration).CanDo(EFieldRight.Read);
                    case "durationunit": return _sentries.FieldRight(_tableInfo.DurationUnit).CanDo(EFieldRight.Read);
                    case "hasguide": return _sentries.FieldRight(_tableInfo.HasGuide).CanDo(EFieldRight.Read);
                    case "isautoadvance": return _sentries.FieldRight(_tableInfo.IsAutoAdvance).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// Discards every edit by copying the persisted values over the current ones. Afterwards
        /// IsDirty is false, and the id also goes back to the persisted one.
        /// </summary>
        protected override void Reset()
        {
            _currentProjTypeId = _persistedProjTypeId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentProjectDuration = _persistedProjectDuration;
            _currentDurationUnit = _persistedDurationUnit;
            _currentHasGuide = _persistedHasGuide;
            _currentIsAutoAdvance = _persistedIsAutoAdvance;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row adopts the reader's TableInfo, so later lookups and parameters use the same
            // column references. The cast throws if a TableInfo for another table is passed.
            _tableInfo = (ProjTypeTableInfo)tableInfo;
            // Each column is unboxed with a direct cast, so a DBNull or a value of another CLR
            // type throws InvalidCastException rather than loading a default.
            _persistedProjTypeId = (int)reader[_tableInfo.ProjTypeId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedProjectDuration = (int)reader[_tableInfo.ProjectDuration];
            // The column is unboxed as a short first and then converted to the enum.
            _persistedDurationUnit = (DurationUnit)(short)reader[_tableInfo.DurationUnit];
            _persistedHasGuide = (short)reader[_tableInfo.HasGuide];
            _persistedIsAutoAdvance = (short)reader[_tableInfo.IsAutoAdvance];
            // Copying persisted into current after loading leaves the row clean (IsDirty false)
            // and, for a non-zero id, no longer new.
            Reset();
        }

        /// <summary>
        /// Only the current id is changed. The persisted id follows in OnSavedAsync after a
        /// successful insert or update, so IsNew stays true until then.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentProjTypeId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful INSERT or UPDATE, the current values become the persisted ones, so
        /// IsDirty turns false and IsNew false for a non-zero id. On failure or any other SqlType,
        /// the persisted copy is left unchanged.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedProjTypeId = _currentProjTypeId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedProjectDuration = _currentProjectDuration;
                    _persistedDurationUnit = _currentDurationUnit;
                    _persistedHasGuide = _currentHasGuide;
                    _persistedIsAutoAdvance = _currentIsAutoAdvance;
                }
            }
            // The base callback runs in every case, whether or not the save succeeded.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by reference, so the validator can check it against its
        /// column's metadata and replace the value in place. Persisted values are not validated.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentProjTypeId, _tableInfo.ProjTypeId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentProjectDuration, _tableInfo.ProjectDuration);
            rowValidator.ValidateField(ref _currentDurationUnit, _tableInfo.DurationUnit);
            rowValidator.ValidateField(ref _currentHasGuide, _tableInfo.HasGuide);
            rowValidator.ValidateField(ref _currentIsAutoAdvance, _tableInfo.IsAutoAdvance);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class ProjTypeRowIdxBase : IdxBase<ProjTypeTableInfo>
        {
            /// <summary>
            /// Every index is bound to the default ProjType table info at construction; rows built
            /// from it take that TableInfo in their constructor.
            /// </summary>
            protected ProjTypeRowIdxBase() : base(TablesInfo.GetProjTypeTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProjTypeTableInfo ProjTypeTableInfo
            {
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProjTypeRow> ToProjTypeRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passes no load handler; the overload below accepts null for it.
                return await ToProjTypeRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProjTypeRow> ToProjTypeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index itself is passed as the constructor argument, so the new row takes the
                // index's TableInfo before loading.
                ProjTypeRow row = (ProjTypeRow)ClassFactory.Create(typeof(ProjTypeRow), new object[] { this });
                // Loading is left to the base row logic, which uses this index to find the data.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProjTypeRows> ToProjTypeRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToProjTypeRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProjTypeRows> ToProjTypeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,
                CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built around this index, so it uses the same restriction as
                // single-row loading.
                ProjTypeRows rows = new ProjTypeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ProjTypeRowIdx : ProjTypeRowIdxBase
        {
            /// <summary>
            /// Adds nothing beyond the base; IdxProjTypeId, IdxName and CustomSearch all derive
            /// from it.
            /// </summary>
            protected ProjTypeRowIdx()
                : base()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxProjTypeId : ProjTypeRowIdx
        {
            private int _projTypeId;

            public IdxProjTypeId(int projTypeId)
                : base()
            {
                _projTypeId = projTypeId;
            }

            /// <summary>
            /// Copies the searched id into the row's current id, not the persisted one, so the row
            /// stays new until it is loaded or saved.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjTypeRow row = (ProjTypeRow)baseRow;
                row._currentProjTypeId = _projTypeId;
            }

            /// <summary>
            /// The restriction compares the id column of the index's TableInfo with the stored id,
            /// sent as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ProjTypeId.Equal(S.Parameter(_projTypeId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : ProjTypeRowIdx
        {
            private string _name;

            public IdxName(string name)
                : base()
            {
                _name = name;
            }

            /// <summary>
            /// Copies the searched name into the row's current Name, bypassing the property setter.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjTypeRow row = (ProjTypeRow)baseRow;
                row._currentName = _name;
            }

            /// <summary>
            /// Exact equality on Name, sent as a parameter; no pattern matching is applied.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }

        /// <summary>
        /// A search built up by the caller. The restriction starts as null, and the order-by object
        /// is created once in the constructor and reused.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjTypeRowIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            public CustomSearch()
                : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Has no single key value, so nothing is copied into rows it loads.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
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
            /// Assigning the restriction replaces it completely, including anything built with
            /// RestrictionAnd or RestrictionOr.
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
            /// There is no setter; ordering is changed by changing the object returned here.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call simply stores the given restriction; later calls combine it with what
            /// is already there. Example: RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives ((a Or b) And c), grouped left to right in call order.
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
            /// Works like RestrictionAnd, but joins with Or. Mixing the two builds groups by call
            /// order, not by operator precedence.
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
