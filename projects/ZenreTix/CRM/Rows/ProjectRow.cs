/*
 * Keeps one project record as two values per column, the persisted one as last read or written and
 * the current one as edited, and moves data between them and the database. OnLoad reads the
 * persisted values and Reset copies them to the current side. Most setters demand write rights
 * through _sentries, raise a change event and then store the new value. For a save,
 * InnerFieldValuePairs builds parameters from the current values (all of them for an insert, only
 * the changed ones for an update), SetPrimaryKey takes the inserted key, and OnSavedAsync copies
 * current to persisted. The nested index classes supply the restriction and create and load rows
 * through the class factory.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row for one project record. Each column has a persisted value, as last loaded or saved, and
    /// a current value, as edited. Comparing the two drives IsDirty, the update column list and
    /// Reset. Most getters and setters check the user's field rights through _sentries.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ProjectRow : TableRowBase
    {
        /// <summary>
        /// Replaced in OnLoad by the table info the reader was read with, so it can differ from the
        /// one chosen in the constructor.
        /// </summary>
        private ProjectTableInfo _tableInfo;
        #region Lower level database types
        /// <summary>
        /// The persisted fields hold what the database has. A persisted ProjectId of 0 is what
        /// makes IsNew true.
        /// </summary>
        protected int _persistedProjectId;
        /// <summary>
        /// TypeIdx and StatusIdx are plain ints here. No lookup or range check is made on them
        /// anywhere in this class, so any int read from the database or set by a caller is kept as
        /// it is.
        /// </summary>
        protected int _persistedTypeIdx;
        protected int _persistedStatusIdx;
        protected int _persistedAssociateId;
        protected int _persistedTextId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected int _persistedUserdefId;
        /// <summary>
        /// Source is one of three short columns, with UpdatedCount and Done. Every path that moves
        /// a short value, including OnLoad, the indexer setter and GetPersistedFieldValue, unboxes
        /// or boxes it as short, so the types must match exactly.
        /// </summary>
        protected short _persistedSource;
        protected int _persistedUserdef2Id;
        protected int _persistedPostitTextId;
        protected short _persistedUpdatedCount;
        protected int _persistedGroupId;
        protected int _persistedTzLocationId;
        /// <summary>
        /// ActiveLinks is the only unsigned column. OnLoad and the indexer setter unbox it as uint,
        /// so a value boxed as int, even a small one such as 1, throws InvalidCastException on
        /// those paths.
        /// </summary>
        protected uint _persistedActiveLinks;
        protected short _persistedDone;
        protected int _persistedNmdAppointmentId;
        protected int _persistedActiveErpLinks;
        protected int _persistedEventId;
        /// <summary>
        /// The current fields hold the edited values. Only these are sent to the database. String
        /// and DateTime columns are declared further down with non-null initial values.
        /// </summary>
        protected int _currentProjectId;
        /// <summary>
        /// Reset and OnSavedAsync copy each of these current fields to or from its persisted twin.
        /// A new column needs a field on both sides and an entry in each of those copies, or it
        /// will never count as dirty or be saved.
        /// </summary>
        protected int _currentTypeIdx;
        protected int _currentStatusIdx;
        protected int _currentAssociateId;
        protected int _currentTextId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected int _currentUserdefId;
        protected short _currentSource;
        protected int _currentUserdef2Id;
        protected int _currentPostitTextId;
        protected short _currentUpdatedCount;
        protected int _currentGroupId;
        protected int _currentTzLocationId;
        /// <summary>
        /// Edits here count toward IsDirty and are sent on save, even though the ActiveLinks
        /// property checks no rights before it changes this value.
        /// </summary>
        protected uint _currentActiveLinks;
        protected short _currentDone;
        protected int _currentNmdAppointmentId;
        protected int _currentActiveErpLinks;
        protected int _currentEventId;
        #endregion
        #region Event Handler Declarations
        /// <summary>
        /// Each change event is raised before the new value is stored. A handler that throws
        /// therefore leaves the current value unchanged.
        /// </summary>
        protected event OnFieldChange<string> _onNameChange;
        protected event OnFieldChange<string> _onProjectNumberChange;
        protected event OnFieldChange<int> _onTypeIdxChange;
        protected event OnFieldChange<int> _onStatusIdxChange;
        protected event OnFieldChange<int> _onAssociateIdChange;
        protected event OnFieldChange<int> _onTextIdChange;
        /// <summary>
        /// The DateTime events fire only when the setter's equality test fails. That test compares
        /// ticks, so a change of DateTime.Kind alone raises no event.
        /// </summary>
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<int> _onUserdefIdChange;
        protected event OnFieldChange<string> _onSoundExChange;
        protected event OnFieldChange<short> _onSourceChange;
        protected event OnFieldChange<int> _onUserdef2IdChange;
        protected event OnFieldChange<int> _onPostitTextIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;
        protected event OnFieldChange<int> _onGroupIdChange;
        protected event OnFieldChange<int> _onTzLocationIdChange;
        /// <summary>
        /// The ActiveLinks setter raises this event for any caller's change, because that setter
        /// demands no write right before it invokes the event.
        /// </summary>
        protected event OnFieldChange<uint> _onActiveLinksChange;
        protected event OnFieldChange<short> _onDoneChange;
        protected event OnFieldChange<DateTime> _onEndDateChange;
        protected event OnFieldChange<DateTime> _onNextMilestoneDateChange;
        protected event OnFieldChange<int> _onNmdAppointmentIdChange;
        protected event OnFieldChange<int> _onActiveErpLinksChange;
        protected event OnFieldChange<int> _onEventIdChange;
        protected event OnFieldChange<DateTime> _onStartDateChange;
        #endregion
        #region Table Fields
        /// <summary>
        /// Field names are matched without regard to case or underscores, so "Project_Id",
        /// "PROJECTID" and "projectid" all reach the same case. Reads go through the public
        /// properties, so fields the user may not read come back as their empty defaults.
        /// </summary>
        public override object this[string fieldName]
        {
            // Example: this["Project_Id"] is lowered to "project_id", the underscore is stripped
            // to give "projectid", and the current ProjectId is returned boxed as int. A null
            // fieldName throws NullReferenceException from ToLowerInvariant before any case is
            // tried.
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projectid":
                        // ProjectId has no read check, so this case returns the real id to every
                        // user, unlike the masked columns that follow.
                        return this.ProjectId;
                    case "name":
                        return this.Name;
                    case "projectnumber":
                        return this.ProjectNumber;
                    case "typeidx":
                        return this.TypeIdx;
                    case "statusidx":
                        return this.StatusIdx;
                    case "associateid":
                        return this.AssociateId;
                    case "textid":
                        return this.TextId;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "userdefid":
                        return this.UserdefId;
                    case "soundex":
                        return this.SoundEx;
                    case "source":
                        return this.Source;
                    case "userdef2id":
                        return this.Userdef2Id;
                    case "postittextid":
                        return this.PostitTextId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    case "groupid":
                        return this.GroupId;
                    case "tzlocationid":
                        return this.TzLocationId;
                    case "activelinks":
                        // ActiveLinks, EventId and StartDate come back unmasked through this
                        // getter, because their properties check no read right.
                        return this.ActiveLinks;
                    case "done":
                        return this.Done;
                    case "enddate":
                        return this.EndDate;
                    case "nextmilestonedate":
                        return this.NextMilestoneDate;
                    case "nmdappointmentid":
                        return this.NmdAppointmentId;
                    case "activeerplinks":
                        return this.ActiveErpLinks;
                    case "eventid":
                        return this.EventId;
                    case "startdate":
                        return this.StartDate;
                    default:
                        // An unknown name throws rather than returning null.
                        // IsPersistedFieldValueKnown is the call that answers false for an unknown
                        // name instead of throwing.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The value must already be boxed as the exact property type. A boxed int given for a
            // short column such as Source throws InvalidCastException, because unboxing does not
            // convert. The primary key cannot be set here. Assignments go through the properties,
            // so write rights are demanded and change events fire.
            set
            {
                // A null value casts cleanly for the string cases. For the int, short, uint and
                // DateTime cases, unboxing null throws NullReferenceException before the property
                // is reached.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "projectid":
                        // This throws even on a new row, and even when the value given equals the
                        // current id, because the value is never looked at.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        this.Name = (string)value;
                        break;
                    case "projectnumber":
                        this.ProjectNumber = (string)value;
                        break;
                    case "typeidx":
                        this.TypeIdx = (int)value;
                        break;
                    case "statusidx":
                        this.StatusIdx = (int)value;
                        break;
                    case "associateid":
                        this.AssociateId = (int)value;
                        break;
                    case "textid":
                        this.TextId = (int)value;
                        break;
                    case "registered":
                        this.Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        this.Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        break;
                    case "userdefid":
                        this.UserdefId = (int)value;
                        break;
                    case "soundex":
                        this.SoundEx = (string)value;
                        break;
                    case "source":
                        this.Source = (short)value;
                        break;
                    case "userdef2id":
                        this.Userdef2Id = (int)value;
                        break;
                    case "postittextid":
                        this.PostitTextId = (int)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        break;
                    case "groupid":
                        this.GroupId = (int)value;
                        break;
                    case "tzlocationid":
                        this.TzLocationId = (int)value;
                        break;
                    case "activelinks":
                        // This case goes to the ActiveLinks setter, which demands no write right,
                        // so it succeeds for a user who lacks all field rights.
                        this.ActiveLinks = (uint)value;
                        break;
                    case "done":
                        this.Done = (short)value;
                        break;
                    case "enddate":
                        this.EndDate = (DateTime)value;
                        break;
                    case "nextmilestonedate":
                        this.NextMilestoneDate = (DateTime)value;
                        break;
                    case "nmdappointmentid":
                        this.NmdAppointmentId = (int)value;
                        break;
                    case "activeerplinks":
                        this.ActiveErpLinks = (int)value;
                        break;
                    case "eventid":
                        this.EventId = (int)value;
                        break;
                    case "startdate":
                        this.StartDate = (DateTime)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name matching, casts and rules as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Every column appears in this switch, in both indexer accessors,
            // GetPersistedFieldValue, IsPersistedFieldValueKnown, IsDirty, InnerFieldValuePairs,
            // Reset, OnLoad, OnSavedAsync and Validate. A column left out of any of them throws
            // Unknown field or is skipped on that path.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "projectid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    this.Name = (string)value;
                    break;
                case "projectnumber":
                    this.ProjectNumber = (string)value;
                    break;
                case "typeidx":
                    this.TypeIdx = (int)value;
                    break;
                case "statusidx":
                    this.StatusIdx = (int)value;
                    break;
                case "associateid":
                    this.AssociateId = (int)value;
                    break;
                case "textid":
                    this.TextId = (int)value;
                    break;
                case "registered":
                    this.Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    this.Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    break;
                case "userdefid":
                    this.UserdefId = (int)value;
                    break;
                case "soundex":
                    this.SoundEx = (string)value;
                    break;
                case "source":
                    this.Source = (short)value;
                    break;
                case "userdef2id":
                    this.Userdef2Id = (int)value;
                    break;
                case "postittextid":
                    this.PostitTextId = (int)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    break;
                case "groupid":
                    this.GroupId = (int)value;
                    break;
                case "tzlocationid":
                    this.TzLocationId = (int)value;
                    break;
                case "activelinks":
                    this.ActiveLinks = (uint)value;
                    break;
                case "done":
                    this.Done = (short)value;
                    break;
                case "enddate":
                    this.EndDate = (DateTime)value;
                    break;
                case "nextmilestonedate":
                    this.NextMilestoneDate = (DateTime)value;
                    break;
                case "nmdappointmentid":
                    this.NmdAppointmentId = (int)value;
                    break;
                case "activeerplinks":
                    this.ActiveErpLinks = (int)value;
                    break;
                case "eventid":
                    this.EventId = (int)value;
                    break;
                case "startdate":
                    this.StartDate = (DateTime)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// A loaded row accepts only the very same TableInfo instance it was read with, so a field
        /// from another alias of the same table returns no value. A new row has no such instance
        /// yet, so any TableInfo for the same table is accepted.
        /// </summary>
        private bool IsPersistedFieldOfThisRow(FieldInfo field)
        {
            // Example: take a row loaded through table info A, where B is a second
            // ProjectTableInfo for the same table. A field of B returns false, because only the
            // reference to A matches. After SetRowAsNew drops the persisted id to 0, IsNew becomes
            // true and the looser IsSameTable test accepts B's fields.
            return (ReferenceEquals(field.Parent, TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew);
        }

        /// <summary>
        /// Read right only. Unlike the property getters, this check is not skipped while saving.
        /// </summary>
        private bool CanReadPersisted(FieldInfo fieldInfo)
        {
            // The right is looked up for the FieldInfo passed in. The callers below always pass
            // this row's own _tableInfo field, even when the caller's FieldInfo came from another
            // table info of the same table.
            return _sentries.FieldRight(fieldInfo).CanDo(EFieldRight.Read);
        }

        /// <summary>
        /// Returns null for a field of another table, and the type's empty value (0, empty string
        /// or DateTime.MinValue) when the user may not read the column. A caller cannot tell a
        /// hidden value from a stored empty one here. Use IsPersistedFieldValueKnown for that.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The table test runs before the name switch, so a field from an unrelated table
            // returns null even when its name matches one of the project columns.
            if (!IsPersistedFieldOfThisRow(field))
            {
                return null;
            }
            // An unknown name that passed the table check throws here. IsPersistedFieldValueKnown
            // returns false for the same input instead.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "projectid":
                    // Example: for a loaded row with id 42, a user with read right gets boxed 42.
                    // A user without it gets boxed int 0, which looks the same as a new row's id.
                    return CanReadPersisted(_tableInfo.ProjectId) ? _persistedProjectId : 0;
                case "name":
                    return CanReadPersisted(_tableInfo.Name) ? _persistedName : string.Empty;
                case "projectnumber":
                    return CanReadPersisted(_tableInfo.ProjectNumber) ? _persistedProjectNumber : string.Empty;
                case "typeidx":
                    return CanReadPersisted(_tableInfo.TypeIdx) ? _persistedTypeIdx : 0;
                case "statusidx":
                    return CanReadPersisted(_tableInfo.StatusIdx) ? _persistedStatusIdx : 0;
                case "associateid":
                    return CanReadPersisted(_tableInfo.AssociateId) ? _persistedAssociateId : 0;
                case "textid":
                    return CanReadPersisted(_tableInfo.TextId) ? _persistedTextId : 0;
                case "registered":
                    // DateTime.MinValue is also the starting value of every date column on a fresh
                    // row, so this result alone cannot separate a hidden date from one that was
                    // never set.
                    return CanReadPersisted(_tableInfo.Registered) ? _persistedRegistered : DateTime.MinValue;
                case "registeredassociateid":
                    return CanReadPersisted(_tableInfo.RegisteredAssociateId) ? _persistedRegisteredAssociateId : 0;
                case "updated":
                    return CanReadPersisted(_tableInfo.Updated) ? _persistedUpdated : DateTime.MinValue;
                case "updatedassociateid":
                    return CanReadPersisted(_tableInfo.UpdatedAssociateId) ? _persistedUpdatedAssociateId : 0;
                case "userdefid":
                    return CanReadPersisted(_tableInfo.UserdefId) ? _persistedUserdefId : 0;
                case "soundex":
                    return CanReadPersisted(_tableInfo.SoundEx) ? _persistedSoundEx : string.Empty;
                case "source":
                    // The short and uint defaults are cast so that the boxed type matches the
                    // column type. Boxing the int literal 0 would give an int that the callers
                    // could not unbox as short.
                    return CanReadPersisted(_tableInfo.Source) ? _persistedSource : (short)0;
                case "userdef2id":
                    return CanReadPersisted(_tableInfo.Userdef2Id) ? _persistedUserdef2Id : 0;
                case "postittextid":
                    return CanReadPersisted(_tableInfo.PostitTextId) ? _persistedPostitTextId : 0;
                case "updatedcount":
                    return CanReadPersisted(_tableInfo.UpdatedCount) ? _persistedUpdatedCount : (short)0;
                case "groupid":
                    return CanReadPersisted(_tableInfo.GroupId) ? _persistedGroupId : 0;
                case "tzlocationid":
                    return CanReadPersisted(_tableInfo.TzLocationId) ? _persistedTzLocationId : 0;
                case "activelinks":
                    // Unlike the ActiveLinks property, this path applies the read right. A user
                    // without it gets 0u here but the real value from the property or the indexer.
                    return CanReadPersisted(_tableInfo.ActiveLinks) ? _persistedActiveLinks : 0u;
                case "done":
                    return CanReadPersisted(_tableInfo.Done) ? _persistedDone : (short)0;
                case "enddate":
                    return CanReadPersisted(_tableInfo.EndDate) ? _persistedEndDate : DateTime.MinValue;
                case "nextmilestonedate":
                    return CanReadPersisted(_tableInfo.NextMilestoneDate) ? _persistedNextMilestoneDate : DateTime.MinValue;
                case "nmdappointmentid":
                    return CanReadPersisted(_tableInfo.NmdAppointmentId) ? _persistedNmdAppointmentId : 0;
                case "activeerplinks":
                    return CanReadPersisted(_tableInfo.ActiveErpLinks) ? _persistedActiveErpLinks : 0;
                case "eventid":
                    // EventId and StartDate are masked here by the read right, even though their
                    // properties return the current values to anyone.
                    return CanReadPersisted(_tableInfo.EventId) ? _persistedEventId : 0;
                case "startdate":
                    return CanReadPersisted(_tableInfo.StartDate) ? _persistedStartDate : DateTime.MinValue;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        /// <summary>
        /// True only when the field belongs to this row and its persisted value may be read. It
        /// answers whether GetPersistedFieldValue holds the real value or a masked default.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table test as GetPersistedFieldValue, so both methods reject
            // exactly the same fields.
            if (!IsPersistedFieldOfThisRow(field))
            {
                return false;
            }
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "projectid":
                    return CanReadPersisted(_tableInfo.ProjectId);
                case "name":
                    return CanReadPersisted(_tableInfo.Name);
                case "projectnumber":
                    return CanReadPersisted(_tableInfo.ProjectNumber);
                case "typeidx":
                    return CanReadPersisted(_tableInfo.TypeIdx);
                case "statusidx":
                    return CanReadPersisted(_tableInfo.StatusIdx);
                case "associateid":
                    return CanReadPersisted(_tableInfo.AssociateId);
                case "textid":
                    return CanReadPersisted(_tableInfo.TextId);
                case "registered":
                    return CanReadPersisted(_tableInfo.Registered);
                case "registeredassociateid":
                    return CanReadPersisted(_tableInfo.RegisteredAssociateId);
                case "updated":
                    return CanReadPersisted(_tableInfo.Updated);
                case "updatedassociateid":
                    return CanReadPersisted(_tableInfo.UpdatedAssociateId);
                case "userdefid":
                    return CanReadPersisted(_tableInfo.UserdefId);
                case "soundex":
                    return CanReadPersisted(_tableInfo.SoundEx);
                case "source":
                    return CanReadPersisted(_tableInfo.Source);
                case "userdef2id":
                    return CanReadPersisted(_tableInfo.Userdef2Id);
                case "postittextid":
                    return CanReadPersisted(_tableInfo.PostitTextId);
                case "updatedcount":
                    return CanReadPersisted(_tableInfo.UpdatedCount);
                case "groupid":
                    return CanReadPersisted(_tableInfo.GroupId);
                case "tzlocationid":
                    return CanReadPersisted(_tableInfo.TzLocationId);
                case "activelinks":
                    return CanReadPersisted(_tableInfo.ActiveLinks);
                case "done":
                    return CanReadPersisted(_tableInfo.Done);
                case "enddate":
                    return CanReadPersisted(_tableInfo.EndDate);
                case "nextmilestonedate":
                    return CanReadPersisted(_tableInfo.NextMilestoneDate);
                case "nmdappointmentid":
                    return CanReadPersisted(_tableInfo.NmdAppointmentId);
                case "activeerplinks":
                    return CanReadPersisted(_tableInfo.ActiveErpLinks);
                case "eventid":
                    return CanReadPersisted(_tableInfo.EventId);
                case "startdate":
                    return CanReadPersisted(_tableInfo.StartDate);
                default:
                    // An unknown name gives false instead of throwing, so callers can test any
                    // FieldInfo of this table without catching exceptions.
                    return false;
            }
        }
        #endregion
        #region Lower level database types
        /// <summary>
        /// Strings start empty and dates start at DateTime.MinValue. This keeps current and
        /// persisted values equal on a fresh row, so it does not start out dirty, and lets the
        /// getters, ToString and the comparisons run without null checks.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected string _persistedProjectNumber = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected string _persistedSoundEx = string.Empty;
        protected DateTime _persistedEndDate = DateTime.MinValue;
        protected DateTime _persistedNextMilestoneDate = DateTime.MinValue;
        protected DateTime _persistedStartDate = DateTime.MinValue;
        protected string _currentName = string.Empty;
        protected string _currentProjectNumber = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected string _currentSoundEx = string.Empty;
        protected DateTime _currentEndDate = DateTime.MinValue;
        protected DateTime _currentNextMilestoneDate = DateTime.MinValue;
        protected DateTime _currentStartDate = DateTime.MinValue;
        #endregion
        /// <summary>
        /// A row built from an index uses that index's table info. Without one, it falls back to
        /// the shared project table info. A sentry for that table is added so that field rights can
        /// be resolved.
        /// </summary>
        internal protected ProjectRow(ProjectRowIdxBase idx)
            : base(idx)
        {
            // ToProjectRow and ToProjectRowAsync pass their index here through
            // ClassFactory.Create. A null idx takes the shared project table info instead.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetProjectTableInfo();
            }
            // Only one sentry is added, for the table info chosen here. OnLoad later replaces
            // _tableInfo without touching _sentries.
            Sentry sentry_tableInfo = Sentry.CreateSentry(_tableInfo);
            _sentries.Add(sentry_tableInfo);
        }

      /// <summary>
      /// Creates the row through the class factory so a registered subclass can be returned. The
      /// row is registered with its own sentries so they can look up its values when working out
      /// rights.
      /// </summary>
      public static ProjectRow CreateNew()
      {
        // The cast throws InvalidCastException if the factory returns an object that is not a
        // ProjectRow.
        ProjectRow row = (ProjectRow)ClassFactory.Create(typeof(ProjectRow));
        // Rows created by the index methods further down do not pass through this step. Only
        // CreateNew, and GetFromReader through it, add the row as a lookup.
        row.Sentries.AddLookup(row);
        return row;
      }

        /// <summary>
        /// A null ProjectId in the reader, for example from an outer join with no matching project,
        /// yields an empty new row rather than a load that would fail on its casts.
        /// </summary>
        public static ProjectRow GetFromReader(SoDataReader reader, ProjectTableInfo tableInfo)
        {
            ProjectRow row = ProjectRow.CreateNew();
            // The reader is indexed with the ProjectId field of the table info passed in, so the
            // null test and the load that follows read the same alias.
            if (reader[tableInfo.ProjectId] != null)
            {
                // The same tableInfo is passed on, so the load reads its columns from the alias
                // whose ProjectId was checked above.
                row.Load(reader, tableInfo);
            }
            // When the id was null, the row is returned just as CreateNew made it: IsNew true,
            // IsDirty false, strings empty, dates at DateTime.MinValue and numbers at 0.
            return row;
        }

        /// <summary>
        /// Runs the search and returns the first matching row. It is loaded through the search
        /// index.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProjectRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // ToProjectRowAsync creates the row through the class factory with this search as its
            // index, so the row takes the search's table info before it is loaded.
            return await query.ToProjectRowAsync(cancellationToken);
        }

      /// <summary>
      /// Returns a ProjectRow for the given id. IdxProjectId.UpdateRow puts the id in the current
      /// ProjectId.
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public static async Task<ProjectRow> GetFromIdxProjectIdAsync(int projectId, CancellationToken cancellationToken = default)
        {
            // Example: GetFromIdxProjectIdAsync(42) restricts the query to ProjectId equal to a
            // parameter holding 42, and UpdateRow gives the row a current id of 42.
            IdxProjectId idx = new IdxProjectId(projectId);
            return await idx.ToProjectRowAsync(cancellationToken);
        }


        /// <summary>
        /// This returns the live _tableInfo, so after OnLoad it reports the table info the row was
        /// actually loaded with, not the one chosen in the constructor.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// This is the same instance as TableInfo, typed as ProjectTableInfo so callers reach the
        /// column FieldInfos without a cast.
        /// </summary>
        public ProjectTableInfo ProjectTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

      /// <summary>
      /// Default values come from RowDefaulter according to the strategy. Setting them goes through
      /// the properties, so rights and change events apply.
      /// </summary>
      public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
      {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
      }

        /// <summary>
        /// Reads the raw current fields and ignores read rights, so hidden values can appear in the
        /// text. Empty strings are left out, and a trailing ", " is kept when any string part is
        /// present. Example: a new row named "Alpha" gives "Project [New] (0) Alpha, ".
        /// </summary>
        public override string ToString()
        {
            string returnString = "Project ";
            if (this.IsNew)
            {
                returnString += "[New] ";
            }
            // IsDirty compares every column. Example: after SetRowAsNew on a loaded row, ToString
            // gives "Project [New] [Dirty] (-1) " followed by any non-empty strings, while a fresh
            // CreateNew row gives only the [New] tag with id 0.
            if (this.IsDirty)
            {
                returnString += "[Dirty] ";
            }
            // ProjectId has no read check, so the id is shown to every user.
            returnString += "(" + this.ProjectId.ToString() + ") ";
            if (_currentName != string.Empty)
                returnString += _currentName + ", ";
            if (_currentProjectNumber != string.Empty)
                returnString += _currentProjectNumber + ", ";
            if (_currentSoundEx != string.Empty)
                returnString += _currentSoundEx + ", ";
            return returnString;
        }

        /// <summary>
        /// The current id is used, so after SetPrimaryKey the new key is the one used.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Convert.ToInt32 of an int returns it unchanged. Example: after
                // SetPrimaryKey(57), the parameter carries 57, even before OnSavedAsync moves that
                // key into the persisted id.
                return S.Parameter(Convert.ToInt32(_currentProjectId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // The key column is taken from _tableInfo, so it follows the alias the row was
                // loaded with.
                return _tableInfo.ProjectId;
            }
        }

        /// <summary>
        /// A row counts as new until a non-zero id has been loaded or saved. SetRowAsNew sets this
        /// back to 0.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Only the persisted id decides this. A current id of -1, or one set by
                // IdxProjectId.UpdateRow, does not change the answer.
                return _persistedProjectId == 0;
            }
        }

        /// <summary>
        /// Write right on ProjectId is demanded first, so a user without it gets an error and the
        /// row is left unchanged. Current is set to -1 and persisted to 0 so that IsDirty is true
        /// and the row is saved as an insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _sentries.FieldRight(_tableInfo.ProjectId).DemandRight(EFieldRight.Write);
            // Only the id is touched. All other columns keep their current values, so the insert
            // that follows copies the loaded record's data under a new key unless those values are
            // edited first.
            _persistedProjectId = 0;
            _currentProjectId = -1;
        }

        /// <summary>
        /// Any current value that differs from its persisted value makes the row dirty, including
        /// fields without rights checks such as ActiveLinks. Strings are compared by value.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Example: load Name "Alpha", set it to "Beta", then set it back to "Alpha".
                // IsDirty is false, because only the final current value is compared with the
                // persisted one.
                return
                    (_currentProjectId != _persistedProjectId)
                    || (_currentName != _persistedName)
                    || (_currentProjectNumber != _persistedProjectNumber)
                    || (_currentTypeIdx != _persistedTypeIdx)
                    || (_currentStatusIdx != _persistedStatusIdx)
                    || (_currentAssociateId != _persistedAssociateId)
                    || (_currentTextId != _persistedTextId)
                    || (_currentRegistered != _persistedRegistered)
                    || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    || (_currentUpdated != _persistedUpdated)
                    || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    || (_currentUserdefId != _persistedUserdefId)
                    || (_currentSoundEx != _persistedSoundEx)
                    || (_currentSource != _persistedSource)
                    || (_currentUserdef2Id != _persistedUserdef2Id)
                    || (_currentPostitTextId != _persistedPostitTextId)
                    || (_currentUpdatedCount != _persistedUpdatedCount)
                    || (_currentGroupId != _persistedGroupId)
                    || (_currentTzLocationId != _persistedTzLocationId)
                    || (_currentActiveLinks != _persistedActiveLinks)
                    || (_currentDone != _persistedDone)
                    || (_currentEndDate != _persistedEndDate)
                    || (_currentNextMilestoneDate != _persistedNextMilestoneDate)
                    || (_currentNmdAppointmentId != _persistedNmdAppointmentId)
                    || (_currentActiveErpLinks != _persistedActiveErpLinks)
                    || (_currentEventId != _persistedEventId)
                    || (_currentStartDate != _persistedStartDate)
                ;
            }
        }

        /// <summary>
        /// For an insert, every column is sent, including the current ProjectId. For an update,
        /// only the changed columns are sent, so an unchanged row gives an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built on every read, so the result reflects the current
                // values at the moment this property is read.
                ArgumentParameterCollection argPars = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    // The insert sends the current id value, which is -1 after SetRowAsNew.
                    // SetPrimaryKey later stores the key that was assigned.
                    argPars[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
                    argPars[_tableInfo.Name] = S.Parameter(_currentName);
                    argPars[_tableInfo.ProjectNumber] = S.Parameter(_currentProjectNumber);
                    argPars[_tableInfo.TypeIdx] = S.Parameter(_currentTypeIdx);
                    argPars[_tableInfo.StatusIdx] = S.Parameter(_currentStatusIdx);
                    argPars[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    argPars[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    argPars[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argPars[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argPars[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argPars[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    argPars[_tableInfo.UserdefId] = S.Parameter(_currentUserdefId);
                    argPars[_tableInfo.SoundEx] = S.Parameter(_currentSoundEx);
                    // The extra true argument is passed only for the three short columns, Source,
                    // UpdatedCount and Done, both here and in the update branch below.
                    argPars[_tableInfo.Source] = S.Parameter(_currentSource, true);
                    argPars[_tableInfo.Userdef2Id] = S.Parameter(_currentUserdef2Id);
                    argPars[_tableInfo.PostitTextId] = S.Parameter(_currentPostitTextId);
                    argPars[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    argPars[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    argPars[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);
                    argPars[_tableInfo.ActiveLinks] = S.Parameter(_currentActiveLinks);
                    argPars[_tableInfo.Done] = S.Parameter(_currentDone, true);
                    argPars[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
                    argPars[_tableInfo.NextMilestoneDate] = S.Parameter(_currentNextMilestoneDate);
                    argPars[_tableInfo.NmdAppointmentId] = S.Parameter(_currentNmdAppointmentId);
                    argPars[_tableInfo.ActiveErpLinks] = S.Parameter(_currentActiveErpLinks);
                    argPars[_tableInfo.EventId] = S.Parameter(_currentEventId);
                    argPars[_tableInfo.StartDate] = S.Parameter(_currentStartDate);
                }
                else
                {
                    // An update locates the row by its key, so a changed ProjectId cannot be
                    // written this way. This throws instead of producing an update aimed at the
                    // wrong row.
                    if (_currentProjectId != _persistedProjectId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Project.ProjectId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Example: a loaded row whose Name changed from "Alpha" to "Beta", with
                    // nothing else changed, gives a single pair, Name set to a parameter holding
                    // "Beta".
                    if (_currentName != _persistedName)
                    {
                        argPars[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentProjectNumber != _persistedProjectNumber)
                    {
                        argPars[_tableInfo.ProjectNumber] = S.Parameter(_currentProjectNumber);
                    }
                    if (_currentTypeIdx != _persistedTypeIdx)
                    {
                        argPars[_tableInfo.TypeIdx] = S.Parameter(_currentTypeIdx);
                    }
                    if (_currentStatusIdx != _persistedStatusIdx)
                    {
                        argPars[_tableInfo.StatusIdx] = S.Parameter(_currentStatusIdx);
                    }
                    if (_currentAssociateId != _persistedAssociateId)
                    {
                        argPars[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    }
                    if (_currentTextId != _persistedTextId)
                    {
                        argPars[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        argPars[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        argPars[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        argPars[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        argPars[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUserdefId != _persistedUserdefId)
                    {
                        argPars[_tableInfo.UserdefId] = S.Parameter(_currentUserdefId);
                    }
                    if (_currentSoundEx != _persistedSoundEx)
                    {
                        argPars[_tableInfo.SoundEx] = S.Parameter(_currentSoundEx);
                    }
                    if (_currentSource != _persistedSource)
                    {
                        argPars[_tableInfo.Source] = S.Parameter(_currentSource, true);
                    }
                    if (_currentUserdef2Id != _persistedUserdef2Id)
                    {
                        argPars[_tableInfo.Userdef2Id] = S.Parameter(_currentUserdef2Id);
                    }
                    if (_currentPostitTextId != _persistedPostitTextId)
                    {
                        argPars[_tableInfo.PostitTextId] = S.Parameter(_currentPostitTextId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        argPars[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentGroupId != _persistedGroupId)
                    {
                        argPars[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }
                    if (_currentTzLocationId != _persistedTzLocationId)
                    {
                        argPars[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);
                    }
                    if (_currentActiveLinks != _persistedActiveLinks)
                    {
                        // ActiveLinks is sent whenever it changed, even though its setter demanded
                        // no write right for that change.
                        argPars[_tableInfo.ActiveLinks] = S.Parameter(_currentActiveLinks);
                    }
                    if (_currentDone != _persistedDone)
                    {
                        argPars[_tableInfo.Done] = S.Parameter(_currentDone, true);
                    }
                    if (_currentEndDate != _persistedEndDate)
                    {
                        argPars[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
                    }
                    if (_currentNextMilestoneDate != _persistedNextMilestoneDate)
                    {
                        argPars[_tableInfo.NextMilestoneDate] = S.Parameter(_currentNextMilestoneDate);
                    }
                    if (_currentNmdAppointmentId != _persistedNmdAppointmentId)
                    {
                        argPars[_tableInfo.NmdAppointmentId] = S.Parameter(_currentNmdAppointmentId);
                    }
                    if (_currentActiveErpLinks != _persistedActiveErpLinks)
                    {
                        argPars[_tableInfo.ActiveErpLinks] = S.Parameter(_currentActiveErpLinks);
                    }
                    if (_currentEventId != _persistedEventId)
                    {
                        argPars[_tableInfo.EventId] = S.Parameter(_currentEventId);
                    }
                    if (_currentStartDate != _persistedStartDate)
                    {
                        argPars[_tableInfo.StartDate] = S.Parameter(_currentStartDate);
                    }
                }
                return argPars;
            }
        }

        /// <summary>
        /// Read-only and has no rights check. It changes only through loading, SetRowAsNew,
        /// SetPrimaryKey or IdxProjectId.UpdateRow.
        /// </summary>
        public virtual int ProjectId
        {
            get
            {
                // A fresh row reads 0 here, and a row after SetRowAsNew reads -1, until
                // SetPrimaryKey supplies the assigned key.
                return _currentProjectId;
            }
        }

        /// <summary>
        /// The same pattern applies to most columns below. While the row is saving, the getter
        /// returns the real value regardless of read rights, so that the save sees it. Otherwise, a
        /// user without read right gets the type's empty value.
        /// </summary>
        public virtual string Name
        {
            get
            {
                // Example: a user without read right on Name gets an empty string here and through
                // the indexer, and GetPersistedFieldValue also masks it. ToString, however, reads
                // _currentName and shows the real name.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }
                return _currentName;
            }
            set
            {
                // Setting the same value again demands no right and raises no event. Write right
                // is demanded only for an actual change, before the event fires.
                if (_currentName != value)
                {
                    _sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
                    // When the handlers run, _currentName still holds the old value, and the same
                    // value is passed to them as the third argument.
                    _onNameChange?.Invoke(this, _persistedName, _currentName, value);
                    // A null value is stored as it is given. IsDirty then sees it as different
                    // from a persisted empty name, and the save sends a null parameter.
                    _currentName = value;
                }
            }
        }

        public virtual string ProjectNumber
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ProjectNumber).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }
                return _currentProjectNumber;
            }
            set
            {
                if (_currentProjectNumber != value)
                {
                    _sentries.FieldRight(_tableInfo.ProjectNumber).DemandRight(EFieldRight.Write);
                    _onProjectNumberChange?.Invoke(this, _persistedProjectNumber, _currentProjectNumber, value);
                    _currentProjectNumber = value;
                }
            }
        }

        public virtual int TypeIdx
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TypeIdx).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentTypeIdx;
            }
            set
            {
                // Example: setting 3 when TypeIdx is already 3 returns at once, so a user without
                // write right can reassign an unchanged value without an error.
                if (_currentTypeIdx != value)
                {
                    _sentries.FieldRight(_tableInfo.TypeIdx).DemandRight(EFieldRight.Write);
                    _onTypeIdxChange?.Invoke(this, _persistedTypeIdx, _currentTypeIdx, value);
                    _currentTypeIdx = value;
                }
            }
        }

        public virtual int StatusIdx
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.StatusIdx).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentStatusIdx;
            }
            set
            {
                if (_currentStatusIdx != value)
                {
                    _sentries.FieldRight(_tableInfo.StatusIdx).DemandRight(EFieldRight.Write);
                    _onStatusIdxChange?.Invoke(this, _persistedStatusIdx, _currentStatusIdx, value);
                    _currentStatusIdx = value;
                }
            }
        }

        public virtual int AssociateId
        {
            get
            {
                // A masked 0 returned here is not the stored value. Code that reads it and writes
                // it back changes the associate to 0 and so also moves the group.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentAssociateId;
            }
            set
            {
                // Changing the associate also moves the project to that associate's default user
                // group, through the GroupId setter. Write right on GroupId is therefore demanded
                // too, and a user without it gets an error after AssociateId has already changed.
                if (_currentAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
                    _onAssociateIdChange?.Invoke(this, _persistedAssociateId, _currentAssociateId, value);
                    // The associate is stored before GroupId is set, so handlers of the GroupId
                    // change already see the new associate through _currentAssociateId.
                    _currentAssociateId = value;
                    // If the new associate's default group equals the current GroupId, the GroupId
                    // setter does nothing. In that case no GroupId right is demanded and no group
                    // event fires.
                    this.GroupId = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetDefaultUserGroup(value);
                    // Rights can depend on the owner and group, so cached rights are cleared after
                    // both have changed. Later checks then use the new owner.
                    _sentries.ClearRights();
                }
            }
        }

        public virtual int TextId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentTextId;
            }
            set
            {
                if (_currentTextId != value)
                {
                    _sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Write);
                    _onTextIdChange?.Invoke(this, _persistedTextId, _currentTextId, value);
                    _currentTextId = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentRegistered;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs only in Kind counts
                // as equal, so the old value and its Kind are kept.
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    _onRegisteredChange?.Invoke(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    _onRegisteredAssociateIdChange?.Invoke(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentUpdated;
            }
            set
            {
                // Within this class, Updated changes only through this setter, Validate, OnLoad
                // and Reset. Nothing here stamps it when the row is saved.
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    _onUpdatedChange?.Invoke(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    _onUpdatedAssociateIdChange?.Invoke(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual int UserdefId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentUserdefId;
            }
            set
            {
                if (_currentUserdefId != value)
                {
                    _sentries.FieldRight(_tableInfo.UserdefId).DemandRight(EFieldRight.Write);
                    _onUserdefIdChange?.Invoke(this, _persistedUserdefId, _currentUserdefId, value);
                    _currentUserdefId = value;
                }
            }
        }

        public virtual string SoundEx
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }
                return _currentSoundEx;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so a change of letter case alone
                // counts as a change and demands write right.
                if (_currentSoundEx != value)
                {
                    _sentries.FieldRight(_tableInfo.SoundEx).DemandRight(EFieldRight.Write);
                    _onSoundExChange?.Invoke(this, _persistedSoundEx, _currentSoundEx, value);
                    _currentSoundEx = value;
                }
            }
        }

        public virtual short Source
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentSource;
            }
            set
            {
                if (_currentSource != value)
                {
                    _sentries.FieldRight(_tableInfo.Source).DemandRight(EFieldRight.Write);
                    _onSourceChange?.Invoke(this, _persistedSource, _currentSource, value);
                    _currentSource = value;
                }
            }
        }

        public virtual int Userdef2Id
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentUserdef2Id;
            }
            set
            {
                if (_currentUserdef2Id != value)
                {
                    _sentries.FieldRight(_tableInfo.Userdef2Id).DemandRight(EFieldRight.Write);
                    _onUserdef2IdChange?.Invoke(this, _persistedUserdef2Id, _currentUserdef2Id, value);
                    _currentUserdef2Id = value;
                }
            }
        }

        public virtual int PostitTextId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentPostitTextId;
            }
            set
            {
                if (_currentPostitTextId != value)
                {
                    _sentries.FieldRight(_tableInfo.PostitTextId).DemandRight(EFieldRight.Write);
                    _onPostitTextIdChange?.Invoke(this, _persistedPostitTextId, _currentPostitTextId, value);
                    _currentPostitTextId = value;
                }
            }
        }

        public virtual short UpdatedCount
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentUpdatedCount;
            }
            set
            {
                // UpdatedCount is not incremented anywhere in this class. It changes only when a
                // caller, the indexer or the validator sets it.
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    _onUpdatedCountChange?.Invoke(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }

        public virtual int GroupId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentGroupId;
            }
            set
            {
                // Rights can depend on the group, so the cached rights are cleared after the
                // change.
                if (_currentGroupId != value)
                {
                    _sentries.FieldRight(_tableInfo.GroupId).DemandRight(EFieldRight.Write);
                    _onGroupIdChange?.Invoke(this, _persistedGroupId, _currentGroupId, value);
                    _currentGroupId = value;
                    _sentries.ClearRights();
                }
            }
        }

        public virtual int TzLocationId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentTzLocationId;
            }
            set
            {
                if (_currentTzLocationId != value)
                {
                    _sentries.FieldRight(_tableInfo.TzLocationId).DemandRight(EFieldRight.Write);
                    _onTzLocationIdChange?.Invoke(this, _persistedTzLocationId, _currentTzLocationId, value);
                    _currentTzLocationId = value;
                }
            }
        }

        /// <summary>
        /// ActiveLinks has no read or write rights check. Any caller can read and change it, unlike
        /// the columns above.
        /// </summary>
        public virtual uint ActiveLinks
        {
            get
            {
                return _currentActiveLinks;
            }
            set
            {
                // No right is demanded, so the event fires for every real change whatever rights
                // the user holds.
                if (_currentActiveLinks != value)
                {
                    _onActiveLinksChange?.Invoke(this, _persistedActiveLinks, _currentActiveLinks, value);
                    _currentActiveLinks = value;
                }
            }
        }

        public virtual short Done
        {
            get
            {
                // Done is a short, not a bool. Any short value, negative ones included, is stored
                // and sent as it is given.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentDone;
            }
            set
            {
                // Rights can depend on the done state, so the cached rights are cleared after a
                // change.
                if (_currentDone != value)
                {
                    _sentries.FieldRight(_tableInfo.Done).DemandRight(EFieldRight.Write);
                    _onDoneChange?.Invoke(this, _persistedDone, _currentDone, value);
                    _currentDone = value;
                    // The rights are cleared after the new value is stored, so the next check
                    // reads the new Done state. Checks made by change handlers during the
                    // assignment still use the rights held before.
                    _sentries.ClearRights();
                }
            }
        }

        public virtual DateTime EndDate
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentEndDate;
            }
            set
            {
                // No order against StartDate is checked. Any date, including DateTime.MinValue, is
                // accepted.
                if (_currentEndDate != value)
                {
                    _sentries.FieldRight(_tableInfo.EndDate).DemandRight(EFieldRight.Write);
                    _onEndDateChange?.Invoke(this, _persistedEndDate, _currentEndDate, value);
                    _currentEndDate = value;
                }
            }
        }

        public virtual DateTime NextMilestoneDate
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.NextMilestoneDate).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }
                return _currentNextMilestoneDate;
            }
            set
            {
                if (_currentNextMilestoneDate != value)
                {
                    _sentries.FieldRight(_tableInfo.NextMilestoneDate).DemandRight(EFieldRight.Write);
                    _onNextMilestoneDateChange?.Invoke(this, _persistedNextMilestoneDate, _currentNextMilestoneDate, value);
                    _currentNextMilestoneDate = value;
                }
            }
        }

        public virtual int NmdAppointmentId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.NmdAppointmentId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentNmdAppointmentId;
            }
            set
            {
                if (_currentNmdAppointmentId != value)
                {
                    _sentries.FieldRight(_tableInfo.NmdAppointmentId).DemandRight(EFieldRight.Write);
                    _onNmdAppointmentIdChange?.Invoke(this, _persistedNmdAppointmentId, _currentNmdAppointmentId, value);
                    _currentNmdAppointmentId = value;
                }
            }
        }

        public virtual int ActiveErpLinks
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read))
                {
                    return 0;
                }
                return _currentActiveErpLinks;
            }
            set
            {
                if (_currentActiveErpLinks != value)
                {
                    _sentries.FieldRight(_tableInfo.ActiveErpLinks).DemandRight(EFieldRight.Write);
                    _onActiveErpLinksChange?.Invoke(this, _persistedActiveErpLinks, _currentActiveErpLinks, value);
                    _currentActiveErpLinks = value;
                }
            }
        }

        /// <summary>
        /// EventId and StartDate, like ActiveLinks, bypass the field rights checks.
        /// </summary>
        public virtual int EventId
        {
            get
            {
                return _currentEventId;
            }
            set
            {
                if (_currentEventId != value)
                {
                    _onEventIdChange?.Invoke(this, _persistedEventId, _currentEventId, value);
                    _currentEventId = value;
                }
            }
        }

        public virtual DateTime StartDate
        {
            get
            {
                return _currentStartDate;
            }
            set
            {
                // With no rights check, a user without any field rights can still move StartDate,
                // and the change counts toward IsDirty and is sent on save.
                if (_currentStartDate != value)
                {
                    _onStartDateChange?.Invoke(this, _persistedStartDate, _currentStartDate, value);
                    _currentStartDate = value;
                }
            }
        }

        /// <summary>
        /// The public events forward to the protected event fields. Handlers get the row, the
        /// persisted value, the old current value and the new value.
        /// </summary>
        public event OnFieldChange<string> OnNameChange
        {
            // Handlers run in the order they were added whenever Name changes through its setter,
            // the indexer or InternalSetValue. Reset, OnLoad, OnSavedAsync and Validate change the
            // field without raising the event.
            add { this._onNameChange += value; }
            remove { this._onNameChange -= value; }
        }

        public event OnFieldChange<string> OnProjectNumberChange
        {
            add { this._onProjectNumberChange += value; }
            remove { this._onProjectNumberChange -= value; }
        }

        public event OnFieldChange<int> OnTypeIdxChange
        {
            add { this._onTypeIdxChange += value; }
            remove { this._onTypeIdxChange -= value; }
        }

        public event OnFieldChange<int> OnStatusIdxChange
        {
            add { this._onStatusIdxChange += value; }
            remove { this._onStatusIdxChange -= value; }
        }

        /// <summary>
        /// Within one AssociateId assignment, handlers here run before GroupId is updated, so any
        /// OnGroupIdChange handlers fire after them.
        /// </summary>
        public event OnFieldChange<int> OnAssociateIdChange
        {
            add { this._onAssociateIdChange += value; }
            remove { this._onAssociateIdChange -= value; }
        }

        public event OnFieldChange<int> OnTextIdChange
        {
            add { this._onTextIdChange += value; }
            remove { this._onTextIdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            add { this._onRegisteredChange += value; }
            remove { this._onRegisteredChange -= value; }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { this._onRegisteredAssociateIdChange += value; }
            remove { this._onRegisteredAssociateIdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add { this._onUpdatedChange += value; }
            remove { this._onUpdatedChange -= value; }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { this._onUpdatedAssociateIdChange += value; }
            remove { this._onUpdatedAssociateIdChange -= value; }
        }

        public event OnFieldChange<int> OnUserdefIdChange
        {
            add { this._onUserdefIdChange += value; }
            remove { this._onUserdefIdChange -= value; }
        }

        public event OnFieldChange<string> OnSoundExChange
        {
            add { this._onSoundExChange += value; }
            remove { this._onSoundExChange -= value; }
        }

        public event OnFieldChange<short> OnSourceChange
        {
            add { this._onSourceChange += value; }
            remove { this._onSourceChange -= value; }
        }

        public event OnFieldChange<int> OnUserdef2IdChange
        {
            add { this._onUserdef2IdChange += value; }
            remove { this._onUserdef2IdChange -= value; }
        }

        public event OnFieldChange<int> OnPostitTextIdChange
        {
            add { this._onPostitTextIdChange += value; }
            remove { this._onPostitTextIdChange -= value; }
        }

        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add { this._onUpdatedCountChange += value; }
            remove { this._onUpdatedCountChange -= value; }
        }

        /// <summary>
        /// This event is also raised when an AssociateId change moves the project to a different
        /// default group.
        /// </summary>
        public event OnFieldChange<int> OnGroupIdChange
        {
            add { this._onGroupIdChange += value; }
            remove { this._onGroupIdChange -= value; }
        }

        public event OnFieldChange<int> OnTzLocationIdChange
        {
            add { this._onTzLocationIdChange += value; }
            remove { this._onTzLocationIdChange -= value; }
        }

        public event OnFieldChange<uint> OnActiveLinksChange
        {
            add { this._onActiveLinksChange += value; }
            remove { this._onActiveLinksChange -= value; }
        }

        public event OnFieldChange<short> OnDoneChange
        {
            add { this._onDoneChange += value; }
            remove { this._onDoneChange -= value; }
        }

        public event OnFieldChange<DateTime> OnEndDateChange
        {
            add { this._onEndDateChange += value; }
            remove { this._onEndDateChange -= value; }
        }

        public event OnFieldChange<DateTime> OnNextMilestoneDateChange
        {
            add { this._onNextMilestoneDateChange += value; }
            remove { this._onNextMilestoneDateChange -= value; }
        }

        public event OnFieldChange<int> OnNmdAppointmentIdChange
        {
            add { this._onNmdAppointmentIdChange += value; }
            remove { this._onNmdAppointmentIdChange -= value; }
        }

        public event OnFieldChange<int> OnActiveErpLinksChange
        {
            add { this._onActiveErpLinksChange += value; }
            remove { this._onActiveErpLinksChange -= value; }
        }

        public event OnFieldChange<int> OnEventIdChange
        {
            add { this._onEventIdChange += value; }
            remove { this._onEventIdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnStartDateChange
        {
            add { this._onStartDateChange += value; }
            remove { this._onStartDateChange -= value; }
        }

        /// <summary>
        /// Discards all edits by copying persisted values back to current. IsDirty is false
        /// afterwards. Change events are not raised.
        /// </summary>
        protected override void Reset()
        {
            // Copying the id back turns a -1 left by SetRowAsNew into 0, but the row stays new
            // because the persisted id is also 0.
            _currentProjectId = _persistedProjectId;
            _currentName = _persistedName;
            _currentProjectNumber = _persistedProjectNumber;
            _currentTypeIdx = _persistedTypeIdx;
            _currentStatusIdx = _persistedStatusIdx;
            _currentAssociateId = _persistedAssociateId;
            _currentTextId = _persistedTextId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUserdefId = _persistedUserdefId;
            _currentSoundEx = _persistedSoundEx;
            _currentSource = _persistedSource;
            _currentUserdef2Id = _persistedUserdef2Id;
            _currentPostitTextId = _persistedPostitTextId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentGroupId = _persistedGroupId;
            _currentTzLocationId = _persistedTzLocationId;
            _currentActiveLinks = _persistedActiveLinks;
            _currentDone = _persistedDone;
            _currentEndDate = _persistedEndDate;
            _currentNextMilestoneDate = _persistedNextMilestoneDate;
            _currentNmdAppointmentId = _persistedNmdAppointmentId;
            _currentActiveErpLinks = _persistedActiveErpLinks;
            _currentEventId = _persistedEventId;
            _currentStartDate = _persistedStartDate;
        }

        /// <summary>
        /// The reader must give each column as its exact type. A DBNull or differently typed value
        /// throws InvalidCastException, and leaves the row partly loaded. Reset then makes the
        /// current values equal to the loaded ones.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // This cast throws InvalidCastException if the load is given a table info that is not
            // a ProjectTableInfo, and it does so before any value is read.
            this._tableInfo = (ProjectTableInfo)tableInfo;
            // The id is read first, so a reader whose ProjectId is not an int stops the load
            // before any other persisted field changes.
            _persistedProjectId = (int)reader[_tableInfo.ProjectId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedProjectNumber = (string)reader[_tableInfo.ProjectNumber];
            _persistedTypeIdx = (int)reader[_tableInfo.TypeIdx];
            _persistedStatusIdx = (int)reader[_tableInfo.StatusIdx];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedTextId = (int)reader[_tableInfo.TextId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUserdefId = (int)reader[_tableInfo.UserdefId];
            _persistedSoundEx = (string)reader[_tableInfo.SoundEx];
            // Source, UpdatedCount and Done are unboxed as short and ActiveLinks as uint. The
            // reader must box exactly those types, or the load throws partway through.
            _persistedSource = (short)reader[_tableInfo.Source];
            _persistedUserdef2Id = (int)reader[_tableInfo.Userdef2Id];
            _persistedPostitTextId = (int)reader[_tableInfo.PostitTextId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            _persistedTzLocationId = (int)reader[_tableInfo.TzLocationId];
            _persistedActiveLinks = (uint)reader[_tableInfo.ActiveLinks];
            _persistedDone = (short)reader[_tableInfo.Done];
            _persistedEndDate = (DateTime)reader[_tableInfo.EndDate];
            _persistedNextMilestoneDate = (DateTime)reader[_tableInfo.NextMilestoneDate];
            _persistedNmdAppointmentId = (int)reader[_tableInfo.NmdAppointmentId];
            _persistedActiveErpLinks = (int)reader[_tableInfo.ActiveErpLinks];
            _persistedEventId = (int)reader[_tableInfo.EventId];
            _persistedStartDate = (DateTime)reader[_tableInfo.StartDate];
            // Reset runs only after every column has been read, so a cast that fails leaves all
            // the current values as they were before the load.
            Reset();
        }

        /// <summary>
        /// Called with the key given to an inserted row. The persisted id is updated only in
        /// OnSavedAsync.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Example: an insert assigned key 57 gives a current id of 57 while the persisted id
            // stays 0. IsNew and IsDirty stay true until OnSavedAsync copies 57 over.
            _currentProjectId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // This adds nothing to the base save.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones, so
        /// the row is clean and no longer new. A failed save, or any other statement type, keeps
        /// the edits and the dirty state.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert
                    || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    // Example: after an insert with key 57, the persisted id becomes 57, IsNew
                    // turns false, and the next save builds an UPDATE holding only the columns
                    // changed since then.
                    _persistedProjectId = _currentProjectId;
                    _persistedName = _currentName;
                    _persistedProjectNumber = _currentProjectNumber;
                    _persistedTypeIdx = _currentTypeIdx;
                    _persistedStatusIdx = _currentStatusIdx;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedTextId = _currentTextId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUserdefId = _currentUserdefId;
                    _persistedSoundEx = _currentSoundEx;
                    _persistedSource = _currentSource;
                    _persistedUserdef2Id = _currentUserdef2Id;
                    _persistedPostitTextId = _currentPostitTextId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedGroupId = _currentGroupId;
                    _persistedTzLocationId = _currentTzLocationId;
                    _persistedActiveLinks = _currentActiveLinks;
                    _persistedDone = _currentDone;
                    _persistedEndDate = _currentEndDate;
                    _persistedNextMilestoneDate = _currentNextMilestoneDate;
                    _persistedNmdAppointmentId = _currentNmdAppointmentId;
                    _persistedActiveErpLinks = _currentActiveErpLinks;
                    _persistedEventId = _currentEventId;
                    _persistedStartDate = _currentStartDate;
                }
            }
            // Called last, so base handlers see the updated persisted values.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current value is passed by ref, so the validator can correct it in place. The field
        /// setters, rights checks and change events are bypassed for such corrections.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Only the current fields are passed, the id included. Any correction the validator
            // makes counts toward IsDirty and is sent by InnerFieldValuePairs.
            rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentProjectNumber, _tableInfo.ProjectNumber);
            rowValidator.ValidateField(ref _currentTypeIdx, _tableInfo.TypeIdx);
            rowValidator.ValidateField(ref _currentStatusIdx, _tableInfo.StatusIdx);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUserdefId, _tableInfo.UserdefId);
            rowValidator.ValidateField(ref _currentSoundEx, _tableInfo.SoundEx);
            rowValidator.ValidateField(ref _currentSource, _tableInfo.Source);
            rowValidator.ValidateField(ref _currentUserdef2Id, _tableInfo.Userdef2Id);
            rowValidator.ValidateField(ref _currentPostitTextId, _tableInfo.PostitTextId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentTzLocationId, _tableInfo.TzLocationId);
            rowValidator.ValidateField(ref _currentActiveLinks, _tableInfo.ActiveLinks);
            rowValidator.ValidateField(ref _currentDone, _tableInfo.Done);
            rowValidator.ValidateField(ref _currentEndDate, _tableInfo.EndDate);
            rowValidator.ValidateField(ref _currentNextMilestoneDate, _tableInfo.NextMilestoneDate);
            rowValidator.ValidateField(ref _currentNmdAppointmentId, _tableInfo.NmdAppointmentId);
            rowValidator.ValidateField(ref _currentActiveErpLinks, _tableInfo.ActiveErpLinks);
            rowValidator.ValidateField(ref _currentEventId, _tableInfo.EventId);
            rowValidator.ValidateField(ref _currentStartDate, _tableInfo.StartDate);
        }

        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync.
        /// </summary>
        public static ProjectRow GetFromCustomSearch(CustomSearch query)
        {
            // This uses the synchronous ToProjectRow, which creates the row with the search as its
            // index and calls RowLoad, blocking until the load returns.
            return query.ToProjectRow();
        }

        /// <summary>
        /// Base of all project indexes. It loads one row or a collection of rows matching the index
        /// restriction.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProjectRowIdxBase : IdxBase<ProjectTableInfo>
        {
            /// <summary>
            /// Converting an index to ProjectRow runs a full synchronous load. Example: ProjectRow
            /// r = new IdxProjectId(42); loads the row. A null index throws NullReferenceException
            /// here.
            /// </summary>
            public static implicit operator ProjectRow(ProjectRowIdxBase pThis)
            {
                return pThis.ToProjectRow();
            }

            /// <summary>
            /// Converting to the collection type likewise loads synchronously, through
            /// ToProjectRows with no handler factory.
            /// </summary>
            public static implicit operator ProjectRows(ProjectRowIdxBase pThis)
            {
                return pThis.ToProjectRows();
            }

            /// <summary>
            /// Every index starts from the shared project table info, so rows built through an
            /// index use that instance unless OnLoad replaces it.
            /// </summary>
            protected ProjectRowIdxBase()
                : base(TablesInfo.GetProjectTableInfo())
            {
            }

            /// <summary>
            /// Same instance as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProjectTableInfo ProjectTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            public async Task<ProjectRow> ToProjectRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler is passed through to the overload below.
                return await ToProjectRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The row is created with this index, so it uses this index's table info, and the
            /// handler, which may be null, is given to the load.
            /// </summary>
            public async Task<ProjectRow> ToProjectRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this index lets the constructor take the index's table info. A row made
                // this way skips the Sentries.AddLookup step that CreateNew performs.
                ProjectRow row = (ProjectRow)ClassFactory.Create(typeof(ProjectRow), this);
                // The handler is given to the load as it is, null included.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async Task<ProjectRows> ToProjectRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToProjectRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Loads all matching rows. The handler factory may be null.
            /// </summary>
            public async Task<ProjectRows> ToProjectRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                ProjectRows rows = new ProjectRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public ProjectRow ToProjectRow()
            {
                return this.ToProjectRow(null);
            }

            public ProjectRow ToProjectRow(ITableRowLoadHandler handler)
            {
                // The same steps as ToProjectRowAsync, but the load runs through RowLoad and
                // blocks until it is done.
                ProjectRow row = (ProjectRow)ClassFactory.Create(typeof(ProjectRow), this);
                row.RowLoad(handler);
                return row;
            }

            public ProjectRows ToProjectRows()
            {
                return this.ToProjectRows(null);
            }

            public ProjectRows ToProjectRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ProjectRows rows = new ProjectRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class ProjectRowIdx : ProjectRowIdxBase
        {
            protected ProjectRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxProjectId : ProjectRowIdx
        {
            /// <summary>
            /// The id is set only by the constructor, so each id needs its own index.
            /// </summary>
            private int _projectId;

            public IdxProjectId(int projectId)
            {
                _projectId = projectId;
            }

            /// <summary>
            /// Puts the requested id in the current ProjectId, so the row carries it even before
            /// the load fills the persisted values.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjectRow)baseRow)._currentProjectId = _projectId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Example: new IdxProjectId(42) gives a restriction of ProjectId equal to a
                    // parameter holding 42, on this index's table info, so the id is never put
                    // into the SQL text.
                    return TableInfo.ProjectId.Equal(S.Parameter(_projectId));
                }
            }
        }

        /// <summary>
        /// Index with a caller-built restriction and order. With no restriction set,
        /// InnerRestriction returns null.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjectRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Each search starts with its own empty order, which callers extend through
                // OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A search does not set a key on the row, so nothing is copied into it.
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
                    // This returns the same OrderBy instance that the public property hands out,
                    // so the ordering callers add to it is the one the query uses.
                    return _orderBy;
                }
            }

            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Setting this replaces anything built by RestrictionAnd or RestrictionOr.
                    // Setting null clears the restriction, so the index then has none.
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                // The OrderBy instance cannot be replaced, only extended through the object
                // returned here.
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call sets the restriction itself. Later calls combine it with the new one
            /// by AND. Calls are combined left to right, so mixing this with RestrictionOr groups
            /// by call order: A, then Or B, then And C gives (A or B) and C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    // If the first call passes null, the restriction simply stays null, and the
                    // next call is treated as the first again.
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// The first call sets the restriction. Later calls combine it with the new one by OR,
            /// in call order.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Example: RestrictionOr(A), then RestrictionAnd(B), then RestrictionOr(C)
                    // gives (A and B) or C, because each call wraps everything built before it.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
