using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is a class represents a row in the TableInfo table. There is one property for each column.
    /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
    /// to this file since they will be overwritten from time to time.</remarks>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class SuggestedAppointmentRow : TableRowBase
    {
        private SuggestedAppointmentTableInfo _tableInfo;


        #region Private persisted fields

        protected int _persistedSuggestedAppointmentId;
        protected short _persistedRank;
        protected short _persistedDeleted;
        protected int _persistedSaleTypeStageLinkId;
        protected int _persistedProjectTypeStatusLinkId;
        protected int _persistedTaskId;
        protected short _persistedDaysFuture;
        protected short _persistedDuration;
        protected short _persistedAutoSuggest;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected short _persistedIsMilestone;
        protected short _persistedAssignToMember;

        #endregion

        #region Private current fields

        protected int _currentSuggestedAppointmentId;
        protected short _currentRank;
        protected short _currentDeleted;
        protected int _currentSaleTypeStageLinkId;
        protected int _currentProjectTypeStatusLinkId;
        protected int _currentTaskId;
        protected short _currentDaysFuture;
        protected short _currentDuration;
        protected short _currentAutoSuggest;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected short _currentIsMilestone;
        protected short _currentAssignToMember;

        #endregion

        #region GetFieldValue

        /// <summary>
        /// A property to get or set a value using the name of the column
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public override object this[string fieldName]
        {
            get
            {
                // The name is lower-cased and underscores are removed, so
                // "Sale_Type_Stage_Link_Id", "SALETYPESTAGELINKID" and "saleTypeStageLinkId" all
                // reach the same case. A null name throws a NullReferenceException before the
                // switch is reached.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) // normalize the field name
                {
                    case "suggestedappointmentid":
                        return SuggestedAppointmentId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
                    case "saletypestagelinkid":
                        return SaleTypeStageLinkId;
                    case "projecttypestatuslinkid":
                        return ProjectTypeStatusLinkId;
                    case "taskid":
                        return TaskId;
                    case "daysfuture":
                        return DaysFuture;
                    case "duration":
                        return Duration;
                    case "autosuggest":
                        return AutoSuggest;
                    case "text":
                        return Text;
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
                    case "ismilestone":
                        return IsMilestone;
                    case "assigntomember":
                        return AssignToMember;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                // Values are cast directly, so the boxed object must hold exactly the column type.
                // A boxed int sent to a short column such as rank throws InvalidCastException, and
                // null throws for every value-type column.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) // normalize the field name
                {
                    case "suggestedappointmentid":
                        // The primary key is set only through SetPrimaryKey, loading, or an
                        // index's UpdateRow; setting it by name is always rejected.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    case "deleted":
                        Deleted = (short)value;
                        break;
                    case "saletypestagelinkid":
                        SaleTypeStageLinkId = (int)value;
                        break;
                    case "projecttypestatuslinkid":
                        ProjectTypeStatusLinkId = (int)value;
                        break;
                    case "taskid":
                        TaskId = (int)value;
                        break;
                    case "daysfuture":
                        DaysFuture = (short)value;
                        break;
                    case "duration":
                        Duration = (short)value;
                        break;
                    case "autosuggest":
                        AutoSuggest = (short)value;
                        break;
                    case "text":
                        Text = (string)value;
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
                    case "ismilestone":
                        IsMilestone = (short)value;
                        break;
                    case "assigntomember":
                        AssignToMember = (short)value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        #endregion

        #region SetInternal

        /// <summary>
        /// Set the value from the column name
        /// </summary>
        /// <param name="fieldName">The property name</param>
        /// <param name="value">The value to assign to the column</param>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes to this file since they will be overwritten from time to time.</remarks>
        protected override void InternalSetValue(string fieldName, Object value)
        {
            // This mirrors the indexer setter, including the normalization, the primary-key
            // refusal and the exact-type casts.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "suggestedappointmentid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                case "deleted":
                    Deleted = (short)value;
                    break;
                case "saletypestagelinkid":
                    SaleTypeStageLinkId = (int)value;
                    break;
                case "projecttypestatuslinkid":
                    ProjectTypeStatusLinkId = (int)value;
                    break;
                case "taskid":
                    TaskId = (int)value;
                    break;
                case "daysfuture":
                    DaysFuture = (short)value;
                    break;
                case "duration":
                    Duration = (short)value;
                    break;
                case "autosuggest":
                    AutoSuggest = (short)value;
                    break;
                case "text":
                    Text = (string)value;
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
                case "ismilestone":
                    IsMilestone = (short)value;
                    break;
                case "assigntomember":
                    AssignToMember = (short)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        #endregion

        #region GetPersistedFieldValue

        /// <inheritdoc />
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A value is returned only when the field belongs to this row's table: for a stored
            // row the field must be the very table info object, while for a new row any table info
            // describing the same table is accepted. Otherwise the result is null, not an
            // exception.
            if (((field.Parent == TableInfo) && ! this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "suggestedappointmentid":
                        // Without read rights the stored value is hidden behind a type default: 0
                        // for ints, (short)0 for shorts, an empty string for text and
                        // DateTime.MinValue for dates. Callers cannot tell a hidden value from a
                        // real default without IsPersistedFieldValueKnown.
                        return _sentries.FieldRight(_tableInfo.SuggestedAppointmentId).CanDo(EFieldRight.Read)? _persistedSuggestedAppointmentId: 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)? _persistedName : string.Empty;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)? _persistedRank: (short)0;
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)? _persistedTooltip : string.Empty;
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read)? _persistedDeleted: (short)0;
                    case "saletypestagelinkid":
                        return _sentries.FieldRight(_tableInfo.SaleTypeStageLinkId).CanDo(EFieldRight.Read)? _persistedSaleTypeStageLinkId: 0;
                    case "projecttypestatuslinkid":
                        return _sentries.FieldRight(_tableInfo.ProjectTypeStatusLinkId).CanDo(EFieldRight.Read)? _persistedProjectTypeStatusLinkId: 0;
                    case "taskid":
                        return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read)? _persistedTaskId: 0;
                    case "daysfuture":
                        return _sentries.FieldRight(_tableInfo.DaysFuture).CanDo(EFieldRight.Read)? _persistedDaysFuture: (short)0;
                    case "duration":
                        return _sentries.FieldRight(_tableInfo.Duration).CanDo(EFieldRight.Read)? _persistedDuration: (short)0;
                    case "autosuggest":
                        return _sentries.FieldRight(_tableInfo.AutoSuggest).CanDo(EFieldRight.Read)? _persistedAutoSuggest: (short)0;
                    case "text":
                        return _sentries.FieldRight(_tableInfo.Text).CanDo(EFieldRight.Read)? _persistedText : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? _persistedRegisteredAssociateId: 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? _persistedUpdatedAssociateId: 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? _persistedUpdatedCount: (short)0;
                    case "ismilestone":
                        return _sentries.FieldRight(_tableInfo.IsMilestone).CanDo(EFieldRight.Read)? _persistedIsMilestone: (short)0;
                    case "assigntomember":
                        return _sentries.FieldRight(_tableInfo.AssignToMember).CanDo(EFieldRight.Read)? _persistedAssignToMember: (short)0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region IsPersistedFieldValueKnown

        /// <inheritdoc />
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // The table check matches GetPersistedFieldValue, so the two methods agree on when a
            // persisted value is available at all.
            if (((field.Parent == TableInfo) && ! this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "suggestedappointmentid":
                        return _sentries.FieldRight(_tableInfo.SuggestedAppointmentId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "saletypestagelinkid":
                        return _sentries.FieldRight(_tableInfo.SaleTypeStageLinkId).CanDo(EFieldRight.Read);
                    case "projecttypestatuslinkid":
                        return _sentries.FieldRight(_tableInfo.ProjectTypeStatusLinkId).CanDo(EFieldRight.Read);
                    case "taskid":
                        return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read);
                    case "daysfuture":
                        return _sentries.FieldRight(_tableInfo.DaysFuture).CanDo(EFieldRight.Read);
                    case "duration":
                        return _sentries.FieldRight(_tableInfo.Duration).CanDo(EFieldRight.Read);
                    case "autosuggest":
                        return _sentries.FieldRight(_tableInfo.AutoSuggest).CanDo(EFieldRight.Read);
                    case "text":
                        return _sentries.FieldRight(_tableInfo.Text).CanDo(EFieldRight.Read);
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
                    case "ismilestone":
                        return _sentries.FieldRight(_tableInfo.IsMilestone).CanDo(EFieldRight.Read);
                    case "assigntomember":
                        return _sentries.FieldRight(_tableInfo.AssignToMember).CanDo(EFieldRight.Read);

                    // An unknown field name gives false here, whereas GetPersistedFieldValue
                    // throws for the same name.
                    default:
                        break;
                }
            }
            // Reached for a foreign table, for an unknown field, or never at all when a case
            // returned, so false means either no read right or not applicable.
            return false;
        }

        #endregion
        
        #region Additional Private persisted fields

        protected string _persistedName = string.Empty;
        protected string _persistedTooltip = string.Empty;
        protected string _persistedText = string.Empty;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        #endregion

        #region Additional Private current fields

        protected string _currentName = string.Empty;
        protected string _currentTooltip = string.Empty;
        protected string _currentText = string.Empty;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the row
        /// </summary>
        /// <param name="idx">The row index definition</param>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        protected internal SuggestedAppointmentRow(SuggestedAppointmentRowIdxBase idx):base(idx)
        {
            // A null index, as when a row comes from the class factory without one, falls back to
            // the shared table info for this table; otherwise the index's own table info is used
            // so the row and its query agree.
            _tableInfo = idx == null ? TablesInfo.GetSuggestedAppointmentTableInfo() : idx.TableInfo;

        }

        #endregion

        #region Static factory methods

        public static SuggestedAppointmentRow CreateNew()
        {
            return (SuggestedAppointmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SuggestedAppointmentRow));
        }

        /// <summary>
        /// Used to get a row from the database with a special query
        /// </summary>
        /// <param name="reader">The SqDataReader used will not be disposed - so you need to do this manualy</param>
        /// <param name="tableInfo">The TableInfo object</param>
        /// <returns>The row</returns>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public static SuggestedAppointmentRow GetFromReader(SoDataReader reader, SuggestedAppointmentTableInfo tableInfo)
        {
            // The reader is only read from; disposing it remains the caller's task.
            SuggestedAppointmentRow row = CreateNew();
            // If the key column reads as null, for example from an outer join with no match, the
            // row is left unloaded and is returned still new, not as null.
            if(reader[tableInfo.SuggestedAppointmentId] != null) row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Load from a custom query
        /// </summary>
        /// <param name="query">The query</param>
        /// <returns>A new row or null if no row was returned from the query</returns>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SuggestedAppointmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Delegates to the custom search, which builds the row through the class factory with
            // the search as its index and then loads it.
            return await query.ToSuggestedAppointmentRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Retrives the row with the provided primary key
        /// </summary>
        /// <param name="suggestedAppointmentId">Required SuggestedAppointmentId value for the row</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The row</returns>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SuggestedAppointmentRow> GetFromIdxSuggestedAppointmentIdAsync(int suggestedAppointmentId, CancellationToken cancellationToken = default)
        {
            // The index carries the key both into the WHERE restriction and into the row through
            // UpdateRow, so a row not found still reports the requested id.
            IdxSuggestedAppointmentId idx = new IdxSuggestedAppointmentId(suggestedAppointmentId);
            return await idx.ToSuggestedAppointmentRowAsync(cancellationToken);
        }
        #endregion

        #region Attributes

        /// <inheritdoc />
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
      
        /// <summary>
        /// Same value as TableInfo
        /// </summary>
        /// <remarks>Used to access custom fields.</remarks>
        public SuggestedAppointmentTableInfo SuggestedAppointmentTableInfo
        {
            get { return _tableInfo; }
        }
       
        /// <summary>
        /// Set the default row defaults 
        /// </summary>
        /// <param name="strategy">The strategy regarding defaults</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Default values are set by RowDefaulter according to the given strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            string result = "SuggestedAppointment ";

            if(this.IsNew) result += "[New] ";
            if(this.IsDirty) result += "[Dirty] ";

            // The current key is shown even for new rows, where it is -1 after SetRowAsNew or 0
            // before any key is set.
            result += ("(" + SuggestedAppointmentId.ToString() + ") ");

            // Empty text fields are skipped, and the trailing ", " is left on the last item shown,
            // so "SuggestedAppointment (7) Call, " is a typical result.
            if(_currentName != string.Empty) result += _currentName + ", ";
            if(_currentTooltip != string.Empty) result += _currentTooltip + ", ";
            if(_currentText != string.Empty) result += _currentText + ", ";

            return result;
        }

        /// <inheritdoc />
        protected override Parameter InnerPrimaryKeyValue
        {
            // The current key is used, which for a stored row always equals the persisted one,
            // since an update with differing keys is refused.
            get { return S.Parameter(Convert.ToInt32(_currentSuggestedAppointmentId)); }
        }

        /// <inheritdoc />
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SuggestedAppointmentId; }
        }

        /// <inheritdoc />
        public override bool IsNew
        {
            // A row counts as new exactly while the persisted key is zero. Loading sets the key
            // from the reader, and a successful insert or update copies the current key into the
            // persisted one, so IsNew turns false only after one of those two steps.
            get { return _persistedSuggestedAppointmentId == 0; }
        }

        /// <inheritdoc />
        public override void SetRowAsNew()
        {
            // Zeroing the persisted key makes IsNew true again, while the current key of -1 keeps
            // it unequal to the persisted one, so IsDirty stays true even if no other field
            // differs.
            _persistedSuggestedAppointmentId = 0;
            // Because -1 differs from 0, a row reset this way always produces an insert that
            // includes the SuggestedAppointmentId column, whatever key assignment happens later
            // through SetPrimaryKey.
            _currentSuggestedAppointmentId = -1;
        }

        /// <inheritdoc />
        public override bool IsDirty
        {
            get
            {
                // Every column is compared. Strings use value equality, so assigning an equal but
                // distinct string instance does not mark the row dirty.
                return
                (
                    _currentSuggestedAppointmentId != _persistedSuggestedAppointmentId ||
                    _currentName != _persistedName ||
                    _currentRank != _persistedRank ||
                    _currentTooltip != _persistedTooltip ||
                    _currentDeleted != _persistedDeleted ||
                    _currentSaleTypeStageLinkId != _persistedSaleTypeStageLinkId ||
                    _currentProjectTypeStatusLinkId != _persistedProjectTypeStatusLinkId ||
                    _currentTaskId != _persistedTaskId ||
                    _currentDaysFuture != _persistedDaysFuture ||
                    _currentDuration != _persistedDuration ||
                    _currentAutoSuggest != _persistedAutoSuggest ||
                    _currentText != _persistedText ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    _currentIsMilestone != _persistedIsMilestone ||
                    _currentAssignToMember != _persistedAssignToMember
                );
            }
        }

        /// <inheritdoc />
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                
                    // For an insert every column is sent, including the current primary key and
                    // fields still holding their initial empty strings, zeros or
                    // DateTime.MinValue.
                    fvp[_tableInfo.SuggestedAppointmentId] = S.Parameter(_currentSuggestedAppointmentId);
                    fvp[_tableInfo.Name] = S.Parameter(_currentName);
                    // The extra true argument is passed for every short column and for none of the
                    // int, string or DateTime columns, in both the insert and the update branch;
                    // keep that pattern when adding short columns.
                    fvp[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fvp[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fvp[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fvp[_tableInfo.SaleTypeStageLinkId] = S.Parameter(_currentSaleTypeStageLinkId);
                    fvp[_tableInfo.ProjectTypeStatusLinkId] = S.Parameter(_currentProjectTypeStatusLinkId);
                    fvp[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
                    fvp[_tableInfo.DaysFuture] = S.Parameter(_currentDaysFuture, true);
                    fvp[_tableInfo.Duration] = S.Parameter(_currentDuration, true);
                    fvp[_tableInfo.AutoSuggest] = S.Parameter(_currentAutoSuggest, true);
                    fvp[_tableInfo.Text] = S.Parameter(_currentText);
                    fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fvp[_tableInfo.IsMilestone] = S.Parameter(_currentIsMilestone, true);
                    fvp[_tableInfo.AssignToMember] = S.Parameter(_currentAssignToMember, true);

                }
                else
                {
                    // An update is keyed on the current primary key, so a current key that has
                    // drifted from the stored one would address a different row; the update is
                    // refused instead of being built.
                    if(_currentSuggestedAppointmentId != _persistedSuggestedAppointmentId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. SuggestedAppointment.SuggestedAppointmentId) should be the same for an SQL UPDATE command!", true);
                    // After the key check, only columns whose current value differs from the
                    // persisted one are added, so an unchanged row yields an empty collection and
                    // no column is rewritten needlessly.
                    if(_currentName != _persistedName) fvp[_tableInfo.Name] = S.Parameter(_currentName);
                    if(_currentRank != _persistedRank) fvp[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    if(_currentTooltip != _persistedTooltip) fvp[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if(_currentDeleted != _persistedDeleted) fvp[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    if(_currentSaleTypeStageLinkId != _persistedSaleTypeStageLinkId) fvp[_tableInfo.SaleTypeStageLinkId] = S.Parameter(_currentSaleTypeStageLinkId);
                    if(_currentProjectTypeStatusLinkId != _persistedProjectTypeStatusLinkId) fvp[_tableInfo.ProjectTypeStatusLinkId] = S.Parameter(_currentProjectTypeStatusLinkId);
                    if(_currentTaskId != _persistedTaskId) fvp[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
                    if(_currentDaysFuture != _persistedDaysFuture) fvp[_tableInfo.DaysFuture] = S.Parameter(_currentDaysFuture, true);
                    if(_currentDuration != _persistedDuration) fvp[_tableInfo.Duration] = S.Parameter(_currentDuration, true);
                    if(_currentAutoSuggest != _persistedAutoSuggest) fvp[_tableInfo.AutoSuggest] = S.Parameter(_currentAutoSuggest, true);
                    if(_currentText != _persistedText) fvp[_tableInfo.Text] = S.Parameter(_currentText);
                    if(_currentRegistered != _persistedRegistered) fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if(_currentUpdated != _persistedUpdated) fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if(_currentUpdatedCount != _persistedUpdatedCount) fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if(_currentIsMilestone != _persistedIsMilestone) fvp[_tableInfo.IsMilestone] = S.Parameter(_currentIsMilestone, true);
                    if(_currentAssignToMember != _persistedAssignToMember) fvp[_tableInfo.AssignToMember] = S.Parameter(_currentAssignToMember, true);
                }
                return fvp;
            }
        }

        /// <summary>
        /// Identifier of suggested appointment
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual int SuggestedAppointmentId
        {
            get { return _currentSuggestedAppointmentId; }
        }

        /// <summary>
        /// Name of suggested appointment
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }

            set
            {
                // The setters only store the value and raise no change notice, so dirtiness is
                // known solely by comparing with the persisted values in IsDirty.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Order of apperance
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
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

        /// <summary>
        /// Tooltip of suggested appointment
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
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

        /// <summary>
        /// Flag value for checking if record has been deleted.
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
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

        /// <summary>
        /// Sale type stage relation.
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual int SaleTypeStageLinkId
        {
            get
            {
                return _currentSaleTypeStageLinkId;
            }

            set
            {
                if (_currentSaleTypeStageLinkId != value)
                {
                    _currentSaleTypeStageLinkId = value;
                }
            }
        }

        /// <summary>
        /// Project type status relation. If null then the appointment can be assigned to any status.
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual int ProjectTypeStatusLinkId
        {
            get
            {
                return _currentProjectTypeStatusLinkId;
            }

            set
            {
                if (_currentProjectTypeStatusLinkId != value)
                {
                    _currentProjectTypeStatusLinkId = value;
                }
            }
        }

        /// <summary>
        /// The task used when the appointment is suggested.
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual int TaskId
        {
            get
            {
                return _currentTaskId;
            }

            set
            {
                if (_currentTaskId != value)
                {
                    _currentTaskId = value;
                }
            }
        }

        /// <summary>
        /// The number of days in the future the appointmnet should be planned.
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual short DaysFuture
        {
            get
            {
                return _currentDaysFuture;
            }

            set
            {
                if (_currentDaysFuture != value)
                {
                    _currentDaysFuture = value;
                }
            }
        }

        /// <summary>
        /// The duration of the appointment in minutes.
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual short Duration
        {
            get
            {
                return _currentDuration;
            }

            set
            {
                if (_currentDuration != value)
                {
                    _currentDuration = value;
                }
            }
        }

        /// <summary>
        /// Flag whether to suggest automatically when moving a project to this status.
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual short AutoSuggest
        {
            get
            {
                return _currentAutoSuggest;
            }

            set
            {
                if (_currentAutoSuggest != value)
                {
                    _currentAutoSuggest = value;
                }
            }
        }

        /// <summary>
        /// For the time being, this remains empty
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual string Text
        {
            get
            {
                return _currentText;
            }

            set
            {
                if (_currentText != value)
                {
                    _currentText = value;
                }
            }
        }

        /// <summary>
        /// Registered timestamp
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual System.DateTime Registered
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

        /// <summary>
        /// RegisteredAssociateId
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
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

        /// <summary>
        /// Updated timestamp
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual System.DateTime Updated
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

        /// <summary>
        /// UpdatedAssociateId
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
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

        /// <summary>
        /// Updated count
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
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
        /// Flag whether this is a milestone
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual short IsMilestone
        {
            get
            {
                return _currentIsMilestone;
            }

            set
            {
                if (_currentIsMilestone != value)
                {
                    _currentIsMilestone = value;
                }
            }
        }

        /// <summary>
        /// Flag determining whether the suggested appointment is meant for the project or project members
        /// </summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public virtual short AssignToMember
        {
            get
            {
                return _currentAssignToMember;
            }

            set
            {
                if (_currentAssignToMember != value)
                {
                    _currentAssignToMember = value;
                }
            }
        }

        #endregion Attributes

        #region InnerMethods

        /// <inheritdoc />
        protected override void Reset()
        {
            // The key is restored too, so after Reset a row given a key by SetRowAsNew or
            // SetPrimaryKey returns to its stored key.
            _currentSuggestedAppointmentId = _persistedSuggestedAppointmentId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentSaleTypeStageLinkId = _persistedSaleTypeStageLinkId;
            _currentProjectTypeStatusLinkId = _persistedProjectTypeStatusLinkId;
            _currentTaskId = _persistedTaskId;
            _currentDaysFuture = _persistedDaysFuture;
            _currentDuration = _persistedDuration;
            _currentAutoSuggest = _persistedAutoSuggest;
            _currentText = _persistedText;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentIsMilestone = _persistedIsMilestone;
            _currentAssignToMember = _persistedAssignToMember;
        }

        /// <inheritdoc />
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed to the loader replaces the one chosen at construction, so
            // later field-right checks and parameter building use the same column set the reader
            // was keyed on.
            _tableInfo = (SuggestedAppointmentTableInfo)tableInfo;
            // save the persisted values
 
            _persistedSuggestedAppointmentId = (int)reader[_tableInfo.SuggestedAppointmentId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedSaleTypeStageLinkId = (int)reader[_tableInfo.SaleTypeStageLinkId];
            _persistedProjectTypeStatusLinkId = (int)reader[_tableInfo.ProjectTypeStatusLinkId];
            _persistedTaskId = (int)reader[_tableInfo.TaskId];
            _persistedDaysFuture = (short)reader[_tableInfo.DaysFuture];
            _persistedDuration = (short)reader[_tableInfo.Duration];
            _persistedAutoSuggest = (short)reader[_tableInfo.AutoSuggest];
            _persistedText = (string)reader[_tableInfo.Text];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedIsMilestone = (short)reader[_tableInfo.IsMilestone];
            _persistedAssignToMember = (short)reader[_tableInfo.AssignToMember];
               

            // Reset copies every persisted value into its current field after loading, so a
            // freshly loaded row has matching pairs and IsDirty reports false until a property is
            // changed.
            this.Reset();
        }

        /// <inheritdoc />
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes, so until a successful save the row still counts as new
            // and IsDirty stays true.
            _currentSuggestedAppointmentId = primaryKey;
        }

        /// <inheritdoc />
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // No per-table work is added before saving; all save behaviour comes from the base
            // class.
            await base.OnSaveAsync(batchSave);
        }

        /// <inheritdoc />
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values are only advanced after a successful insert or update. On failure,
            // or for any other SQL type, the pairs stay apart, so IsDirty stays true and the next
            // save produces the same changes again.
            if(bSucceeded)
            {
                if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying current into persisted makes IsNew false once a nonzero key has been
                    // assigned, and makes later updates send only fields changed after this point.
                    _persistedSuggestedAppointmentId = _currentSuggestedAppointmentId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedSaleTypeStageLinkId = _currentSaleTypeStageLinkId;
                    _persistedProjectTypeStatusLinkId = _currentProjectTypeStatusLinkId;
                    _persistedTaskId = _currentTaskId;
                    _persistedDaysFuture = _currentDaysFuture;
                    _persistedDuration = _currentDuration;
                    _persistedAutoSuggest = _currentAutoSuggest;
                    _persistedText = _currentText;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedIsMilestone = _currentIsMilestone;
                    _persistedAssignToMember = _currentAssignToMember;
                }
            }
            // The base call runs after the persisted fields are updated, so code it triggers
            // already sees the row as saved and clean.
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion

        /// <summary>
        /// Validate this class by checking that all the fields are valid (for example, checking that all not null fields has got values).
        /// </summary>
        /// <param name="rowValidator">The RowValidator object</param>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator may replace a current value; a
            // replaced value counts as a change in IsDirty and InnerFieldValuePairs.
            rowValidator.ValidateField(ref _currentSuggestedAppointmentId, _tableInfo.SuggestedAppointmentId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentSaleTypeStageLinkId, _tableInfo.SaleTypeStageLinkId);
            rowValidator.ValidateField(ref _currentProjectTypeStatusLinkId, _tableInfo.ProjectTypeStatusLinkId);
            rowValidator.ValidateField(ref _currentTaskId, _tableInfo.TaskId);
            rowValidator.ValidateField(ref _currentDaysFuture, _tableInfo.DaysFuture);
            rowValidator.ValidateField(ref _currentDuration, _tableInfo.Duration);
            rowValidator.ValidateField(ref _currentAutoSuggest, _tableInfo.AutoSuggest);
            rowValidator.ValidateField(ref _currentText, _tableInfo.Text);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentIsMilestone, _tableInfo.IsMilestone);
            rowValidator.ValidateField(ref _currentAssignToMember, _tableInfo.AssignToMember);

        }

        #region Static GetFromCustomSearch method

        /// <summary>
        /// Load from a custom query
        /// </summary>
        /// <param name="query">The query</param>
        /// <returns>A new row or null if no row was returned from the query</returns>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        public static SuggestedAppointmentRow GetFromCustomSearch(CustomSearch query)
        {
            // The sync path loads through the search's synchronous ToSuggestedAppointmentRow and
            // creates the row the same way as the async one.
            return query.ToSuggestedAppointmentRow();
        }

        #endregion

        /// <summary>
        /// The index abstract class.
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class SuggestedAppointmentRowIdxBase : IdxBase<SuggestedAppointmentTableInfo>
        {
            public static implicit operator SuggestedAppointmentRow(SuggestedAppointmentRowIdxBase pThis)
            {
                return pThis.ToSuggestedAppointmentRow();
            }

            public static implicit operator SuggestedAppointmentRows(SuggestedAppointmentRowIdxBase pThis)
            {
                return pThis.ToSuggestedAppointmentRows();
            }

            /// <summary>
            /// Every index is bound to the shared table info for this table, and a row created from
            /// an index takes that table info in its constructor.
            /// </summary>
            protected SuggestedAppointmentRowIdxBase() : base(TablesInfo.GetSuggestedAppointmentTableInfo())
            { }

            /// <summary>
            /// Same value as TableInfo
            /// </summary>
            /// <remarks>Used to access custom fields.</remarks>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SuggestedAppointmentTableInfo SuggestedAppointmentTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Convert the row index into a TableRow object
            /// </summary>
            /// <param name="cancellationToken">The cancellation token</param>
            /// <returns>The row, if it is found using the given row index</returns>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SuggestedAppointmentRow> ToSuggestedAppointmentRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSuggestedAppointmentRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Convert the row index into a TableRow object
            /// </summary>
            /// <param name="handler">The attribute handler</param>
            /// <param name="cancellationToken">The cancellation token</param>
            /// <returns>The row, if it is found using the given row index</returns>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SuggestedAppointmentRow> ToSuggestedAppointmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed to the factory, so the new row uses the index's table info
                // and is loaded through this index's restriction.
                SuggestedAppointmentRow row = (SuggestedAppointmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SuggestedAppointmentRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Convert the row index into a TableRows object
            /// </summary>
            /// <param name="cancellationToken">The cancellation token</param>
            /// <returns>The rows, if any is found using the given row index</returns>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SuggestedAppointmentRows> ToSuggestedAppointmentRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSuggestedAppointmentRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Convert the row index into a TableRows object
            /// </summary>
            /// <param name="tableRowHandlerFactory">The handler factory (used to generate multiple handlers for eagerly loaded row).</param>
            /// <param name="cancellationToken">The cancellation token</param>
            /// <returns>The rows, if any is found using the given row index</returns>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SuggestedAppointmentRows> ToSuggestedAppointmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is tied to this index, so its restriction and ordering decide
                // which rows are loaded.
                SuggestedAppointmentRows rows = new SuggestedAppointmentRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Convert the row index into a TableRow object
            /// </summary>
            /// <returns>The row, if it is found using the given row index</returns>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            public SuggestedAppointmentRow ToSuggestedAppointmentRow()
            {
                return ToSuggestedAppointmentRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Convert the row index into a TableRow object
            /// </summary>
            /// <param name="handler">The attribute handler</param>
            /// <returns>The row, if it is found using the given row index</returns>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            public SuggestedAppointmentRow ToSuggestedAppointmentRow(ITableRowLoadHandler handler)
            {
                SuggestedAppointmentRow row = (SuggestedAppointmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SuggestedAppointmentRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Convert the row index into a TableRows object
            /// </summary>
            /// <returns>The rows, if any is found using the given row index</returns>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            public SuggestedAppointmentRows ToSuggestedAppointmentRows()
            {
                return ToSuggestedAppointmentRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Convert the row index into a TableRows object
            /// </summary>
            /// <param name="tableRowHandlerFactory">The handler factory (used to generate multiple handlers for eagerly loaded row).</param>
            /// <returns>The rows, if any is found using the given row index</returns>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            public SuggestedAppointmentRows ToSuggestedAppointmentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SuggestedAppointmentRows rows = new SuggestedAppointmentRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SuggestedAppointmentRowIdx : SuggestedAppointmentRow.SuggestedAppointmentRowIdxBase
        {
            protected SuggestedAppointmentRowIdx() { }
        }

        /// <summary>
        /// Index class object which queries for the primary key.
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSuggestedAppointmentId : SuggestedAppointmentRow.SuggestedAppointmentRowIdx
        {
            private int _suggestedAppointmentId;

            public IdxSuggestedAppointmentId(int suggestedAppointmentId)
            {
                _suggestedAppointmentId = suggestedAppointmentId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SuggestedAppointmentRow row = (SuggestedAppointmentRow)baseRow;
                // The requested key is written straight into the current field, bypassing the
                // indexer that refuses primary-key assignment.
                row._currentSuggestedAppointmentId = _suggestedAppointmentId;
            }

            protected override Restriction InnerRestriction
            {
                // Matches exactly one key value; the id is sent as a parameter, not written into
                // the SQL text.
                get { return TableInfo.SuggestedAppointmentId.Equal(S.Parameter(_suggestedAppointmentId)); }
            }
        }

        /// <summary>
        /// Index class object which does a custom search.
        /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
        /// to this file since they will be overwritten from time to time.</remarks>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SuggestedAppointmentRow.SuggestedAppointmentRowIdx
        {

            private ZenreTix.Data.SQL.Restriction _restriction;

            private ZenreTix.Data.SQL.OrderBy _orderBy;

    
            public CustomSearch()
            {
                // An empty ORDER BY is created up front, so OrderBy is never null and callers add
                // sort columns to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search may match any row, so it has no key to push into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {}

            protected override Restriction InnerRestriction
            {
                // When no restriction has been added this is null, and the loader is left to
                // handle a query without a WHERE clause.
                get{ return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The restriction property
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// The orderby property
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds a new restriction
            /// </summary>
            /// <param name="rightHandSide">A restriction</param>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as given, so the result never starts with a
                // combination against an empty term.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing expression, so calls A, B, C give (A and B) and
                    // C, combined left to right.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Adds a new optional restriction.
            /// </summary>
            /// <param name="rightHandSide">A restriction object</param>
            /// <remarks>This source code is generated from the table definition using an automated process. Please don't make any changes
            /// to this file since they will be overwritten from time to time.</remarks>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Ors and ands share one expression, so And(A) then Or(B) then And(C) gives
                    // ((A or B) and C), in call order with no other precedence.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
