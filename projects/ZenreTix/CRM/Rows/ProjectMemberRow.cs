/*
 * Represents one row of the ProjectMember table as two parallel sets of fields: the persisted
 * values, as last loaded or saved, and the current values being edited. OnLoad fills the persisted
 * set from a reader and then copies it into the current set through Reset. Property setters change
 * only current values, demanding write rights and raising change events on the way. IsDirty
 * compares the two sets, InnerFieldValuePairs turns them into save parameters, and OnSavedAsync
 * copies current back to persisted after a successful save. Most getters hide values the caller
 * may not read unless the row is saving, and a persisted primary key of zero marks the row as new.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions.Data;
using ZenreTix.CRM.Data;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class encapsulates the DataBase representation of a single row in the ProjectMember table
    /// </summary>
    public partial class ProjectMemberRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used as the key for every field-right lookup and every save parameter.
        /// The constructor takes it from the index, or from the default ProjectMember table info
        /// when there is no index, and OnLoad replaces it with the TableInfo it is handed.
        /// </summary>
        private ProjectMemberTableInfo _tableInfo;

        // These keep track of the field-values as the row was saved to the DataBase
        protected int                            _persistedProjectmemberId;
        /// <summary>
        /// Each persisted field has a current twin below. IsDirty, Reset, InnerFieldValuePairs,
        /// OnLoad and OnSavedAsync all walk these pairs in step, so a new column needs a pair here
        /// and an entry in each of those members.
        /// </summary>
        protected int                            _persistedProjectId;
        protected int                            _persistedContactId;
        protected int                            _persistedPersonId;
        protected short                          _persistedRank;
        protected int                            _persistedMtypeIdx;
        protected int                            _persistedTextId;
        protected int                            _persistedRegisteredAssociateId;
        protected int                            _persistedUpdatedAssociateId;
        protected short                          _persistedUpdatedCount;
        protected ProjectMemberEventParticipantStatus _persistedEventParticipantStatus;

        // These keep track of the current field-values that are not yet persisted to the DataBase
        protected int                            _currentProjectmemberId;
        /// <summary>
        /// Current values are changed by the property setters, by IdxProjectmemberId.UpdateRow, and
        /// by SetPrimaryKey and SetRowAsNew. Right after OnLoad they equal the persisted values.
        /// </summary>
        protected int                            _currentProjectId;
        protected int                            _currentContactId;
        protected int                            _currentPersonId;
        protected short                          _currentRank;
        protected int                            _currentMtypeIdx;
        protected int                            _currentTextId;
        protected int                            _currentRegisteredAssociateId;
        protected int                            _currentUpdatedAssociateId;
        protected short                          _currentUpdatedCount;
        protected ProjectMemberEventParticipantStatus _currentEventParticipantStatus;

        // Events to subscribe on field changes
        protected event OnFieldChange<int> _onProjectIdChange;
        /// <summary>
        /// Backing events for the public On...Change accessors. A setter raises one only when the
        /// value really changes, passing the row, the persisted value, the previous current value
        /// and the new value, in that order, before the new value is stored.
        /// </summary>
        protected event OnFieldChange<int> _onContactIdChange;
        protected event OnFieldChange<int> _onPersonIdChange;
        protected event OnFieldChange<short> _onRankChange;
        protected event OnFieldChange<int> _onMtypeIdxChange;
        protected event OnFieldChange<int> _onTextIdChange;
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;
        protected event OnFieldChange<ProjectMemberEventParticipantStatus> _onEventParticipantStatusChange;

        #region - Field Indexer -

                /// <summary>
        /// Access a field value by its name (as view) in the ProjectMember table.
        /// </summary>
        /// <param name="fieldName">Enter one the following strings: ("ProjectMemberId", "ProjectId", "ContactId", "PersonId", "Rank", "MtypeIdx", "TextId", "Registered", "RegisteredAssociateId", "Updated", "UpdatedAssociateId", "UpdatedCount", "EventParticipantStatus" )</param>
        public override object this[string fieldName]
        {
            // Reads go through the public properties, so read-right masking applies here too: an
            // unreadable ContactId comes back as 0, not as an exception.
            get
            {
                // The name is lowercased invariantly and its underscores are removed, so
                // "Project_Id", "PROJECTID" and "projectId" all match "projectid". Unknown names
                // throw ArgumentException, and a null name fails on ToLowerInvariant.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projectmemberid": return this.ProjectmemberId;
                    case "projectid": return this.ProjectId;
                    case "contactid": return this.ContactId;
                    case "personid": return this.PersonId;
                    case "rank": return this.Rank;
                    case "mtypeidx": return this.MtypeIdx;
                    case "textid": return this.TextId;
                    case "registered": return this.Registered;
                    case "registeredassociateid": return this.RegisteredAssociateId;
                    case "updated": return this.Updated;
                    case "updatedassociateid": return this.UpdatedAssociateId;
                    case "updatedcount": return this.UpdatedCount;
                    case "eventparticipantstatus": return this.EventParticipantStatus;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // Values are unboxed with exact-type casts. For example, this["Rank"] = 3 throws
            // InvalidCastException because 3 is a boxed int, while this["Rank"] = (short)3 works.
            // Dates need a boxed DateTime and the status needs a boxed
            // ProjectMemberEventParticipantStatus or its underlying type.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key cannot be set through the indexer. It changes only through
                    // SetPrimaryKey, SetRowAsNew, Reset, OnLoad or an index's UpdateRow.
                    case "projectmemberid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "projectid": this.ProjectId = (int) value; return;
                    case "contactid": this.ContactId = (int) value; return;
                    case "personid": this.PersonId = (int) value; return;
                    case "rank": this.Rank = (short) value; return;
                    case "mtypeidx": this.MtypeIdx = (int) value; return;
                    case "textid": this.TextId = (int) value; return;
                    case "registered": this.Registered = (System.DateTime) value; return;
                    case "registeredassociateid": this.RegisteredAssociateId = (int) value; return;
                    case "updated": this.Updated = (System.DateTime) value; return;
                    case "updatedassociateid": this.UpdatedAssociateId = (int) value; return;
                    case "updatedcount": this.UpdatedCount = (short) value; return;
                    case "eventparticipantstatus": this.EventParticipantStatus = (ProjectMemberEventParticipantStatus) value; return;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Uses the same name mapping and casts as the indexer setter and also goes through the
        /// property setters, so write-right demands and change events apply just as for a direct
        /// assignment.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projectmemberid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "projectid": this.ProjectId = (int) value; return;
                    case "contactid": this.ContactId = (int) value; return;
                    case "personid": this.PersonId = (int) value; return;
                    case "rank": this.Rank = (short) value; return;
                    case "mtypeidx": this.MtypeIdx = (int) value; return;
                    case "textid": this.TextId = (int) value; return;
                    case "registered": this.Registered = (System.DateTime) value; return;
                    case "registeredassociateid": this.RegisteredAssociateId = (int) value; return;
                    case "updated": this.Updated = (System.DateTime) value; return;
                    case "updatedassociateid": this.UpdatedAssociateId = (int) value; return;
                    case "updatedcount": this.UpdatedCount = (short) value; return;
                    case "eventparticipantstatus": this.EventParticipantStatus = (ProjectMemberEventParticipantStatus) value; return;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
        }

        /// <summary>
        /// Find the (persisted) value of a field for an existing row. Returns null if the field is not present at the row.
        /// </summary>
        /// <param name="field"> The field to get</param>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a loaded row, the field must belong to this exact TableInfo instance, compared
            // by reference. For a new row, any TableInfo that IsSameTable accepts is enough. In
            // every other case the method returns null.
            if ((ReferenceEquals(field.Parent, this.TableInfo) && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without read right, each case returns the boxed typed default (0, or
                    // DateTime.MinValue for dates) rather than null. A hidden value therefore
                    // looks like a stored zero, and IsPersistedFieldValueKnown is the way to tell
                    // the two apart.
                    case "projectmemberid": return _sentries.FieldRight(_tableInfo.ProjectmemberId).CanDo(EFieldRight.Read) ? _persistedProjectmemberId : (int) 0;
                    case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? _persistedProjectId : (int) 0;
                    case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : (int) 0;
                    case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : (int) 0;
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short) 0;
                    case "mtypeidx": return _sentries.FieldRight(_tableInfo.MtypeIdx).CanDo(EFieldRight.Read) ? _persistedMtypeIdx : (int) 0;
                    case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _persistedTextId : (int) 0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int) 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int) 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
                    case "eventparticipantstatus": return _sentries.FieldRight(_tableInfo.EventParticipantStatus).CanDo(EFieldRight.Read) ? _persistedEventParticipantStatus : (ProjectMemberEventParticipantStatus) 0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Check if the value of a field is known (from a persisted row) or unknown. Returns false if the field is not present at the row.
        /// </summary>
        /// <param name="field"> The field to check</param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same ownership test as GetPersistedFieldValue, so both agree on which
            // fields count as present.
            if ((ReferenceEquals(field.Parent, this.TableInfo) && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "projectmemberid": return _sentries.FieldRight(_tableInfo.ProjectmemberId).CanDo(EFieldRight.Read);
                    case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
                    case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                    case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "mtypeidx": return _sentries.FieldRight(_tableInfo.MtypeIdx).CanDo(EFieldRight.Read);
                    case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "eventparticipantstatus": return _sentries.FieldRight(_tableInfo.EventParticipantStatus).CanDo(EFieldRight.Read);
                // An unknown field name yields false here, whereas GetPersistedFieldValue throws
                // ArgumentException for one.
                default:
                        return false;
                }
            }
            else
            {
                return false;
            }
        }

        #endregion // - Field Indexer -





        // These keep track of the field-values as the row was loaded from the DataBase or last saved
        protected DateTime                       _persistedRegistered         = DateTime.MinValue;
        /// <summary>
        /// Both date pairs start at DateTime.MinValue, so a fresh row is not dirty on these
        /// columns. DateTime.MinValue is also what the date getters return when reading is not
        /// allowed.
        /// </summary>
        protected DateTime                       _persistedUpdated            = DateTime.MinValue;

        // These keep track of the current field-values that are not yet persisted to the DataBase
        protected DateTime                       _currentRegistered           = DateTime.MinValue;
        protected DateTime                       _currentUpdated              = DateTime.MinValue;

        #region - Constructor -

        /// <summary>
        /// Used internally
        /// </summary>
        protected internal ProjectMemberRow(ProjectMemberRowIdxBase idx)
            : base(idx)
        {
            // A null index is allowed; the row then uses the default ProjectMember table info
            // until OnLoad replaces it.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetProjectMemberTableInfo();
        }

        /// <summary>
        /// Creates a new ProjectMember-row.
        /// </summary>
        public static ProjectMemberRow CreateNew()
        {
            // ClassFactory builds the instance. The cast requires it to be a ProjectMemberRow or a
            // derived type, otherwise it throws InvalidCastException.
            return (ProjectMemberRow)ClassFactory.Create(typeof(ProjectMemberRow));
        }

        /// <summary>
        /// Gets the  projectmemberRow from the current dataReader position.
        /// </summary>
        /// <param name="reader">The SoDataReader that points to the index position of the projectmemberRow to retrieve.</param>
        /// <param name="tableInfo">The Table Info to use for the row</param>
        public static ProjectMemberRow GetFromReader( SoDataReader reader, ProjectMemberTableInfo tableInfo )
        {
            ProjectMemberRow row = CreateNew();
            // Loads only when the key column read from the reader is non-null. Otherwise the row
            // stays as CreateNew built it, with a persisted key of 0, so IsNew is true.
            if( reader[tableInfo.ProjectmemberId] != null) // might be GT or something...
            {
                row.Load( reader, tableInfo );
            }
            return row;
        }

        #endregion // - Constructor -

        #region - From Custom Search

        // This allows shadowing from ProjectMemberRowIdx
        // (ReSharper complains because it does not know better)
        // ReSharper disable once UnusedMember.Global
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProjectMemberRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Delegates to the search object, which carries the restriction built through
            // RestrictionAnd or RestrictionOr and the order-by created in its constructor.
            return await query.ToProjectMemberRowAsync(cancellationToken);
        }

        #endregion



        #region - From IDX's

        // This allows shadowing from ProjectMemberRowIdx
        // (ReSharper complains because it does not know better)
        // ReSharper disable once UnusedMember.Global
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProjectMemberRow> GetFromIdxProjectmemberIdAsync(Int32 projectmemberId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The index restricts on ProjectmemberId equal to the given value, passed as a
            // parameter, and the index itself produces the row.
            IdxProjectmemberId idx = new IdxProjectmemberId(projectmemberId);
            return await idx.ToProjectMemberRowAsync(cancellationToken);
        }

        #endregion

        #region - Properties -

        /// <summary>
        /// Type-safe version of TableInfo.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                // TableInfo and ProjectMemberTableInfo return the same field; this one is typed as
                // the base TableInfo so shared row code can use it.
                return _tableInfo;
            }
        }

        /// <summary>
        /// The TableInfo object for the ProjectMember table.
        /// </summary>
        public ProjectMemberTableInfo ProjectMemberTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        #endregion // - Properties -

        #region - Defaults -

        /// <summary>
        /// Sets all default on the given row.
        /// </summary>
        /// <param name="strategy">Only set values if the column has this value</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Hands this row and the unchanged strategy to RowDefaulter, which does the actual
            // defaulting.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion

        #region - ToString -

        /// <summary>
        /// Returns a string with information about the Row.
        /// </summary>
        public override string ToString()
        {
            // Worked example: after SetRowAsNew, IsNew and IsDirty are both true and the key is
            // -1, giving "ProjectMember [New] [Dirty] (-1) ". A clean loaded row with key 42 gives
            // "ProjectMember (42) ".
            string str = "ProjectMember ";
            if (IsNew)
                str += "[New] ";
            if (IsDirty)
                str += "[Dirty] ";
            str += "(" + this.ProjectmemberId + ") ";

            return str;
        }
        #endregion // - ToString -

        #region - Accessing inner properties -

        // -------------------------- InnerPrimaryKeyValue
        /// <summary>
        /// Gets the Parameter object representing the primary key of the DataBase Row.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter( Convert.ToInt32(_currentProjectmemberId)); } }
        // -------------------------- InnerPrimaryKey
        /// <summary>
        /// Gets the FieldInfo object representing the primary key of the DataBase table.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ProjectmemberId; } }

        #endregion                   

        #region - Drive Save -

        #region - Save -

        #region - SetRowAsNew -

        /// <summary>
        /// True if row has not been persisted, or has just been deleted. In
        /// both cases, the row is set up as new, and you will have to call
        /// Save.
        /// </summary>
        public override bool IsNew
        {
            // A persisted key of zero means new. SetRowAsNew resets it to 0, and OnSavedAsync sets
            // it from the current key when its copy branch runs.
            get { return _persistedProjectmemberId == 0; }
        }

        /// <summary>
        /// This method sets the _currentProjectmemberId to -1 (forcing the object to the detached state). This 
        /// function is used when persisting a row forst (using the InsertCommand) of when deleting the row (using the DeleteCommand).
        /// </summary>
        public override void SetRowAsNew()
        {
            // A persisted key of zero makes IsNew true, so the next InnerFieldValuePairs call
            // builds the full column set instead of only the changes.
            _persistedProjectmemberId = 0;

            // The current key of -1 differs from the persisted 0, so IsDirty becomes true even
            // without other edits, and the new-row branch of InnerFieldValuePairs sends -1 as the
            // key value.
            _currentProjectmemberId = -1;
        }

        #endregion SetRowAsNew

        #region - IsDirty -

        /// <summary>
        /// Gets True if any of the fields differ from that last read from the Data Base
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Compares backing fields directly, not properties, so read-right masking never
                // hides a change. For example, Rank loaded as 2 and set to 5 makes this true, and
                // setting it back to 2 makes it false again, because dirtiness depends only on
                // values, not on history.
                return (
                       _currentProjectmemberId != _persistedProjectmemberId
                    || _currentProjectId != _persistedProjectId
                    || _currentContactId != _persistedContactId
                    || _currentPersonId != _persistedPersonId
                    || _currentRank != _persistedRank
                    || _currentMtypeIdx != _persistedMtypeIdx
                    || _currentTextId != _persistedTextId
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                    || _currentEventParticipantStatus != _persistedEventParticipantStatus
                    );
            }
        }
        #endregion IsDirty

        #region - InnerFieldValuePairs -

        /// <summary>
        /// InnerFieldValuePairs are used in save methods for this row.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on every call, so nothing carries over between
                // saves.
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();

                // A new row sends every column, including the key, whether or not it was edited.
                if (this.IsNew)
                {
                    fvp[_tableInfo.ProjectmemberId] = S.Parameter(_currentProjectmemberId);

                    fvp[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
                    fvp[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    fvp[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    // Rank, UpdatedCount and EventParticipantStatus are passed with allowNull:
                    // true. The status goes out as a short, matching the Int16 that OnLoad reads
                    // back.
                    fvp[_tableInfo.Rank] = S.Parameter(_currentRank, allowNull: true);
                    fvp[_tableInfo.MtypeIdx] = S.Parameter(_currentMtypeIdx);
                    fvp[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, allowNull: true);
                    fvp[_tableInfo.EventParticipantStatus] = S.Parameter((short)_currentEventParticipantStatus, allowNull: true);
                }
                else
                {
                    // An update needs the key unchanged; an edited key raises
                    // SoIllegalOperationException instead of being sent.
                    if (_currentProjectmemberId != _persistedProjectmemberId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProjectMember.ProjectmemberId) should be the same for an SQL UPDATE command!", true);

                    // From here on only changed columns are added. For example, ProjectId loaded
                    // as 5 and set to 7, with nothing else touched, gives a collection holding
                    // just ProjectId = 7, and an unchanged row gives an empty collection.
                    if (_currentProjectId != _persistedProjectId)
                        fvp[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);

                    if (_currentContactId != _persistedContactId)
                        fvp[_tableInfo.ContactId] = S.Parameter(_currentContactId);

                    if (_currentPersonId != _persistedPersonId)
                        fvp[_tableInfo.PersonId] = S.Parameter(_currentPersonId);

                    if (_currentRank != _persistedRank)
                        fvp[_tableInfo.Rank] = S.Parameter(_currentRank, allowNull: true);

                    if (_currentMtypeIdx != _persistedMtypeIdx)
                        fvp[_tableInfo.MtypeIdx] = S.Parameter(_currentMtypeIdx);

                    if (_currentTextId != _persistedTextId)
                        fvp[_tableInfo.TextId] = S.Parameter(_currentTextId);

                    if (_currentRegistered != _persistedRegistered)
                        fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

                    if (_currentUpdated != _persistedUpdated)
                        fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, allowNull: true);

                    if (_currentEventParticipantStatus != _persistedEventParticipantStatus)
                        fvp[_tableInfo.EventParticipantStatus] = S.Parameter((short)_currentEventParticipantStatus, allowNull: true);
                }

                return fvp;
            }
        }

        #endregion InnerFieldValuePairs

        // ------------------------ 3 lines pr property -------------------

        #region - ProjectmemberId -

        /// <summary>
        /// Gets the  projectmemberId column value.
        /// </summary>
        public virtual Int32                       ProjectmemberId
        {
            // Read-only and not masked by read rights; ToString and the indexer use it as is.
            get { return _currentProjectmemberId; }
        }


        #endregion 

        #region - ProjectId -

        /// <summary>
        /// Gets or sets the  projectId column value.
        /// </summary>
        public virtual Int32                       ProjectId
        {
            // ProjectId has no read masking and no write demand, unlike ContactId and the columns
            // after it.
            get { return _currentProjectId; }
            set
            {
                if (_currentProjectId != value)
                {
                    // The handler runs before the store, so the field still holds the old value
                    // while the handler runs; it receives the persisted value, the old value and
                    // the new value.
                    if (_onProjectIdChange != null)
                        _onProjectIdChange(this, _persistedProjectId, _currentProjectId, value);
                    _currentProjectId = value;
                }
            }
        }

        #endregion

        #region - ContactId -

        /// <summary>
        /// Gets or sets the  contactId column value.
        /// </summary>
        public virtual Int32                       ContactId
        {
            get 
            {
                // While IsSaving is true the real value is returned even without read right, so
                // the save path sees actual data. Otherwise an unreadable value reads as 0, which
                // looks the same as a stored 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read))
                    return 0;

                return _currentContactId; 
            }
            set
            {
                // Assigning the value already held returns early without demanding write right, so
                // it succeeds even for a caller without that right.
                if (_currentContactId != value)
                {
                    // The right is demanded before the event and the store, so an exception from
                    // DemandRight leaves both the field and its subscribers untouched.
                    _sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);
                    if (_onContactIdChange != null)
                        _onContactIdChange(this, _persistedContactId, _currentContactId, value);
                    _currentContactId = value;
                }
            }
        }

        #endregion

        #region - PersonId -

        /// <summary>
        /// Gets or sets the  personId column value.
        /// </summary>
        public virtual Int32                       PersonId
        {
            get 
            {
                // Same read masking as ContactId.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read))
                    return 0;

                return _currentPersonId; 
            }
            set
            {
                if (_currentPersonId != value)
                {
                    // Same write-demand order as ContactId: demand, then event, then store.
                    _sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Write);
                    if (_onPersonIdChange != null)
                        _onPersonIdChange(this, _persistedPersonId, _currentPersonId, value);
                    _currentPersonId = value;
                }
            }
        }

        #endregion

        #region - Rank -

        /// <summary>
        /// Gets or sets the rank column value.
        /// </summary>
        public virtual Int16                       Rank
        {
            get 
            {
                // Same masking and write-demand pattern as ContactId, returning a short 0 when
                // hidden.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
                    return 0;

                return _currentRank; 
            }
            set
            {
                if (_currentRank != value)
                {
                    _sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
                    if (_onRankChange != null)
                        _onRankChange(this, _persistedRank, _currentRank, value);
                    _currentRank = value;
                }
            }
        }

        #endregion

        #region - MtypeIdx -

        /// <summary>
        /// Gets or sets the  mtypeIdx column value.
        /// </summary>
        public virtual Int32                       MtypeIdx
        {
            get 
            {
                // Same masking and write-demand pattern as ContactId.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.MtypeIdx).CanDo(EFieldRight.Read))
                    return 0;

                return _currentMtypeIdx; 
            }
            set
            {
                if (_currentMtypeIdx != value)
                {
                    _sentries.FieldRight(_tableInfo.MtypeIdx).DemandRight(EFieldRight.Write);
                    if (_onMtypeIdxChange != null)
                        _onMtypeIdxChange(this, _persistedMtypeIdx, _currentMtypeIdx, value);
                    _currentMtypeIdx = value;
                }
            }
        }

        #endregion

        #region - TextId -

        /// <summary>
        /// Gets or sets the  textId column value.
        /// </summary>
        public virtual Int32                       TextId
        {
            get 
            {
                // Same masking and write-demand pattern as ContactId.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read))
                    return 0;

                return _currentTextId; 
            }
            set
            {
                if (_currentTextId != value)
                {
                    _sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Write);
                    if (_onTextIdChange != null)
                        _onTextIdChange(this, _persistedTextId, _currentTextId, value);
                    _currentTextId = value;
                }
            }
        }

        #endregion

        #region - Registered -

        /// <summary>
        /// Gets or sets the registered column value.
        /// </summary>
        public virtual DateTime                    Registered
        {
            get 
            {
                // Dates are masked to DateTime.MinValue, the same value as the field default, so
                // an unreadable date looks like an unset one.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                    return DateTime.MinValue;

                return _currentRegistered; 
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    if (_onRegisteredChange != null)
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }

        #endregion

        #region - RegisteredAssociateId -

        /// <summary>
        /// Gets or sets the registeredAssociateId column value.
        /// </summary>
        public virtual Int32                       RegisteredAssociateId
        {
            get 
            {
                // Same masking and write-demand pattern as ContactId.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                    return 0;

                return _currentRegisteredAssociateId; 
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    if (_onRegisteredAssociateIdChange != null)
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        #endregion

        #region - Updated -

        /// <summary>
        /// Gets or sets the updated column value.
        /// </summary>
        public virtual DateTime                    Updated
        {
            get 
            {
                // Masked to DateTime.MinValue like Registered.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                    return DateTime.MinValue;

                return _currentUpdated; 
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    if (_onUpdatedChange != null)
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }

        #endregion

        #region - UpdatedAssociateId -

        /// <summary>
        /// Gets or sets the updatedAssociateId column value.
        /// </summary>
        public virtual Int32                       UpdatedAssociateId
        {
            get 
            {
                // Same masking and write-demand pattern as ContactId.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                    return 0;

                return _currentUpdatedAssociateId; 
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    if (_onUpdatedAssociateIdChange != null)
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        #endregion

        #region - UpdatedCount -

        /// <summary>
        /// Gets or sets the updatedCount column value.
        /// </summary>
        public virtual Int16                       UpdatedCount
        {
            get 
            {
                // Same masking and write-demand pattern as ContactId.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                    return 0;

                return _currentUpdatedCount; 
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    if (_onUpdatedCountChange != null)
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }

        // --------------- Events -------------------

        /// <summary>
        /// Occurs when the ProjectId property is changed.
        /// </summary>
        public event OnFieldChange<Int32> OnProjectIdChange
        {
            // The public accessors forward to the protected events, so derived rows can raise them
            // or check them for subscribers, while outside code can only subscribe and
            // unsubscribe.
            add { _onProjectIdChange += value; }
            remove { _onProjectIdChange -= value; }
        }

        /// <summary>
        /// Occurs when the ContactId property is changed.
        /// </summary>
        public event OnFieldChange<Int32> OnContactIdChange
        {
            add { _onContactIdChange += value; }
            remove { _onContactIdChange -= value; }
        }

        /// <summary>
        /// Occurs when the PersonId property is changed.
        /// </summary>
        public event OnFieldChange<Int32> OnPersonIdChange
        {
            add { _onPersonIdChange += value; }
            remove { _onPersonIdChange -= value; }
        }

        /// <summary>
        /// Occurs when the Rank property is changed.
        /// </summary>
        public event OnFieldChange<Int16> OnRankChange
        {
            add { _onRankChange += value; }
            remove { _onRankChange -= value; }
        }

        /// <summary>
        /// Occurs when the MtypeIdx property is changed.
        /// </summary>
        public event OnFieldChange<Int32> OnMtypeIdxChange
        {
            add { _onMtypeIdxChange += value; }
            remove { _onMtypeIdxChange -= value; }
        }

        /// <summary>
        /// Occurs when the TextId property is changed.
        /// </summary>
        public event OnFieldChange<Int32> OnTextIdChange
        {
            add { _onTextIdChange += value; }
            remove { _onTextIdChange -= value; }
        }

        /// <summary>
        /// Occurs when the Registered property is changed.
        /// </summary>
        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }

        /// <summary>
        /// Occurs when the RegisteredAssociateId property is changed.
        /// </summary>
        public event OnFieldChange<Int32> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }

        /// <summary>
        /// Occurs when the Updated property is changed.
        /// </summary>
        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }

        /// <summary>
        /// Occurs when the UpdatedAssociateId property is changed.
        /// </summary>
        public event OnFieldChange<Int32> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }

        /// <summary>
        /// Occurs when the UpdatedCount property is changed.
        /// </summary>
        public event OnFieldChange<Int16> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }

        #endregion // - Properties -

        #region - EventParticipantStatus -

        /// <summary>
        /// Gets or sets the EventParticipantStatus value.
        /// </summary>
        public virtual ProjectMemberEventParticipantStatus	EventParticipantStatus
        {
            // Like ProjectId, the status has no read masking and no write demand.
            get { return _currentEventParticipantStatus; }
            set
            {
                if (_currentEventParticipantStatus != value)
                {
                    // The handler sees the old value still stored and receives the persisted, old
                    // and new values.
                    if (_onEventParticipantStatusChange != null)
                        _onEventParticipantStatusChange(this, _persistedEventParticipantStatus, _currentEventParticipantStatus, value);
                    _currentEventParticipantStatus = value;
                }
            }
        }

        /// <summary>
        /// Occurs when the EventParticipantStatus property is changed.
        /// </summary>
        public event OnFieldChange<ProjectMemberEventParticipantStatus> OnEventParticipantStatusChange
        {
            add { _onEventParticipantStatusChange += value; }
            remove { _onEventParticipantStatusChange -= value; }
        }

        #endregion // - Properties -

        #region - Dirty -

        /// <summary>
        /// Resets all fields to the persisted state
        /// </summary>
        protected override void Reset()
        {
            // Assigns the fields directly, bypassing the setters, so no change events fire and no
            // rights are demanded. Afterwards IsDirty is false and every unsaved edit, including a
            // key set by SetRowAsNew or SetPrimaryKey, is gone.
            _currentProjectmemberId = _persistedProjectmemberId;
            _currentProjectId = _persistedProjectId;
            _currentContactId = _persistedContactId;
            _currentPersonId = _persistedPersonId;
            _currentRank = _persistedRank;
            _currentMtypeIdx = _persistedMtypeIdx;
            _currentTextId = _persistedTextId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentEventParticipantStatus = _persistedEventParticipantStatus;
        }

        #endregion

        #endregion // - Save -

        #region - Load -

        /// <summary>
        /// Populate fields from the reader.
        /// </summary>
        /// <param name="reader">A reader with Select &lt; * &gt; From ProjectMember"/></param>
        /// <param name="tableInfo">The Table Info to use for the row</param>
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            // Cast to the right type this only done once per row
            _tableInfo = (ProjectMemberTableInfo)tableInfo;

            // Only the persisted set is filled here; the current set follows from the Reset call
            // at the end.
            _persistedProjectmemberId = (Int32)reader[_tableInfo.ProjectmemberId];
            _persistedProjectId = (Int32)reader[_tableInfo.ProjectId];
            _persistedContactId = (Int32)reader[_tableInfo.ContactId];
            _persistedPersonId = (Int32)reader[_tableInfo.PersonId];
            _persistedRank = (Int16)reader[_tableInfo.Rank];
            _persistedMtypeIdx = (Int32)reader[_tableInfo.MtypeIdx];
            _persistedTextId = (Int32)reader[_tableInfo.TextId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            // The status column is read as Int16 and then converted to the enum, mirroring the
            // short that InnerFieldValuePairs writes.
            _persistedEventParticipantStatus = (ProjectMemberEventParticipantStatus)(Int16)reader[_tableInfo.EventParticipantStatus];

            // Makes the current values equal the persisted ones, so a freshly loaded row is clean.
            // Without it, IsDirty would compare against whatever current values the row held
            // before loading.
            Reset();
        }

        #endregion // - Load -

        #region - Persist -

        /// <summary>
        /// Sets the primary key of the row.
        /// </summary>
        /// <param name="primaryKey">The new primary key value</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key. The persisted key stays as it was, so IsNew does not
            // change until OnSavedAsync copies the value across.
            _currentProjectmemberId = primaryKey;
        }

        /// <summary>
        /// Called when the row is about to be saved.
        /// </summary>
        /// <param name="batchSave">The batch the row is saved in</param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing of its own; all save preparation is left to the base class.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called when the row has been saved. On success the current values become the persisted values.
        /// </summary>
        /// <param name="bSucceeded">True if the save succeeded</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // After a failed save both sets stay as they are, so the edits remain pending and
            // IsDirty stays true.
            if (bSucceeded)
            {
                // Copies only when SqlType is zero or IsUpdate; for any other SqlType this method
                // leaves the persisted set unchanged. For example, after ProjectId is updated from
                // 5 to 7 and the save succeeds, the persisted ProjectId becomes 7 and IsDirty
                // turns false.
                if (SqlType == 0 || SqlType == SqlType.IsUpdate)
                {
                    // When this branch runs for a row whose key SetPrimaryKey set to, say, 42, the
                    // persisted key becomes 42 and IsNew turns false.
                    _persistedProjectmemberId = _currentProjectmemberId;
                    _persistedProjectId = _currentProjectId;
                    _persistedContactId = _currentContactId;
                    _persistedPersonId = _currentPersonId;
                    _persistedRank = _currentRank;
                    _persistedMtypeIdx = _currentMtypeIdx;
                    _persistedTextId = _currentTextId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedEventParticipantStatus = _currentEventParticipantStatus;
                }
            }

            // The base class runs after the copy, so its code sees the row already in its saved
            // state.
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion // - Persist -

        #endregion // - Drive Save -

    }

}
