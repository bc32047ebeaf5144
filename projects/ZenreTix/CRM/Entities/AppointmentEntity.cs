/*
 * Wraps one appointment row together with the rows and entities its foreign keys point to, and
 * loads, validates and saves them as one unit. An index class builds a query with a left outer
 * join per relation plus the publish and visibility joins. ToAppointmentAsync creates the entity,
 * the row loader calls OnRowLoad to fill the joined relations from one reader row, and OnRowLoaded
 * then subscribes to key changes so that a changed key outside a save drops the cached object.
 * Relations not loaded that way are fetched lazily by their getters, after a read-right check on
 * the key field. On save, GetRelatedNestedPersistAsync lists the main row and the cached objects,
 * OnPreIdUpdateAsync copies related keys into the row or writes -1 placeholders, and
 * OnIdUpdateAsync replaces those with the real ids.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SyncHelpers;
using ZenreTix.Util.Logging;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;
using ZenreTix.Exceptions;
using System.Threading;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Entities
{
    public partial class Appointment : EntityBase, IEntityUdefHelperContainer
    {
        #region Fields

        /// <summary>
        /// The main appointment row. The scalar properties read and write it directly, it is the
        /// first object in the save list, and IsNew, IsDeleted and IsMarkedForDelete all reflect
        /// its state.
        /// </summary>
        protected AppointmentRow _row;
        /// <summary>
        /// The index the entity was loaded through, or null when it was built from a bare row by
        /// CreateNew without an idx or by FromAppointmentRow. It supplies the joined table infos
        /// read by OnRowLoad and the publish and visibility table infos used by the helpers.
        /// </summary>
        protected AppointmentIdxBase _rowIdx;
        /// <summary>
        /// Appointments whose MotherId equals this appointment's id. It stays null until
        /// GetBookingMasterAsync or InitBookingMasterAsync fills it.
        /// </summary>
        protected AppointmentCollection _bookingMaster;
        /// <summary>
        /// Cached related objects. Each stays null until OnRowLoad, its getter or its setter fills
        /// it, and the change handler of its key resets it to null when that key changes outside a
        /// save.
        /// </summary>
        protected Project _project;
        /// <summary>
        /// Keyed by AssociateId and always taken from the associate cache rather than queried.
        /// </summary>
        protected AssociateRow _associate;
        protected Contact _contact;
        protected Person _invitedPerson;
        /// <summary>
        /// Backs the CreatedAssociate property and is keyed by the RegisteredAssociateId column.
        /// </summary>
        protected AssociateRow _createdAssociate;
        protected TaskRow _task;
        /// <summary>
        /// Backs DocTmpl and is keyed by the TaskIdx column, the same column that _task uses.
        /// </summary>
        protected DocTmplRow _docTmpl;
        /// <summary>
        /// Keyed by UserdefId. The UdefSmall getter adds the main row's sentries to it, so its
        /// field rights follow the appointment's.
        /// </summary>
        protected UDAppntSmallRow _udefSmall;
        protected RecurrenceRuleRow _recurrenceRule;
        /// <summary>
        /// Keyed by the AssignedBy column, which holds an associate id.
        /// </summary>
        protected AssociateRow _assignedBy;
        /// <summary>
        /// Keyed by Userdef2Id; it is the large counterpart of _udefSmall.
        /// </summary>
        protected UDAppntLargeRow _udefLarge;
        protected AssociateRow _updatedAssociate;
        /// <summary>
        /// The title, agenda and internal notes are three separate text rows, keyed by TextId,
        /// AgendaTextId and InternalNotesTextId. The id-update methods give each of them the same
        /// owner and text type.
        /// </summary>
        protected TextRow _appointmentText;
        protected TextRow _agenda;
        protected TextRow _internalNotes;
        /// <summary>
        /// Keyed by PersonId, separate from _invitedPerson, which is keyed by InvitedPersonId.
        /// </summary>
        protected Person _person;
        /// <summary>
        /// Keyed by PriorityIdx, which is matched against the priority table's PriorityId.
        /// </summary>
        protected PriorityRow _priority;
        /// <summary>
        /// Keyed by GroupIdx, which is matched against the user group table's UserGroupId.
        /// </summary>
        protected UserGroupRow _userGroup;

        #endregion Fields

        #region IEntityUdefHelper

        /// <summary>
        /// This IEntityUdefHelper property either returns null (the row has no Userdef AND Userdef2 fields) or a valid helper object 
        /// that gives easy access to the fields as well as any Userdef Deffinition objects.
        /// </summary>
        private EntityUdefHelper _udef;

        /// <summary>
        /// This IEntityUdefHelper property either returns null (the row has no Userdef AND Userdef2 fields) or a valid helper object 
        /// that gives easy access to the fields as well as any Userdef Deffinition objects.
        /// </summary>
        public EntityUdefHelper UdefHelper
        {
            // The helper is created only when both Userdef and Userdef2 fields are readable;
            // otherwise this returns null. A null result is not cached, so the rights are checked
            // again on each access.
            get
            {
                if (_udef == null && Row.Sentries.CanFieldDo(TableInfo.UserdefId, EFieldRight.Read) && Row.Sentries.CanFieldDo(TableInfo.Userdef2Id, EFieldRight.Read))
                {
                    _udef = new EntityUdefHelper(this);
                }
                return _udef;
            }
        }

        /// <summary>
        /// These explicit interface members forward to the public getters. They therefore return
        /// null when the user lacks the read right on UserdefId or Userdef2Id, and they may create
        /// a new user-defined row when the key is 0.
        /// </summary>
        TableRowBase IEntityUdefHelperContainer.UDefSmall { get { return UdefSmall; } }
        TableRowBase IEntityUdefHelperContainer.UDefLarge { get { return UdefLarge; } }

        #endregion IEntityUdefHelper

        #region Helpers

        /// <summary>
        /// Cached helper for extra fields, built over the main row on first access.
        /// </summary>
        private EntityExtraFieldsHelper _extra;
        public EntityExtraFieldsHelper ExtraFields
        {
            get
            {
                // This helper is created once, on first access, and then reused.
                _extra = (_extra ?? new EntityExtraFieldsHelper(Row));
                return _extra;
            }
        }

        private EntityCustomFieldsHelper _custom = null;
        public EntityCustomFieldsHelper CustomFields
        {
            get
            {
                // Created once, using ExtraFields and UdefHelper. If UdefHelper was null at that
                // moment because rights were missing, it stays null inside this helper.
                _custom = _custom ?? new EntityCustomFieldsHelper(Row, ExtraFields, UdefHelper);
                return _custom;
            }
        }

        /// <summary>
        /// Cached links helper, filled once by GetLinksHelperAsync.
        /// </summary>
        private ActivityLinksHelper _linksHelper;

        /// <summary>
        /// Blocking form of GetLinksHelperAsync. It waits on the task, so the first access performs
        /// the helper's creation synchronously.
        /// </summary>
        public ActivityLinksHelper LinksHelper => GetLinksHelperAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Created once and cached; later calls return the same instance.
        /// </summary>
        public async System.Threading.Tasks.Task<ActivityLinksHelper> GetLinksHelperAsync(CancellationToken cancellationToken = default)
        {
            // Once created here, the helper is included in the save list even when
            // lacyFetchIfNeeded is false, because GetAdditionalRelatedNestedPersistAsync checks
            // this field.
            if (_linksHelper == null)
                _linksHelper = await ActivityLinksHelper.CreateAsync(Row, Row, cancellationToken);
            return _linksHelper;
        }
        #region Publish/Visibility
        /// <summary>
        /// Cached publish helper. Its table info comes from the index when there is one, and from
        /// TablesInfo otherwise.
        /// </summary>
        private EntityPublishHelper _publishHelper;
        /// <summary>
        /// This property returns the Publish Helper object that handles the Publish details for the row. This object will always be valid.
        /// </summary>
        public EntityPublishHelper PublishHelper
        {
            get
            {
                // When no index object is present, as for CreateNew without an idx or
                // FromAppointmentRow, the default publish table info is used instead of the one
                // joined into the query.
                if (_publishHelper == null)
                {
                    if (_rowIdx == null)
                        _publishHelper = new EntityPublishHelper(TablesInfo.GetPublishTableInfo(), this, _row);
                    else
                        _publishHelper = new EntityPublishHelper(_rowIdx.PublishTableInfo, this, _row);
                }
                return _publishHelper;
            }
        }

        /// <summary>
        /// Cached visibility helper, with the same lifetime and fallback rules as _publishHelper.
        /// </summary>
        private EntityVisibleForHelper _visibleForHelper;
        /// <summary>
        /// This property returns the Visibility Helper object that handles the Visibility details for the row. This object will always be valid.
        /// </summary>
        public EntityVisibleForHelper VisibleForHelper
        {
            get
            {
                if (_visibleForHelper == null)
                {
                    // The same fallback as PublishHelper, here for the visibility table info.
                    if (_rowIdx == null)
                        _visibleForHelper = new EntityVisibleForHelper(TablesInfo.GetVisibleForTableInfo(), this, _row);
                    else
                        _visibleForHelper = new EntityVisibleForHelper(_rowIdx.VisibleForTableInfo, this, _row);
                }
                return _visibleForHelper;
            }
        }

        #endregion Publish/Visibility

        #endregion Helpers

        #region Defaults
        /// <summary>
        /// This method checks if each property has a custom default defined in the properties. If not, it sets a default value.
        /// </summary>

        public async System.Threading.Tasks.Task SetDefaultsAsync(ZenreTix.Data.TaskType type, CancellationToken cancellationToken = default)
        {
            // Uses the CreateNew strategy when the caller gives only a task type.
            await SetDefaultsAsync(type, Rows.DefaulterStrategy.CreateNew, cancellationToken);
        }
        /// <summary>
        /// This method checks if each property has a custom default defined in the properties. If not, it sets a default value.
        /// </summary>

        public async System.Threading.Tasks.Task SetDefaultsAsync(ZenreTix.Data.TaskType type, Rows.DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // All of the defaulting work happens in Defaulter, which receives this entity, the
            // task type and the strategy.
            await Defaulter.SetDefaultsAsync(this, type, strategy, cancellationToken);
        }

        /// <summary>
        /// Overload without a task type. It also uses the CreateNew strategy.
        /// </summary>
        public async System.Threading.Tasks.Task SetDefaultsAsync(CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(Rows.DefaulterStrategy.CreateNew, cancellationToken);
        }

        public async System.Threading.Tasks.Task SetDefaultsAsync(Rows.DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Calls Defaulter's overload without a task type, so any type-specific defaults are
            // not applied.
            await Defaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion Defaults
        #region TaskType
        /// <summary>
        /// Derived by the booking manager from the current row on every read. Nothing is cached, so
        /// the result follows later changes to the row.
        /// </summary>
        public BookingType BookingType
        {
            get
            {
                return ClassFactory.CreateRequired<IBookingManager>().GetBookingType(Row);
            }
        }

        #endregion TaskType
        #region Load handling

        /// <summary>
        /// Called as the last step of OnRowLoad, after every joined relation and both helpers have
        /// loaded; it does nothing here.
        /// </summary>
        private void OnRowLoadImplementation(SoDataReader reader, TableRowBase row)
        {
        }

        /// <summary>
        /// Called as the last step of OnRowLoaded, after the key handlers are attached and both
        /// helpers are notified; it does nothing here.
        /// </summary>
        private void OnRowLoadedImplementation()
        {
        }

        #endregion Load handling

        #region GetOtherRelatedObjects

        /// <summary>
        /// With lacyFetchIfNeeded set, all three helpers are created and included. Otherwise only
        /// the helpers already created are included. The visibility helper is the exception: it is
        /// always created for a new appointment, so its defaults are saved with the row.
        /// </summary>
        protected override async System.Threading.Tasks.Task GetAdditionalRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
        {
            // The base class adds its own objects first, and this method then appends the three
            // helpers.
            await base.GetAdditionalRelatedNestedPersistAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);

            if (lacyFetchIfNeeded)
            {
                // Forces the links helper to be created, so that it is saved even if nothing ever
                // accessed it.
                relatedObjects.Add(await GetLinksHelperAsync(cancellationToken));
                relatedObjects.Add(PublishHelper);
                relatedObjects.Add(VisibleForHelper);
            }
            else
            {
                // Only helpers that already exist are listed. On an untouched existing
                // appointment, this can leave the links helper out of the save.
                if (_linksHelper != null)
                    relatedObjects.Add(_linksHelper);
                // For an entity loaded through an index, OnRowLoad has already created both the
                // publish and the visibility helpers, so these checks include them.
                if (_publishHelper != null)
                    relatedObjects.Add(_publishHelper);
                // A new row always gets its visibility helper persisted, even if nothing touched
                // it.
                if (IsNew)
                    relatedObjects.Add(VisibleForHelper);
                else if (_visibleForHelper != null)
                    relatedObjects.Add(_visibleForHelper);
            }
        }

        #endregion GetOtherRelatedObjects

        #region ToString

        public override string ToString()
        {
            // The text parts are added only when at least one of them is loaded. A missing part
            // shows as an empty string around the " - " separator.
            if (_appointmentText != null || _agenda != null)
                return _row.ToString() + ": " + _appointmentText?.Text + " - " + _agenda?.Text;
            else
                return _row.ToString();
        }

        #endregion ToString
        #region Related Rows

        #region Interspecial Handling

        /// <summary>
        /// Looks up the row's AssociateId in the shared associate cache and converts the cached
        /// record to an AssociateRow. No query runs, and no save owner is set on the result.
        /// </summary>
        private void CreateRelatedAssociate()
        {
            _associate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CRM.Cache.AssociateCache>().GetAssociate(_row.AssociateId));
        }

        /// <summary>
        /// Assigning null does not clear the associate. It falls back to the current user's
        /// associate, for both the key and the cached row.
        /// </summary>
        private void OnSetRelatedAssociate(Rows.AssociateRow value)
        {
            if (value == null)
            {
                // The key is written before the cache. Writing the key can fire
                // OnAssociateIdChange, which clears _associate outside a save, so storing the row
                // afterwards keeps it.
                Row.AssociateId = ZenreTix.SoContext.CurrentPrincipal.GetAssociateId();
                _associate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CRM.Cache.AssociateCache>().GetAssociate(ZenreTix.SoContext.CurrentPrincipal.GetAssociateId()));
            }
            else
            {
                // Same order as above: the key change may clear the cache, and the chosen row is
                // stored after it.
                Row.AssociateId = value.AssociateId;
                _associate = value;
            }
        }
        /// <summary>
        /// Looks up RegisteredAssociateId in the associate cache, the same way
        /// CreateRelatedAssociate does.
        /// </summary>
        private void CreateRelatedCreatedAssociate()
        {
            _createdAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CRM.Cache.AssociateCache>().GetAssociate(_row.RegisteredAssociateId));
        }

        /// <summary>
        /// There is no null handling here; value must be non-null.
        /// </summary>
        private void OnSetRelatedCreatedAssociate(Rows.AssociateRow value)
        {
            // Key first and cache second, because the change handler for RegisteredAssociateId
            // clears _createdAssociate.
            _row.RegisteredAssociateId = value.AssociateId;
            _createdAssociate = value;
        }

        /// <summary>
        /// Looks up the associate id stored in the AssignedBy column through the associate cache.
        /// </summary>
        private void CreateRelatedAssignedBy()
        {
            _assignedBy = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CRM.Cache.AssociateCache>().GetAssociate(_row.AssignedBy));
        }

        /// <summary>
        /// As with Associate, assigning null selects the current user's associate.
        /// </summary>
        private void OnSetRelatedAssignedBy(Rows.AssociateRow value)
        {
            if (value == null)
            {
                // The current user's associate id becomes the key, and the matching cached
                // associate becomes the row.
                Row.AssignedBy = ZenreTix.SoContext.CurrentPrincipal.GetAssociateId();
                _assignedBy = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CRM.Cache.AssociateCache>().GetAssociate(ZenreTix.SoContext.CurrentPrincipal.GetAssociateId()));
            }
            else
            {
                Row.AssignedBy = value.AssociateId;
                _assignedBy = value;
            }
        }
        /// <summary>
        /// Looks up UpdatedAssociateId in the associate cache.
        /// </summary>
        private void CreateRelatedUpdatedAssociate()
        {
            _updatedAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CRM.Cache.AssociateCache>().GetAssociate(_row.UpdatedAssociateId));
        }

        private void OnSetRelatedUpdatedAssociate(Rows.AssociateRow value)
        {
            // Null is not mapped to the current user here, unlike in the Associate and AssignedBy
            // setters.
            _row.UpdatedAssociateId = value.AssociateId;
            _updatedAssociate = value;
        }
        #endregion Interspecial Handling
        #endregion Related Rows

        #region ForceEntityUpdate
        /// <summary>
        /// The row that the base class treats as the entity's own. ForceEntityUpdate and
        /// ValidateAsync both work on it.
        /// </summary>
        protected override Rows.TableRowBase MainRow
        {
            get { return _row; }
        }

        /// <summary>
        /// The updated time and the user are stamped with the sentry check switched off, so the
        /// stamp is written even when the user has no update right on these fields.
        /// </summary>
        protected override void ForceEntityUpdate()
        {
            using (_row.BeginIgnoreSentryCheck())
            {
                // The stamp uses local time from DateTime.Now, not UTC.
                _row.Updated = System.DateTime.Now;
                _row.UpdatedAssociateId = ZenreTix.SoContext.CurrentPrincipal.GetAssociateId();
            }
        }
        #endregion ForceEntityUpdate

        #region Validation
        /// <summary>
        /// Validates all rows and columns and returns validation errors as a Dictionary with the key being the domain format in normalized format (lowercase, trimmed)
        /// </summary>

        public override async System.Threading.Tasks.Task<Dictionary<string, string>> ValidateAsync(CancellationToken cancellationToken = default)
        {
            // Row-level validator results and the required-field checks are merged into a single
            // dictionary. Keys are normalized at the end, so entries that differ only by case or
            // spacing collapse into one.
            Dictionary<string, string> res = new Dictionary<string, string>();

            // The main row's validation result is collected first. The loaded text rows then add
            // their checks into this same validator object.
            Rows.RowValidator val = MainRow.Validate();
            // A text row that was never loaded or accessed is null and skipped here.
            _appointmentText?.Validate(val);
            _agenda?.Validate(val);
            _internalNotes?.Validate(val);
            // User-defined fields are validated only when UdefHelper has already been created;
            // this method does not create it.
            if (_udef != null)
                await _udef.ValidateAsync(res);

            // Required-field checks write into res using an empty key prefix for each row.
            ValidatorHelper.ValidateRequiredFields(MainRow, res, "");
            // These three calls may receive a null text row when that text was never loaded.
            ValidatorHelper.ValidateRequiredFields(_appointmentText, res, "");
            ValidatorHelper.ValidateRequiredFields(_agenda, res, "");
            ValidatorHelper.ValidateRequiredFields(_internalNotes, res, "");
            // The row validator's messages are copied into res only after all required-field
            // checks have run.
            ValidatorHelper.CopyRowValidatorToDict(val, res);
            res = ValidatorHelper.NormalizeKeys(res);
            return res;
        }
        #endregion Validation

        /// <summary>
        /// To do appointments start at 00:00 and last the default to do length in minutes.
        /// This method moves a to do that was given a time of day back to midnight and resets its end date.
        /// </summary>

        #region VerifyToDoDates

        public async System.Threading.Tasks.Task VerifyToDoDatesAsync(TaskType type, CancellationToken cancellationToken = default)
        {
            // Every appointment type other than a to-do returns without changes.
            if (type == TaskType.ToDo)
            {
                // Only a to-do with a time of day is changed. A to-do already at 00:00 keeps its
                // EndDate, even when that EndDate differs from the default length.
                if (DoBy.Hour != 0 || DoBy.Minute != 0)
                {
                    // The end date is derived from the truncated start. For example, DoBy 14:30 on
                    // a given day becomes 00:00 that day, and with the preference set to 30,
                    // EndDate becomes 00:30. If the preference is missing it reads as 0, which
                    // makes EndDate equal to DoBy.
                    DoBy = DoBy.Date;
                    // DoBy is set on the line above, so this reads the truncated value, not the
                    // original time.
                    EndDate = DoBy.AddMinutes(await SoPreference.GetIntAsync("Defaults", "DefaultAppointmentToDoLength", 0, cancellationToken));
                }
            }
        }
        #endregion VerifyToDoDates

        #region Construction

        /// <summary>
        /// Creates the entity before any row exists. ToAppointmentAsync uses this so that the row
        /// loader can call back into OnRowLoad before Initialize runs.
        /// </summary>
        protected Appointment(AppointmentIdxBase idx)
        {
            _rowIdx = idx;
        }

        /// <summary>
        /// This constructor assigns _rowIdx again after this(idx), then binds the row and registers
        /// this entity as its save owner.
        /// </summary>
        protected Appointment(AppointmentRow row, AppointmentIdxBase idx) : this(idx)
        {
            _rowIdx = idx;
            Initialize(row);
        }

        /// <summary>
        /// Binds the row and makes this entity its save owner. The key change handlers are not
        /// attached here; OnRowLoaded attaches them.
        /// </summary>
        private void Initialize(AppointmentRow row)
        {
            // Replaces any row that OnRowLoad adopted earlier with the row passed in.
            _row = row;
            _row.SetSaveOwner(this);
        }

        /// <summary>
        /// Wraps a brand-new row without an index, so PublishHelper and VisibleForHelper use the
        /// default table infos and no query runs.
        /// </summary>
        public static Appointment CreateNew()
        {
            return CreateNew(null);
        }

        /// <summary>
        /// With an idx, the helpers use that idx's publish and visibility table infos. The row is
        /// still new, and nothing is loaded.
        /// </summary>
        public static Appointment CreateNew(AppointmentIdxBase idx)
        {
            return new Appointment(AppointmentRow.CreateNew(), idx);
        }

        #endregion Construction

        #region Retrieval

        /// <summary>
        /// The synchronous forms of the retrievals and of SetDefaultsAsync, for the callers that are not async.
        /// </summary>
        public static Appointment GetFromCustomSearch(CustomSearch query) => GetFromCustomSearchAsync(query).GetAwaiter().GetResult();

        /// <summary>
        /// Blocks until the lookup by primary key completes.
        /// </summary>
        public static Appointment GetFromIdxAppointmentId(int appointmentId) => GetFromIdxAppointmentIdAsync(appointmentId).GetAwaiter().GetResult();

        public void SetDefaults() => SetDefaultsAsync().GetAwaiter().GetResult();

        public void SetDefaults(ZenreTix.Data.TaskType type) => SetDefaultsAsync(type).GetAwaiter().GetResult();

        public void SetDefaults(Rows.DefaulterStrategy strategy) => SetDefaultsAsync(strategy).GetAwaiter().GetResult();

        /// <summary>
        /// Runs a search the caller has built and returns the appointment it produces.
        /// </summary>
        public static async System.Threading.Tasks.Task<Appointment> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAppointmentAsync(cancellationToken);
        }

        /// <summary>
        /// Looks up by primary key through IdxAppointmentId. The query still carries every relation
        /// join that AppointmentIdxBase adds.
        /// </summary>
        public static async System.Threading.Tasks.Task<Appointment> GetFromIdxAppointmentIdAsync(int appointmentId, CancellationToken cancellationToken = default)
        {
            return await new IdxAppointmentId(appointmentId).ToAppointmentAsync(cancellationToken);
        }

        /// <summary>
        /// The arguments are forwarded in the order given here; the index class constructor then
        /// reorders them for the row index.
        /// </summary>
        public static async System.Threading.Tasks.Task<Appointment> GetFromIdxActiveDateMotherIdTypeDocumentIdAppointmentIdAssignedByAssociateIdProjectIdGroupIdxRegisteredRegisteredAssociateIdAsync(DateTime activeDate, int motherId, AppointmentType type, int documentId, int appointmentId, int assignedBy, int associateId, int projectId, int groupIdx, DateTime registered, int registeredAssociateId, CancellationToken cancellationToken = default)
        {
            return await new IdxActiveDateMotherIdTypeDocumentIdAppointmentIdAssignedByAssociateIdProjectIdGroupIdxRegisteredRegisteredAssociateId(activeDate, motherId, type, documentId, appointmentId, assignedBy, associateId, projectId, groupIdx, registered, registeredAssociateId).ToAppointmentAsync(cancellationToken);
        }

        /// <summary>
        /// The index class rearranges these four values into the row index's order: associateId,
        /// activeDate, motherId, appointmentId.
        /// </summary>
        public static async System.Threading.Tasks.Task<Appointment> GetFromIdxActiveDateAssociateIdAppointmentIdMotherIdAsync(DateTime activeDate, int associateId, int appointmentId, int motherId, CancellationToken cancellationToken = default)
        {
            return await new IdxActiveDateAssociateIdAppointmentIdMotherId(activeDate, associateId, appointmentId, motherId).ToAppointmentAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<Appointment> GetFromIdxAssociateIdGroupIdxActiveDateTypeRegisteredMotherIdAppointmentIdAssignedByStatusRegisteredAssociateIdAsync(int associateId, int groupIdx, DateTime activeDate, AppointmentType type, DateTime registered, int motherId, int appointmentId, int assignedBy, AppointmentStatus status, int registeredAssociateId, CancellationToken cancellationToken = default)
        {
            return await new IdxAssociateIdGroupIdxActiveDateTypeRegisteredMotherIdAppointmentIdAssignedByStatusRegisteredAssociateId(associateId, groupIdx, activeDate, type, registered, motherId, appointmentId, assignedBy, status, registeredAssociateId).ToAppointmentAsync(cancellationToken);
        }

        #endregion Retrieval

        #region Row loading

        /// <summary>
        /// Fills every joined relation from the same reader row that the index query produced. It
        /// relies on _rowIdx being set, because the relation table infos come from it. That holds
        /// for instances created through an index class, and a null idx here would throw. Every
        /// relation is built even when its join matched nothing; that case yields a row loaded from
        /// null columns.
        /// </summary>
        protected override void OnRowLoad(SoDataReader reader, TableRowBase row)
        {
            // Keeps an already loaded row. The passed row is adopted only when none exists yet or
            // the current one is still new.
            if (_row == null || _row.IsNew)
                _row = (AppointmentRow)row;

            // Each relation follows the same steps. A new row loads its columns from the reader
            // through that relation's own table info, is wrapped in an entity where one exists,
            // and is then claimed for saving by this appointment.
            ProjectRow projectRow = ProjectRow.CreateNew();
            projectRow.Load(reader, _rowIdx.ProjectRelationTableInfo);
            // Project, Contact and both Person relations are wrapped as entities, while the other
            // relations stay as bare rows.
            _project = Project.FromProjectRow(projectRow);
            _project.SetSaveOwner(this);

            ContactRow contactRow = ContactRow.CreateNew();
            contactRow.Load(reader, _rowIdx.ContactRelationTableInfo);
            _contact = Contact.FromContactRow(contactRow);
            _contact.SetSaveOwner(this);

            PersonRow invitedPersonRow = PersonRow.CreateNew();
            invitedPersonRow.Load(reader, _rowIdx.InvitedPersonRelationTableInfo);
            _invitedPerson = Person.FromPersonRow(invitedPersonRow);
            _invitedPerson.SetSaveOwner(this);

            // Task, user-defined, recurrence, text, priority and group rows are kept as rows and
            // loaded in place.
            _task = TaskRow.CreateNew();
            _task.Load(reader, _rowIdx.TaskRelationTableInfo);
            _task.SetSaveOwner(this);

            _udefSmall = UDAppntSmallRow.CreateNew();
            _udefSmall.Load(reader, _rowIdx.UdefSmallRelationTableInfo);
            _udefSmall.SetSaveOwner(this);

            _recurrenceRule = RecurrenceRuleRow.CreateNew();
            _recurrenceRule.Load(reader, _rowIdx.RecurrenceRuleRelationTableInfo);
            _recurrenceRule.SetSaveOwner(this);

            _udefLarge = UDAppntLargeRow.CreateNew();
            _udefLarge.Load(reader, _rowIdx.UdefLargeRelationTableInfo);
            _udefLarge.SetSaveOwner(this);

            _appointmentText = TextRow.CreateNew();
            _appointmentText.Load(reader, _rowIdx.AppointmentTextRelationTableInfo);
            _appointmentText.SetSaveOwner(this);

            _agenda = TextRow.CreateNew();
            _agenda.Load(reader, _rowIdx.AgendaRelationTableInfo);
            _agenda.SetSaveOwner(this);

            _internalNotes = TextRow.CreateNew();
            _internalNotes.Load(reader, _rowIdx.InternalNotesRelationTableInfo);
            _internalNotes.SetSaveOwner(this);

            // This is a second person, read through its own PersonTableInfo, so its columns do not
            // overlap those of the invited person.
            PersonRow personRow = PersonRow.CreateNew();
            personRow.Load(reader, _rowIdx.PersonRelationTableInfo);
            _person = Person.FromPersonRow(personRow);
            _person.SetSaveOwner(this);

            _priority = PriorityRow.CreateNew();
            _priority.Load(reader, _rowIdx.PriorityRelationTableInfo);
            _priority.SetSaveOwner(this);

            _userGroup = UserGroupRow.CreateNew();
            _userGroup.Load(reader, _rowIdx.UserGroupRelationTableInfo);
            _userGroup.SetSaveOwner(this);

            // The publish and visibility helpers read their own joined columns, which were added
            // by ModifyQuery in the index constructor, so they must see the same reader.
            PublishHelper.OnRowLoad(reader, row);
            VisibleForHelper.OnRowLoad(reader, row);
            OnRowLoadImplementation(reader, row);
        }

        /// <summary>
        /// Once the row is loaded, changing any foreign key drops the cached related object. The
        /// next getter access then fetches the object that matches the new key.
        /// </summary>
        protected override void OnRowLoaded()
        {
            // The handlers are attached only after OnRowLoad has filled the caches, so that later
            // key edits can drop the object that matches the old key.
            _row.OnProjectIdChange += _row_OnProjectIdChange;
            _row.OnAssociateIdChange += _row_OnAssociateIdChange;
            _row.OnContactIdChange += _row_OnContactIdChange;
            _row.OnInvitedPersonIdChange += _row_OnInvitedPersonIdChange;
            _row.OnRegisteredAssociateIdChange += _row_OnRegisteredAssociateIdChange;
            _row.OnTaskIdxChange += _row_OnTaskIdxChange;
            // UserdefId clears the small user-defined row and Userdef2Id clears the large one.
            // TaskIdx clears only _task.
            _row.OnUserdefIdChange += _row_OnUserdefIdChange;
            _row.OnRecurrenceRuleIdChange += _row_OnRecurrenceRuleIdChange;
            _row.OnAssignedByChange += _row_OnAssignedByChange;
            _row.OnUserdef2IdChange += _row_OnUserdef2IdChange;
            _row.OnUpdatedAssociateIdChange += _row_OnUpdatedAssociateIdChange;
            _row.OnTextIdChange += _row_OnTextIdChange;
            _row.OnAgendaTextIdChange += _row_OnAgendaTextIdChange;
            _row.OnInternalNotesTextIdChange += _row_OnInternalNotesTextIdChange;
            _row.OnPersonIdChange += _row_OnPersonIdChange;
            _row.OnPriorityIdxChange += _row_OnPriorityIdxChange;
            _row.OnGroupIdxChange += _row_OnGroupIdxChange;
            // The helpers are notified after the key handlers are attached.
            PublishHelper.OnRowLoaded();
            VisibleForHelper.OnRowLoaded();
            OnRowLoadedImplementation();
        }

        /// <summary>
        /// Changes made while saving come from OnPreIdUpdateAsync/OnIdUpdateAsync linking the keys.
        /// Clearing the cache then would drop the very object being saved, so the cache is kept.
        /// </summary>
        private void _row_OnProjectIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _project = null;
        }

        /// <summary>
        /// AssociateId backs the Associate property; the next read fetches from the associate cache
        /// again.
        /// </summary>
        private void _row_OnAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _associate = null;
        }

        private void _row_OnContactIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _contact = null;
        }

        private void _row_OnInvitedPersonIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _invitedPerson = null;
        }

        private void _row_OnRegisteredAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // RegisteredAssociateId backs the CreatedAssociate property.
            if (!IsSaving)
                _createdAssociate = null;
        }

        private void _row_OnTaskIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // The next Task read runs a new query for the changed TaskIdx.
            if (!IsSaving)
                _task = null;
        }

        private void _row_OnUserdefIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // UserdefId is the key of the small user-defined row.
            if (!IsSaving)
                _udefSmall = null;
        }

        private void _row_OnRecurrenceRuleIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _recurrenceRule = null;
        }

        private void _row_OnAssignedByChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // The AssignedBy column backs the AssignedBy property.
            if (!IsSaving)
                _assignedBy = null;
        }

        private void _row_OnUserdef2IdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Userdef2Id is the key of the large user-defined row.
            if (!IsSaving)
                _udefLarge = null;
        }

        private void _row_OnUpdatedAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _updatedAssociate = null;
        }

        private void _row_OnTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // TextId backs both AppointmentText and Title, so both see the reset.
            if (!IsSaving)
                _appointmentText = null;
        }

        private void _row_OnAgendaTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _agenda = null;
        }

        private void _row_OnInternalNotesTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _internalNotes = null;
        }

        private void _row_OnPersonIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // PersonId backs Person, not InvitedPerson.
            if (!IsSaving)
                _person = null;
        }

        private void _row_OnPriorityIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
                _priority = null;
        }

        private void _row_OnGroupIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // GroupIdx backs the UserGroup property.
            if (!IsSaving)
                _userGroup = null;
        }

        #endregion Row loading

        #region Row access

        /// <summary>
        /// Before Initialize runs, this holds whatever row OnRowLoad adopted, or null if OnRowLoad
        /// has not run.
        /// </summary>
        public AppointmentRow Row
        {
            get { return _row; }
        }

        /// <summary>
        /// Table info of the main row. The related getters and setters use it to check field rights
        /// on the foreign keys.
        /// </summary>
        public AppointmentTableInfo TableInfo
        {
            get { return _row.AppointmentTableInfo; }
        }

        #endregion Row access

        #region Properties

        /// <summary>
        /// Read-only: the id comes from saving the row, and it stays 0 while the row is new.
        /// </summary>
        public int AppointmentId
        {
            get { return Row.AppointmentId; }
        }

        /// <summary>
        /// This and the scalar properties below pass straight through to the main row, with no
        /// caching or conversion.
        /// </summary>
        public DateTime Registered
        {
            get { return Row.Registered; }
            set { Row.Registered = value; }
        }

        public DateTime Done
        {
            get { return Row.Done; }
            set { Row.Done = value; }
        }

        /// <summary>
        /// DoBy and EndDate are the two fields that VerifyToDoDatesAsync adjusts for to-do
        /// appointments.
        /// </summary>
        public DateTime DoBy
        {
            get { return Row.DoBy; }
            set { Row.DoBy = value; }
        }

        public short Leadtime
        {
            get { return Row.Leadtime; }
            set { Row.Leadtime = value; }
        }

        public AppointmentType Type
        {
            get { return Row.Type; }
            set { Row.Type = value; }
        }

        public AppointmentStatus Status
        {
            get { return Row.Status; }
            set { Row.Status = value; }
        }

        public AppointmentPrivate Private
        {
            get { return Row.Private; }
            set { Row.Private = value; }
        }

        public short Alarm
        {
            get { return Row.Alarm; }
            set { Row.Alarm = value; }
        }

        /// <summary>
        /// MotherId links a child appointment to its master. GetBookingMasterAsync finds children
        /// by it, and when it is set the text rows take it as their owner id.
        /// </summary>
        public int MotherId
        {
            get { return Row.MotherId; }
            set { Row.MotherId = value; }
        }

        public short ColorIndex
        {
            get { return Row.ColorIndex; }
            set { Row.ColorIndex = value; }
        }

        public DateTime ActiveDate
        {
            get { return Row.ActiveDate; }
            set { Row.ActiveDate = value; }
        }

        public DateTime EndDate
        {
            get { return Row.EndDate; }
            set { Row.EndDate = value; }
        }

        public short LagTime
        {
            get { return Row.LagTime; }
            set { Row.LagTime = value; }
        }

        public short Source
        {
            get { return Row.Source; }
            set { Row.Source = value; }
        }

        /// <summary>
        /// ForceEntityUpdate also writes this field, together with UpdatedAssociateId.
        /// </summary>
        public DateTime Updated
        {
            get { return Row.Updated; }
            set { Row.Updated = value; }
        }

        public short UpdatedCount
        {
            get { return Row.UpdatedCount; }
            set { Row.UpdatedCount = value; }
        }

        public uint ActiveLinks
        {
            get { return Row.ActiveLinks; }
            set { Row.ActiveLinks = value; }
        }

        public string Location
        {
            get { return Row.Location; }
            set { Row.Location = value; }
        }

        public AllDayEvent AlldayEvent
        {
            get { return Row.AlldayEvent; }
            set { Row.AlldayEvent = value; }
        }

        public FreeBusy FreeBusy
        {
            get { return Row.FreeBusy; }
            set { Row.FreeBusy = value; }
        }

        public short RejectCounter
        {
            get { return Row.RejectCounter; }
            set { Row.RejectCounter = value; }
        }

        public string RejectReason
        {
            get { return Row.RejectReason; }
            set { Row.RejectReason = value; }
        }

        public short HasAlarm
        {
            get { return Row.HasAlarm; }
            set { Row.HasAlarm = value; }
        }

        /// <summary>
        /// The entity property name differs in case from the row property JoinVideomeetUrl; both
        /// read and write the same field.
        /// </summary>
        public string JoinVideoMeetUrl
        {
            get { return Row.JoinVideomeetUrl; }
            set { Row.JoinVideomeetUrl = value; }
        }

        public DateTime OriginalStartDate
        {
            get { return Row.OriginalStartDate; }
            set { Row.OriginalStartDate = value; }
        }

        public int PreferredTZLocation
        {
            get { return Row.PreferredTZLocation; }
            set { Row.PreferredTZLocation = value; }
        }

        #endregion Properties

        #region Related Entities

        /// <summary>
        /// A new appointment gets an empty collection, because no child rows can point to an id
        /// that does not exist yet. Otherwise the children are loaded once by MotherId.
        /// </summary>
        public async System.Threading.Tasks.Task<AppointmentCollection> GetBookingMasterAsync(CancellationToken cancellationToken = default)
        {
            if (_bookingMaster == null)
            {
                if (IsNew)
                    _bookingMaster = AppointmentCollection.CreateNew();
                else
                    await InitBookingMasterAsync(cancellationToken);
                // Ownership is set for both branches, including the new empty collection.
                _bookingMaster.SetSaveOwner(this);
            }
            return _bookingMaster;
        }

        /// <summary>
        /// Calling this again runs a fresh query and replaces the cached collection.
        /// </summary>
        public async System.Threading.Tasks.Task InitBookingMasterAsync(CancellationToken cancellationToken = default)
        {
            AppointmentCollection.CustomSearch search = new AppointmentCollection.CustomSearch();
            // Loads every appointment whose MotherId is this appointment's id.
            search.Restriction = search.TableInfo.MotherId.Equal(S.Parameter(Row.AppointmentId));
            _bookingMaster = await AppointmentCollection.GetFromCustomSearchAsync(search, cancellationToken);
            _bookingMaster.SetSaveOwner(this);
        }

        /// <summary>
        /// When the field is not readable the getter returns null instead of throwing. A key of 0
        /// gives a new, empty project, not null. Reassigning moves save ownership: the new object
        /// is claimed and the old one released.
        /// </summary>
        public Project Project
        {
            get
            {
                // The read check runs on every access, before the cache is consulted. A cached
                // project is therefore hidden once the right is gone.
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.ProjectId, EFieldRight.Read))
                    return null;
                if (_project == null)
                {
                    // Key 0 gives a new, empty project. OnPreIdUpdateAsync links it only if it has
                    // been edited.
                    if (Row.ProjectId == 0)
                    {
                        _project = Project.CreateNew();
                    }
                    else
                    {
                        // Otherwise one query by ProjectId runs. The getter blocks on this
                        // synchronous search.
                        Project.CustomSearch search = new Project.CustomSearch();
                        search.Restriction = search.TableInfo.ProjectId.Equal(S.Parameter(Row.ProjectId));
                        _project = Project.GetFromCustomSearch(search);
                    }
                    _project.SetSaveOwner(this);
                }
                return _project;
            }
            set
            {
                if (value != null)
                {
                    // Setting a non-null value requires update rights on the foreign key field;
                    // null clears it without that check.
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.ProjectId).DemandRight(EFieldRight.Write);
                    value.SetSaveOwner(this);
                }
                // The previous project is released, so it is no longer saved with this
                // appointment.
                if (_project != null)
                    _project.SetSaveOwner(null);
                // Only the cache changes here; OnPreIdUpdateAsync copies the new project's id into
                // ProjectId during the save. Assigning null leaves ProjectId unchanged, so the
                // next read loads the project for that key again.
                _project = value;
            }
        }

        /// <summary>
        /// Associate rows are read from the associate cache, not queried.
        /// </summary>
        public AssociateRow Associate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.AssociateId, EFieldRight.Read))
                    return null;
                // The cached row is used until the key changes or the setter replaces it.
                if (_associate == null)
                    CreateRelatedAssociate();
                return _associate;
            }
            set
            {
                OnSetRelatedAssociate(value);
            }
        }

        public Contact Contact
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.ContactId, EFieldRight.Read))
                    return null;
                if (_contact == null)
                {
                    // Same scheme as Project: key 0 gives a new contact, otherwise one query by
                    // ContactId runs.
                    if (Row.ContactId == 0)
                    {
                        _contact = Contact.CreateNew();
                    }
                    else
                    {
                        Contact.CustomSearch search = new Contact.CustomSearch();
                        search.Restriction = search.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
                        _contact = Contact.GetFromCustomSearch(search);
                    }
                    _contact.SetSaveOwner(this);
                }
                return _contact;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.ContactId).DemandRight(EFieldRight.Write);
                    value.SetSaveOwner(this);
                }
                if (_contact != null)
                    _contact.SetSaveOwner(null);
                // As with Project, the ContactId column is updated only in OnPreIdUpdateAsync.
                _contact = value;
            }
        }

        public Person InvitedPerson
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.InvitedPersonId, EFieldRight.Read))
                    return null;
                if (_invitedPerson == null)
                {
                    // Key 0 gives a new person; otherwise the person table is searched by
                    // InvitedPersonId.
                    if (Row.InvitedPersonId == 0)
                    {
                        _invitedPerson = Person.CreateNew();
                    }
                    else
                    {
                        Person.CustomSearch search = new Person.CustomSearch();
                        search.Restriction = search.TableInfo.PersonId.Equal(S.Parameter(Row.InvitedPersonId));
                        _invitedPerson = Person.GetFromCustomSearch(search);
                    }
                    _invitedPerson.SetSaveOwner(this);
                }
                return _invitedPerson;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.InvitedPersonId).DemandRight(EFieldRight.Write);
                    value.SetSaveOwner(this);
                }
                if (_invitedPerson != null)
                    _invitedPerson.SetSaveOwner(null);
                _invitedPerson = value;
            }
        }

        public AssociateRow CreatedAssociate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.RegisteredAssociateId, EFieldRight.Read))
                    return null;
                // Filled from the associate cache by RegisteredAssociateId.
                if (_createdAssociate == null)
                    CreateRelatedCreatedAssociate();
                return _createdAssociate;
            }
            set
            {
                OnSetRelatedCreatedAssociate(value);
            }
        }

        public TaskRow Task
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.TaskIdx, EFieldRight.Read))
                    return null;
                if (_task == null)
                {
                    // Key 0 yields a new, empty task row, which is linked only if it is edited
                    // before the save.
                    if (Row.TaskIdx == 0)
                    {
                        _task = TaskRow.CreateNew();
                    }
                    else
                    {
                        TaskRow.CustomSearch search = new TaskRow.CustomSearch();
                        // TaskIdx is matched against the task table's TaskId.
                        search.Restriction = search.TableInfo.TaskId.Equal(S.Parameter(Row.TaskIdx));
                        _task = TaskRow.GetFromCustomSearch(search);
                    }
                    _task.SetSaveOwner(this);
                }
                return _task;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.TaskIdx).DemandRight(EFieldRight.Write);
                    // The related row also inherits the appointment's sentries, so its field
                    // rights follow those of the appointment.
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_task != null)
                    _task.SetSaveOwner(null);
                _task = value;
            }
        }

        /// <summary>
        /// This shares TaskIdx with Task: the same key is used for the rights check and looked up
        /// as a DocTmplId. The field does not appear in OnRowLoad or in the key linking during
        /// save.
        /// </summary>
        public DocTmplRow DocTmpl
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.TaskIdx, EFieldRight.Read))
                    return null;
                if (_docTmpl == null)
                {
                    if (Row.TaskIdx == 0)
                    {
                        _docTmpl = DocTmplRow.CreateNew();
                    }
                    else
                    {
                        DocTmplRow.CustomSearch search = new DocTmplRow.CustomSearch();
                        search.Restriction = search.TableInfo.DocTmplId.Equal(S.Parameter(Row.TaskIdx));
                        _docTmpl = DocTmplRow.GetFromCustomSearch(search);
                    }
                    _docTmpl.SetSaveOwner(this);
                }
                return _docTmpl;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.TaskIdx).DemandRight(EFieldRight.Write);
                    // As with Task, the main row's sentries are added to the assigned row before
                    // it is claimed.
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_docTmpl != null)
                    _docTmpl.SetSaveOwner(null);
                _docTmpl = value;
            }
        }

        public UDAppntSmallRow UdefSmall
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.UserdefId, EFieldRight.Read))
                    return null;
                if (_udefSmall == null)
                {
                    if (Row.UserdefId == 0)
                    {
                        _udefSmall = UDAppntSmallRow.CreateNew();
                        // A new user-defined row gets its sentry updated to the matching related
                        // table info, so rights checks work before the row is saved.
                        this.UpdateSentryRelatedTableInfoInstance<AppointmentTableInfo>(_row.Sentries, _udefSmall.TableInfo);
                    }
                    else
                    {
                        UDAppntSmallRow.CustomSearch search = new UDAppntSmallRow.CustomSearch();
                        search.Restriction = search.TableInfo.UdappntsmallId.Equal(S.Parameter(Row.UserdefId));
                        _udefSmall = UDAppntSmallRow.GetFromCustomSearch(search);
                    }
                    _udefSmall.SetSaveOwner(this);
                    // In both branches the main row's sentries are added after the save owner is
                    // set, so the user-defined row follows the appointment's rights.
                    _udefSmall.Sentries.Add(_row.Sentries);
                }
                return _udefSmall;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.UserdefId).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_udefSmall != null)
                    _udefSmall.SetSaveOwner(null);
                _udefSmall = value;
            }
        }

        /// <summary>
        /// The recurrence rule row is looked up by RecurrenceRuleId, the same column name in both
        /// tables.
        /// </summary>
        public RecurrenceRuleRow RecurrenceRule
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.RecurrenceRuleId, EFieldRight.Read))
                    return null;
                if (_recurrenceRule == null)
                {
                    if (Row.RecurrenceRuleId == 0)
                    {
                        _recurrenceRule = RecurrenceRuleRow.CreateNew();
                    }
                    else
                    {
                        RecurrenceRuleRow.CustomSearch search = new RecurrenceRuleRow.CustomSearch();
                        search.Restriction = search.TableInfo.RecurrenceRuleId.Equal(S.Parameter(Row.RecurrenceRuleId));
                        _recurrenceRule = RecurrenceRuleRow.GetFromCustomSearch(search);
                    }
                    _recurrenceRule.SetSaveOwner(this);
                }
                return _recurrenceRule;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.RecurrenceRuleId).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_recurrenceRule != null)
                    _recurrenceRule.SetSaveOwner(null);
                _recurrenceRule = value;
            }
        }

        public AssociateRow AssignedBy
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.AssignedBy, EFieldRight.Read))
                    return null;
                // Filled from the associate cache by the AssignedBy column.
                if (_assignedBy == null)
                    CreateRelatedAssignedBy();
                return _assignedBy;
            }
            set
            {
                OnSetRelatedAssignedBy(value);
            }
        }

        public UDAppntLargeRow UdefLarge
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.Userdef2Id, EFieldRight.Read))
                    return null;
                if (_udefLarge == null)
                {
                    // Mirrors UdefSmall for the Userdef2Id key, including the sentry update on a
                    // new row.
                    if (Row.Userdef2Id == 0)
                    {
                        _udefLarge = UDAppntLargeRow.CreateNew();
                        this.UpdateSentryRelatedTableInfoInstance<AppointmentTableInfo>(_row.Sentries, _udefLarge.TableInfo);
                    }
                    else
                    {
                        UDAppntLargeRow.CustomSearch search = new UDAppntLargeRow.CustomSearch();
                        search.Restriction = search.TableInfo.UdappntlargeId.Equal(S.Parameter(Row.Userdef2Id));
                        _udefLarge = UDAppntLargeRow.GetFromCustomSearch(search);
                    }
                    _udefLarge.SetSaveOwner(this);
                    _udefLarge.Sentries.Add(_row.Sentries);
                }
                return _udefLarge;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.Userdef2Id).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_udefLarge != null)
                    _udefLarge.SetSaveOwner(null);
                _udefLarge = value;
            }
        }

        public AssociateRow UpdatedAssociate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.UpdatedAssociateId, EFieldRight.Read))
                    return null;
                // Filled from the associate cache by UpdatedAssociateId.
                if (_updatedAssociate == null)
                    CreateRelatedUpdatedAssociate();
                return _updatedAssociate;
            }
            set
            {
                OnSetRelatedUpdatedAssociate(value);
            }
        }

        public TextRow AppointmentText
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.TextId, EFieldRight.Read))
                    return null;
                if (_appointmentText == null)
                {
                    // Key 0 gives a new text row. OnPreIdUpdateAsync stamps it with an owner and a
                    // type only once it has been edited.
                    if (Row.TextId == 0)
                    {
                        _appointmentText = TextRow.CreateNew();
                    }
                    else
                    {
                        TextRow.CustomSearch search = new TextRow.CustomSearch();
                        search.Restriction = search.TableInfo.TextId.Equal(S.Parameter(Row.TextId));
                        _appointmentText = TextRow.GetFromCustomSearch(search);
                    }
                    _appointmentText.SetSaveOwner(this);
                    // Text rows inherit the appointment's sentries, so their field rights follow
                    // the appointment.
                    _appointmentText.Sentries.Add(_row.Sentries);
                }
                return _appointmentText;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.TextId).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_appointmentText != null)
                    _appointmentText.SetSaveOwner(null);
                _appointmentText = value;
            }
        }

        /// <summary>
        /// Another name for AppointmentText; both read and write the same cached row.
        /// </summary>
        public TextRow Title
        {
            get { return AppointmentText; }
            set { AppointmentText = value; }
        }

        public TextRow Agenda
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.AgendaTextId, EFieldRight.Read))
                    return null;
                if (_agenda == null)
                {
                    if (Row.AgendaTextId == 0)
                    {
                        _agenda = TextRow.CreateNew();
                    }
                    else
                    {
                        TextRow.CustomSearch search = new TextRow.CustomSearch();
                        // Looked up in the text table by AgendaTextId.
                        search.Restriction = search.TableInfo.TextId.Equal(S.Parameter(Row.AgendaTextId));
                        _agenda = TextRow.GetFromCustomSearch(search);
                    }
                    _agenda.SetSaveOwner(this);
                    _agenda.Sentries.Add(_row.Sentries);
                }
                return _agenda;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.AgendaTextId).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_agenda != null)
                    _agenda.SetSaveOwner(null);
                _agenda = value;
            }
        }

        public TextRow InternalNotes
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.InternalNotesTextId, EFieldRight.Read))
                    return null;
                if (_internalNotes == null)
                {
                    if (Row.InternalNotesTextId == 0)
                    {
                        _internalNotes = TextRow.CreateNew();
                    }
                    else
                    {
                        TextRow.CustomSearch search = new TextRow.CustomSearch();
                        // Looked up in the text table by InternalNotesTextId.
                        search.Restriction = search.TableInfo.TextId.Equal(S.Parameter(Row.InternalNotesTextId));
                        _internalNotes = TextRow.GetFromCustomSearch(search);
                    }
                    _internalNotes.SetSaveOwner(this);
                    _internalNotes.Sentries.Add(_row.Sentries);
                }
                return _internalNotes;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.InternalNotesTextId).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_internalNotes != null)
                    _internalNotes.SetSaveOwner(null);
                _internalNotes = value;
            }
        }

        public Person Person
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.PersonId, EFieldRight.Read))
                    return null;
                if (_person == null)
                {
                    // Key 0 gives a new person; otherwise the person table is searched by
                    // PersonId.
                    if (Row.PersonId == 0)
                    {
                        _person = Person.CreateNew();
                    }
                    else
                    {
                        Person.CustomSearch search = new Person.CustomSearch();
                        search.Restriction = search.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
                        _person = Person.GetFromCustomSearch(search);
                    }
                    _person.SetSaveOwner(this);
                }
                return _person;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.PersonId).DemandRight(EFieldRight.Write);
                    value.SetSaveOwner(this);
                }
                if (_person != null)
                    _person.SetSaveOwner(null);
                _person = value;
            }
        }

        public PriorityRow Priority
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.PriorityIdx, EFieldRight.Read))
                    return null;
                if (_priority == null)
                {
                    if (Row.PriorityIdx == 0)
                    {
                        _priority = PriorityRow.CreateNew();
                    }
                    else
                    {
                        PriorityRow.CustomSearch search = new PriorityRow.CustomSearch();
                        // PriorityIdx is matched against the priority table's PriorityId.
                        search.Restriction = search.TableInfo.PriorityId.Equal(S.Parameter(Row.PriorityIdx));
                        _priority = PriorityRow.GetFromCustomSearch(search);
                    }
                    _priority.SetSaveOwner(this);
                }
                return _priority;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.PriorityIdx).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_priority != null)
                    _priority.SetSaveOwner(null);
                _priority = value;
            }
        }

        public UserGroupRow UserGroup
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.AppointmentTableInfo.GroupIdx, EFieldRight.Read))
                    return null;
                if (_userGroup == null)
                {
                    if (Row.GroupIdx == 0)
                    {
                        _userGroup = UserGroupRow.CreateNew();
                    }
                    else
                    {
                        UserGroupRow.CustomSearch search = new UserGroupRow.CustomSearch();
                        // GroupIdx is matched against the user group table's UserGroupId.
                        search.Restriction = search.TableInfo.UserGroupId.Equal(S.Parameter(Row.GroupIdx));
                        _userGroup = UserGroupRow.GetFromCustomSearch(search);
                    }
                    _userGroup.SetSaveOwner(this);
                }
                return _userGroup;
            }
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.AppointmentTableInfo.GroupIdx).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);
                    value.SetSaveOwner(this);
                }
                if (_userGroup != null)
                    _userGroup.SetSaveOwner(null);
                _userGroup = value;
            }
        }

        #endregion Related Entities

        #region Persistence

        /// <summary>
        /// The main row comes first, then only the related objects that have been loaded or
        /// assigned. Objects never touched are never saved.
        /// </summary>
        protected override async System.Threading.Tasks.Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
        {
            relatedObjects.Add(_row);
            // Children of the booking master are listed after the main row.
            if (_bookingMaster != null)
                relatedObjects.Add(_bookingMaster);
            if (_project != null)
                relatedObjects.Add(_project);
            if (_associate != null)
                relatedObjects.Add(_associate);
            if (_contact != null)
                relatedObjects.Add(_contact);
            if (_invitedPerson != null)
                relatedObjects.Add(_invitedPerson);
            if (_createdAssociate != null)
                relatedObjects.Add(_createdAssociate);
            if (_task != null)
                relatedObjects.Add(_task);
            if (_udefSmall != null)
                relatedObjects.Add(_udefSmall);
            if (_recurrenceRule != null)
                relatedObjects.Add(_recurrenceRule);
            if (_assignedBy != null)
                relatedObjects.Add(_assignedBy);
            if (_udefLarge != null)
                relatedObjects.Add(_udefLarge);
            if (_updatedAssociate != null)
                relatedObjects.Add(_updatedAssociate);
            if (_appointmentText != null)
                relatedObjects.Add(_appointmentText);
            if (_agenda != null)
                relatedObjects.Add(_agenda);
            if (_internalNotes != null)
                relatedObjects.Add(_internalNotes);
            if (_person != null)
                relatedObjects.Add(_person);
            if (_priority != null)
                relatedObjects.Add(_priority);
            if (_userGroup != null)
                relatedObjects.Add(_userGroup);
            await GetAdditionalRelatedNestedPersistViaBaseClassAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
        }

        /// <summary>
        /// Runs before ids are assigned. It copies each cached related object's key into the
        /// foreign key column. A related object that has no key yet but has changes writes -1, so
        /// the column is marked to be filled in once that object is saved. A related object with
        /// key 0 and no changes leaves the column as it is.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnPreIdUpdateAsync()
        {
            if (_project != null)
            {
                // A nonzero id is linked directly. A new, edited project writes -1 as the
                // placeholder. A new, untouched project leaves ProjectId unchanged.
                if (_project.Row.ProjectId != 0)
                    Row.ProjectId = _project.Row.ProjectId;
                else if (_project.Row.IsDirty)
                    Row.ProjectId = -1;
            }
            // Associate and other bare rows expose their id and dirty flag directly, while
            // entities such as Project go through Row.
            if (_associate != null)
            {
                if (_associate.AssociateId != 0)
                    Row.AssociateId = _associate.AssociateId;
                else if (_associate.IsDirty)
                    Row.AssociateId = -1;
            }
            if (_contact != null)
            {
                if (_contact.Row.ContactId != 0)
                    Row.ContactId = _contact.Row.ContactId;
                else if (_contact.Row.IsDirty)
                    Row.ContactId = -1;
            }
            if (_invitedPerson != null)
            {
                if (_invitedPerson.Row.PersonId != 0)
                    Row.InvitedPersonId = _invitedPerson.Row.PersonId;
                else if (_invitedPerson.Row.IsDirty)
                    Row.InvitedPersonId = -1;
            }
            if (_createdAssociate != null)
            {
                if (_createdAssociate.AssociateId != 0)
                    Row.RegisteredAssociateId = _createdAssociate.AssociateId;
                else if (_createdAssociate.IsDirty)
                    Row.RegisteredAssociateId = -1;
            }
            // Task linking uses the same three cases as Project: a real id, -1 for an edited new
            // row, or no change.
            if (_task != null)
            {
                if (_task.TaskId != 0)
                    Row.TaskIdx = _task.TaskId;
                else if (_task.IsDirty)
                    Row.TaskIdx = -1;
            }
            if (_udefSmall != null)
            {
                if (_udefSmall.UdappntsmallId != 0)
                    Row.UserdefId = _udefSmall.UdappntsmallId;
                else if (_udefSmall.IsDirty)
                    Row.UserdefId = -1;
            }
            if (_recurrenceRule != null)
            {
                if (_recurrenceRule.RecurrenceRuleId != 0)
                    Row.RecurrenceRuleId = _recurrenceRule.RecurrenceRuleId;
                else if (_recurrenceRule.IsDirty)
                    Row.RecurrenceRuleId = -1;
            }
            if (_assignedBy != null)
            {
                if (_assignedBy.AssociateId != 0)
                    Row.AssignedBy = _assignedBy.AssociateId;
                else if (_assignedBy.IsDirty)
                    Row.AssignedBy = -1;
            }
            if (_udefLarge != null)
            {
                if (_udefLarge.UdappntlargeId != 0)
                    Row.Userdef2Id = _udefLarge.UdappntlargeId;
                else if (_udefLarge.IsDirty)
                    Row.Userdef2Id = -1;
            }
            if (_updatedAssociate != null)
            {
                if (_updatedAssociate.AssociateId != 0)
                    Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
                else if (_updatedAssociate.IsDirty)
                    Row.UpdatedAssociateId = -1;
            }
            if (_appointmentText != null)
            {
                if (_appointmentText.TextId != 0)
                    Row.TextId = _appointmentText.TextId;
                else if (_appointmentText.IsDirty)
                    Row.TextId = -1;
                // A text row is stamped only when it has been edited or already exists; an
                // untouched new text row keeps its OwnerId and Type. The owner is the mother
                // appointment when MotherId is set, so the texts of a series or booking hang off
                // the master. Before the appointment has its id, OwnerId is set to -1 and is
                // overwritten in OnIdUpdateAsync.
                if (_appointmentText.IsDirty || !_appointmentText.IsNew)
                {
                    // AppointmentId is 0 on a new appointment, so the owner cannot be known yet
                    // and -1 is written.
                    if (Row.AppointmentId != 0)
                        _appointmentText.OwnerId = Row.MotherId != 0 ? Row.MotherId : Row.AppointmentId;
                    else
                        _appointmentText.OwnerId = -1;
                    _appointmentText.Type = TextType.AppointmentText;
                }
            }
            if (_agenda != null)
            {
                if (_agenda.TextId != 0)
                    Row.AgendaTextId = _agenda.TextId;
                else if (_agenda.IsDirty)
                    Row.AgendaTextId = -1;
                // The agenda and the internal notes follow the same owner and type rule as the
                // title text.
                if (_agenda.IsDirty || !_agenda.IsNew)
                {
                    if (Row.AppointmentId != 0)
                        _agenda.OwnerId = Row.MotherId != 0 ? Row.MotherId : Row.AppointmentId;
                    else
                        _agenda.OwnerId = -1;
                    // All three text rows are stamped as TextType.AppointmentText, the agenda and
                    // the notes included.
                    _agenda.Type = TextType.AppointmentText;
                }
            }
            if (_internalNotes != null)
            {
                if (_internalNotes.TextId != 0)
                    Row.InternalNotesTextId = _internalNotes.TextId;
                else if (_internalNotes.IsDirty)
                    Row.InternalNotesTextId = -1;
                if (_internalNotes.IsDirty || !_internalNotes.IsNew)
                {
                    if (Row.AppointmentId != 0)
                        _internalNotes.OwnerId = Row.MotherId != 0 ? Row.MotherId : Row.AppointmentId;
                    else
                        _internalNotes.OwnerId = -1;
                    _internalNotes.Type = TextType.AppointmentText;
                }
            }
            if (_person != null)
            {
                if (_person.Row.PersonId != 0)
                    Row.PersonId = _person.Row.PersonId;
                else if (_person.Row.IsDirty)
                    Row.PersonId = -1;
            }
            if (_priority != null)
            {
                if (_priority.PriorityId != 0)
                    Row.PriorityIdx = _priority.PriorityId;
                else if (_priority.IsDirty)
                    Row.PriorityIdx = -1;
            }
            if (_userGroup != null)
            {
                if (_userGroup.UserGroupId != 0)
                    Row.GroupIdx = _userGroup.UserGroupId;
                else if (_userGroup.IsDirty)
                    Row.GroupIdx = -1;
            }
            // The base step runs after all keys and text owners have been set.
            await base.OnPreIdUpdateAsync();
        }

        /// <summary>
        /// Runs after the related objects have their real ids. Any foreign key that is nonzero,
        /// including a -1 placeholder, is replaced with the related object's id. A column left at 0
        /// stays unlinked.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnIdUpdateAsync()
        {
            // Example: a new project edited before the save left ProjectId at -1. After the
            // project is saved with id 77, this sets ProjectId to 77. A new, untouched project
            // left ProjectId at 0, so it stays unlinked.
            if (_project != null && Row.ProjectId != 0)
                Row.ProjectId = _project.Row.ProjectId;
            if (_associate != null && Row.AssociateId != 0)
                Row.AssociateId = _associate.AssociateId;
            if (_contact != null && Row.ContactId != 0)
                Row.ContactId = _contact.Row.ContactId;
            if (_invitedPerson != null && Row.InvitedPersonId != 0)
                Row.InvitedPersonId = _invitedPerson.Row.PersonId;
            if (_createdAssociate != null && Row.RegisteredAssociateId != 0)
                Row.RegisteredAssociateId = _createdAssociate.AssociateId;
            if (_task != null && Row.TaskIdx != 0)
                Row.TaskIdx = _task.TaskId;
            if (_udefSmall != null && Row.UserdefId != 0)
                Row.UserdefId = _udefSmall.UdappntsmallId;
            if (_recurrenceRule != null && Row.RecurrenceRuleId != 0)
                Row.RecurrenceRuleId = _recurrenceRule.RecurrenceRuleId;
            if (_assignedBy != null && Row.AssignedBy != 0)
                Row.AssignedBy = _assignedBy.AssociateId;
            if (_udefLarge != null && Row.Userdef2Id != 0)
                Row.Userdef2Id = _udefLarge.UdappntlargeId;
            if (_updatedAssociate != null && Row.UpdatedAssociateId != 0)
                Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
            if (_appointmentText != null)
            {
                // The text key is relinked first; the owner stamp below does not depend on it.
                if (Row.TextId != 0)
                    Row.TextId = _appointmentText.TextId;
                if (_appointmentText.IsDirty || !_appointmentText.IsNew)
                {
                    // Unlike OnPreIdUpdateAsync, this tests MotherId > 0, so a negative MotherId
                    // falls back to the appointment's own id. By now AppointmentId holds the saved
                    // value, for example MotherId 0 and AppointmentId 512 gives an OwnerId of 512.
                    _appointmentText.OwnerId = Row.MotherId > 0 ? Row.MotherId : Row.AppointmentId;
                    _appointmentText.Type = TextType.AppointmentText;
                }
            }
            if (_agenda != null)
            {
                if (Row.AgendaTextId != 0)
                    Row.AgendaTextId = _agenda.TextId;
                if (_agenda.IsDirty || !_agenda.IsNew)
                {
                    _agenda.OwnerId = Row.MotherId > 0 ? Row.MotherId : Row.AppointmentId;
                    _agenda.Type = TextType.AppointmentText;
                }
            }
            if (_internalNotes != null)
            {
                if (Row.InternalNotesTextId != 0)
                    Row.InternalNotesTextId = _internalNotes.TextId;
                if (_internalNotes.IsDirty || !_internalNotes.IsNew)
                {
                    _internalNotes.OwnerId = Row.MotherId > 0 ? Row.MotherId : Row.AppointmentId;
                    _internalNotes.Type = TextType.AppointmentText;
                }
            }
            if (_person != null && Row.PersonId != 0)
                Row.PersonId = _person.Row.PersonId;
            if (_priority != null && Row.PriorityIdx != 0)
                Row.PriorityIdx = _priority.PriorityId;
            if (_userGroup != null && Row.GroupIdx != 0)
                Row.GroupIdx = _userGroup.UserGroupId;
            // The base step runs after the keys and the text owners have been updated.
            await base.OnIdUpdateAsync();
        }

        /// <summary>
        /// Deletes only the main row; the related objects are not deleted by this call.
        /// </summary>
        public override async System.Threading.Tasks.Task DeleteAsync()
        {
            await _row.DeleteAsync();
        }

        protected virtual void OnPreSaveMe()
        {
        }

        protected virtual void OnPostSaveMe()
        {
        }

        /// <summary>
        /// The deleted state is that of the main row alone.
        /// </summary>
        public override bool IsDeleted
        {
            get { return _row.IsDeleted; }
        }

        /// <summary>
        /// The delete flag is passed to the related objects as well.
        /// </summary>
        public override bool IsMarkedForDelete
        {
            get { return Row.IsMarkedForDelete; }
            set
            {
                Row.IsMarkedForDelete = value;
                // The main row is marked before the flag is passed to the related objects.
                SetMarkedForDeleteOnRelatedObjects(value);
            }
        }

        /// <summary>
        /// The entity counts as new exactly when its main row is new. GetBookingMasterAsync and the
        /// helper save list depend on this.
        /// </summary>
        public override bool IsNew
        {
            get { return _row.IsNew; }
        }

        #endregion Persistence

        #region Conversion

        /// <summary>
        /// The explicit cast wraps the row without an index, like FromAppointmentRow(row).
        /// </summary>
        public static explicit operator Appointment(AppointmentRow row)
        {
            return FromAppointmentRow(row);
        }

        public static Appointment FromAppointmentRow(AppointmentRow row)
        {
            // Without an index there are no joined columns, so the related objects come only from
            // the lazy getters and setters.
            return new Appointment(row, null);
        }

        public static Appointment FromAppointmentRow(AppointmentRow row, AppointmentIdxBase idx)
        {
            return new Appointment(row, idx);
        }

        #endregion Conversion

        #region Index classes

        /// <summary>
        /// Builds the shared load query. Each relation is a left outer join, so appointments with
        /// missing related records are still returned. All columns of each joined table are added
        /// to the returned fields.
        /// </summary>
        public abstract class AppointmentIdxBase : EntityIdxBase<AppointmentTableInfo, AppointmentRow.AppointmentRowIdxBase>
        {
            /// <summary>
            /// Taken from the row index, so the joins and TableInfo use the same table info as the
            /// row query.
            /// </summary>
            private readonly AppointmentTableInfo _appointmentTableInfo;
            private readonly PublishTableInfo _publishTableInfo;
            private readonly VisibleForTableInfo _visibleForTableInfo;

            private void OnModifyQuery()
            {
            }

            private ZenreTix.Data.SQL.TableInfo[] TableInfos
            {
                get { return new ZenreTix.Data.SQL.TableInfo[0]; }
            }

            /// <summary>
            /// Each relation gets its own table info instance, and OnRowLoad reads the joined
            /// columns through these same instances.
            /// </summary>
            private readonly ProjectTableInfo _projectRelationTableInfo = TablesInfo.GetProjectTableInfo();
            private readonly ContactTableInfo _contactRelationTableInfo = TablesInfo.GetContactTableInfo();
            private readonly PersonTableInfo _invitedPersonRelationTableInfo = TablesInfo.GetPersonTableInfo();
            private readonly TaskTableInfo _taskRelationTableInfo = TablesInfo.GetTaskTableInfo();
            private readonly UDAppntSmallTableInfo _udefSmallRelationTableInfo = TablesInfo.GetUDAppntSmallTableInfo();
            private readonly RecurrenceRuleTableInfo _recurrenceRuleRelationTableInfo = TablesInfo.GetRecurrenceRuleTableInfo();
            private readonly UDAppntLargeTableInfo _udefLargeRelationTableInfo = TablesInfo.GetUDAppntLargeTableInfo();
            private readonly TextTableInfo _appointmentTextRelationTableInfo = TablesInfo.GetTextTableInfo();
            /// <summary>
            /// Three separate TextTableInfo instances are used, so that the title, agenda and notes
            /// joins read different text rows.
            /// </summary>
            private readonly TextTableInfo _agendaRelationTableInfo = TablesInfo.GetTextTableInfo();
            private readonly TextTableInfo _internalNotesRelationTableInfo = TablesInfo.GetTextTableInfo();
            /// <summary>
            /// A second PersonTableInfo, separate from the invited person's, used for the PersonId
            /// join.
            /// </summary>
            private readonly PersonTableInfo _personRelationTableInfo = TablesInfo.GetPersonTableInfo();
            private readonly PriorityTableInfo _priorityRelationTableInfo = TablesInfo.GetPriorityTableInfo();
            private readonly UserGroupTableInfo _userGroupRelationTableInfo = TablesInfo.GetUserGroupTableInfo();

            protected AppointmentIdxBase(AppointmentRow.AppointmentRowIdxBase idx) : base(idx)
            {
                // This must be set before the joins, because the TableInfo property used below
                // returns this field.
                _appointmentTableInfo = idx.TableInfo;
                List<Argument> returnFields = new List<Argument>();

                // Each join matches a foreign key column of the appointment to the related table's
                // key, and that table's columns are added to the return fields.
                idx.JoinRestriction.LeftOuterJoin(TableInfo.ProjectId.Equal(_projectRelationTableInfo.ProjectId));
                returnFields.AddRange(_projectRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.ContactId.Equal(_contactRelationTableInfo.ContactId));
                returnFields.AddRange(_contactRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.InvitedPersonId.Equal(_invitedPersonRelationTableInfo.PersonId));
                returnFields.AddRange(_invitedPersonRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.TaskIdx.Equal(_taskRelationTableInfo.TaskId));
                returnFields.AddRange(_taskRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.UserdefId.Equal(_udefSmallRelationTableInfo.UdappntsmallId));
                returnFields.AddRange(_udefSmallRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.RecurrenceRuleId.Equal(_recurrenceRuleRelationTableInfo.RecurrenceRuleId));
                returnFields.AddRange(_recurrenceRuleRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.Userdef2Id.Equal(_udefLargeRelationTableInfo.UdappntlargeId));
                returnFields.AddRange(_udefLargeRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.TextId.Equal(_appointmentTextRelationTableInfo.TextId));
                returnFields.AddRange(_appointmentTextRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.AgendaTextId.Equal(_agendaRelationTableInfo.TextId));
                returnFields.AddRange(_agendaRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.InternalNotesTextId.Equal(_internalNotesRelationTableInfo.TextId));
                returnFields.AddRange(_internalNotesRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.PersonId.Equal(_personRelationTableInfo.PersonId));
                returnFields.AddRange(_personRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.PriorityIdx.Equal(_priorityRelationTableInfo.PriorityId));
                returnFields.AddRange(_priorityRelationTableInfo.All);
                idx.JoinRestriction.LeftOuterJoin(TableInfo.GroupIdx.Equal(_userGroupRelationTableInfo.UserGroupId));
                returnFields.AddRange(_userGroupRelationTableInfo.All);

                // The publish and visibility joins are added after the relation joins. Their table
                // infos are kept for the helpers on the entity.
                idx.ReturnFields.Add(returnFields.ToArray());
                _publishTableInfo = EntityPublishHelper.ModifyQuery(idx);
                _visibleForTableInfo = EntityVisibleForHelper.ModifyQuery(idx);
                // OnModifyQuery runs last and does nothing here.
                OnModifyQuery();
            }

            public ProjectTableInfo ProjectRelationTableInfo
            {
                get { return _projectRelationTableInfo; }
            }

            public ContactTableInfo ContactRelationTableInfo
            {
                get { return _contactRelationTableInfo; }
            }

            public PersonTableInfo InvitedPersonRelationTableInfo
            {
                get { return _invitedPersonRelationTableInfo; }
            }

            public TaskTableInfo TaskRelationTableInfo
            {
                get { return _taskRelationTableInfo; }
            }

            public UDAppntSmallTableInfo UdefSmallRelationTableInfo
            {
                get { return _udefSmallRelationTableInfo; }
            }

            public RecurrenceRuleTableInfo RecurrenceRuleRelationTableInfo
            {
                get { return _recurrenceRuleRelationTableInfo; }
            }

            public UDAppntLargeTableInfo UdefLargeRelationTableInfo
            {
                get { return _udefLargeRelationTableInfo; }
            }

            public TextTableInfo AppointmentTextRelationTableInfo
            {
                get { return _appointmentTextRelationTableInfo; }
            }

            public TextTableInfo AgendaRelationTableInfo
            {
                get { return _agendaRelationTableInfo; }
            }

            public TextTableInfo InternalNotesRelationTableInfo
            {
                get { return _internalNotesRelationTableInfo; }
            }

            public PersonTableInfo PersonRelationTableInfo
            {
                get { return _personRelationTableInfo; }
            }

            public PriorityTableInfo PriorityRelationTableInfo
            {
                get { return _priorityRelationTableInfo; }
            }

            public UserGroupTableInfo UserGroupRelationTableInfo
            {
                get { return _userGroupRelationTableInfo; }
            }

            /// <summary>
            /// Overrides the base TableInfo with the row index's table info captured in the
            /// constructor.
            /// </summary>
            public override AppointmentTableInfo TableInfo
            {
                get { return _appointmentTableInfo; }
            }

            /// <summary>
            /// Table info returned by EntityPublishHelper.ModifyQuery; PublishHelper uses it when
            /// the entity has this index.
            /// </summary>
            public PublishTableInfo PublishTableInfo
            {
                get { return _publishTableInfo; }
            }

            public VisibleForTableInfo VisibleForTableInfo
            {
                get { return _visibleForTableInfo; }
            }
        }

        public abstract partial class AppointmentIdx : AppointmentIdxBase
        {
            protected AppointmentIdx(AppointmentRow.AppointmentRowIdx idx) : base(idx)
            {
            }

            /// <summary>
            /// The entity is created before the row is fetched so that it can be handed to the row
            /// loader as the owner. That loader calls OnRowLoad, and Initialize binds the returned
            /// row afterwards.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<Appointment> ToAppointmentAsync(CancellationToken cancellationToken = default)
            {
                // The entity is created with this index, so _rowIdx is set before the loader calls
                // OnRowLoad.
                Appointment retVal = new Appointment(this);
                AppointmentRow row = await RowIdx.ToAppointmentRowAsync(retVal, cancellationToken);
                // Binds the returned row, replacing any row OnRowLoad adopted, and makes this
                // entity its save owner.
                retVal.Initialize(row);
                return retVal;
            }

            /// <summary>
            /// The implicit operator that converts an Idx to an Appointment.
            /// Calling this operator is the same as calling ToAppointment()
            /// </summary>
            public static implicit operator Appointment(AppointmentIdx pThis)
            {
                // ToAppointment is the synchronous counterpart of ToAppointmentAsync, created by
                // the CreateSyncVersion attribute. The conversion blocks until the query
                // completes.
                return pThis.ToAppointment();
            }
        }

        /// <summary>
        /// Keeps the concrete row index typed, so that subclasses such as CustomSearch can reach
        /// its own members, for example Restriction.
        /// </summary>
        public abstract class AppointmentIdx<TIdx> : AppointmentIdx where TIdx : AppointmentRow.AppointmentRowIdx
        {
            private readonly TIdx _idx;

            protected AppointmentIdx(TIdx idx) : base(idx)
            {
                _idx = idx;
            }

            /// <summary>
            /// The typed row index that ToAppointmentAsync runs.
            /// </summary>
            public TIdx RowIdx
            {
                get { return _idx; }
            }
        }

        /// <summary>
        /// Single-key lookup: the appointment id is the only restriction, and the relation joins
        /// still apply.
        /// </summary>
        public sealed class IdxAppointmentId : AppointmentIdx<AppointmentRow.IdxAppointmentId>
        {
            public IdxAppointmentId(int appointmentId)
                : base(new AppointmentRow.IdxAppointmentId(appointmentId))
            {
            }
        }

        public sealed class IdxActiveDateMotherIdTypeDocumentIdAppointmentIdAssignedByAssociateIdProjectIdGroupIdxRegisteredRegisteredAssociateId : AppointmentIdx<AppointmentRow.IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegisteredRegisteredAssociateId>
        {
            /// <summary>
            /// The parameters are passed on in the row index's column order, which differs from the
            /// order in this class name.
            /// </summary>
            public IdxActiveDateMotherIdTypeDocumentIdAppointmentIdAssignedByAssociateIdProjectIdGroupIdxRegisteredRegisteredAssociateId(DateTime activeDate, int motherId, AppointmentType type, int documentId, int appointmentId, int assignedBy, int associateId, int projectId, int groupIdx, DateTime registered, int registeredAssociateId)
                : base(new AppointmentRow.IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegisteredRegisteredAssociateId(projectId, type, activeDate, documentId, associateId, groupIdx, motherId, assignedBy, appointmentId, registered, registeredAssociateId))
            {
            }
        }

        public sealed class IdxActiveDateAssociateIdAppointmentIdMotherId : AppointmentIdx<AppointmentRow.IdxAssociateIdActiveDateMotherIdAppointmentId>
        {
            public IdxActiveDateAssociateIdAppointmentIdMotherId(DateTime activeDate, int associateId, int appointmentId, int motherId)
                : base(new AppointmentRow.IdxAssociateIdActiveDateMotherIdAppointmentId(associateId, activeDate, motherId, appointmentId))
            {
            }
        }

        /// <summary>
        /// The arguments are reordered for the row index as motherId, status, activeDate,
        /// registeredAssociateId, registered, assignedBy, groupIdx, type, associateId,
        /// appointmentId.
        /// </summary>
        public sealed class IdxAssociateIdGroupIdxActiveDateTypeRegisteredMotherIdAppointmentIdAssignedByStatusRegisteredAssociateId : AppointmentIdx<AppointmentRow.IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateIdAppointmentId>
        {
            public IdxAssociateIdGroupIdxActiveDateTypeRegisteredMotherIdAppointmentIdAssignedByStatusRegisteredAssociateId(int associateId, int groupIdx, DateTime activeDate, AppointmentType type, DateTime registered, int motherId, int appointmentId, int assignedBy, AppointmentStatus status, int registeredAssociateId)
                : base(new AppointmentRow.IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateIdAppointmentId(motherId, status, activeDate, registeredAssociateId, registered, assignedBy, groupIdx, type, associateId, appointmentId))
            {
            }
        }

        /// <summary>
        /// Open search: the caller sets the restriction and adds to the ordering before running
        /// ToAppointmentAsync.
        /// </summary>
        public sealed class CustomSearch : AppointmentIdx<AppointmentRow.CustomSearch>
        {
            public CustomSearch() : base(new AppointmentRow.CustomSearch())
            {
            }

            /// <summary>
            /// Reads and writes the restriction on the row search itself, so both objects always
            /// see the same value.
            /// </summary>
            public Restriction Restriction
            {
                get { return RowIdx.Restriction; }
                set { RowIdx.Restriction = value; }
            }

            /// <summary>
            /// Get-only: the caller adds to the existing OrderBy object rather than replacing it.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return RowIdx.OrderBy; }
            }

            /// <summary>
            /// The first call sets the restriction; each later call combines it with the existing
            /// one using AND.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Example: RestrictionAnd(a) followed by RestrictionAnd(b) gives a.And(b), and a
                // third call with c gives (a AND b) AND c.
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.And(rightHandSide);
            }

            /// <summary>
            /// The first call sets the restriction; each later call combines it with the existing
            /// one using OR.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mixed calls nest from left to right: RestrictionAnd(a), then RestrictionOr(b),
                // then RestrictionAnd(c) gives (a OR b) AND c.
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.Or(rightHandSide);
            }
        }

        #endregion Index classes

        private enum RelationType
        {
            BookingMaster = 0,
            Project = 1,
            Associate = 2,
            Contact = 3,
            InvitedPerson = 4,
            CreatedAssociate = 5,
            Task = 6,
            UdefSmall = 7,
            RecurrenceRule = 8,
            AssignedBy = 9,
            UdefLarge = 10,
            UpdatedAssociate = 11,
            AppointmentText = 12,
            Person = 13,
            Priority = 14,
            UserGroup = 15,
        }
    }
}
