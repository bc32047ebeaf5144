/*
 * Maps one row of the Appointment table to an object that keeps two copies of every column: the
 * values last read or saved, held in the _persisted fields, and the values being edited, held in
 * the _current fields. Query classes nested in the row build an equality restriction from key
 * values, then load either one row or an AppointmentRows collection, creating each row through
 * ClassFactory with the query as its argument. Property reads and writes consult the field rights
 * held in _sentries, and each write raises a per-column change event before the new value is
 * stored. Saving relies on the two copies: IsNew and IsDirty compare them, InnerFieldValuePairs
 * sends every column for an insert or only the changed ones for an update, and OnSavedAsync copies
 * current into persisted after a successful insert or update. Static helpers at the end split an
 * AppointmentStatus into invitation, assignment and activity parts and put it back together.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>Represents a row in the Appointment table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class AppointmentRow : TableRowBase
    {
        /// <summary>
        /// Idx is the base class for query upon the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class AppointmentRowIdxBase : IdxBase<AppointmentTableInfo>
        {
            /// <summary>
            /// Lets a query stand wherever an AppointmentRow is expected. The conversion calls
            /// ToAppointmentRow, so an assignment such as AppointmentRow row = new
            /// IdxAppointmentId(42); runs the query and loads the row as part of the assignment
            /// itself, not later. A null query reference fails here on the member call with
            /// NullReferenceException.
            /// </summary>
            public static implicit operator AppointmentRow(AppointmentRowIdxBase pThis)
            {
                return pThis.ToAppointmentRow();
            }

            /// <summary>
            /// Works like the row conversion but yields the whole result set: the call goes to
            /// ToAppointmentRows, so assigning a query to an AppointmentRows variable loads every
            /// matching row at that point.
            /// </summary>
            public static implicit operator AppointmentRows(AppointmentRowIdxBase pThis)
            {
                return pThis.ToAppointmentRows();
            }

            /// <summary> Constructor</summary>
            protected AppointmentRowIdxBase()
                : base(TablesInfo.GetAppointmentTableInfo())
            {
            }

            /// <summary>Converts the result of the query to an AppointmentRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AppointmentRow> ToAppointmentRowAsync(CancellationToken cancellationToken = default)
            {
                // Delegates with a null handler, which the overload below documents as choosing
                // the standard row handler. The cancellation token is passed through unchanged.
                return await ToAppointmentRowAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an AppointmentRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            /// <param name="handler">The row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AppointmentRow> ToAppointmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row comes from ClassFactory rather than from new, with this query as the
                // single constructor argument. The AppointmentRow(AppointmentRowIdxBase)
                // constructor therefore runs and takes its table metadata from the query. The cast
                // requires the factory's object to be an AppointmentRow; any other type throws
                // InvalidCastException.
                AppointmentRow rowElement = (AppointmentRow)ClassFactory.Create(typeof(AppointmentRow), new object[] { this });
                // Loading happens only after construction, so the row already knows its query and
                // table when RowLoadAsync runs with the given handler and token.
                await rowElement.RowLoadAsync(handler, cancellationToken);
                // The object created above is returned after loading. This method has no separate
                // not-found result, so callers inspect the row itself, for example through IsNew.
                return rowElement;
            }

            /// <summary>Converts the result of the query to an AppointmentRows object (a collection).</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AppointmentRows> ToAppointmentRowsAsync(CancellationToken cancellationToken = default)
            {
                // Delegates with a null factory, which the overload below treats as choosing the
                // standard handler.
                return await ToAppointmentRowsAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an AppointmentRows object (a collection).</summary>
            /// <param name="tableRowHandlerFactory">Creates the row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AppointmentRows> ToAppointmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this query, just as a single row is, and it stays
                // empty until the RowsLoadAsync call that follows.
                AppointmentRows rowsElements = new AppointmentRows(this);
                await rowsElements.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rowsElements;
            }
        }

        /// <summary>Idx class for query upon the Appointment table.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class AppointmentRowIdx : AppointmentRowIdxBase
        {
            /// <summary> Constructor</summary>
            protected AppointmentRowIdx()
            {
            }
        }

        /// <summary>Query upon the Appointment table on AppointmentId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxAppointmentId : AppointmentRowIdx
        {
            /// <summary>
            /// The only key this query filters on. It feeds both InnerRestriction and UpdateRow, so
            /// the two always agree on the searched value.
            /// </summary>
            private readonly int _appointmentId;

            /// <summary> Constructor</summary>
            public IdxAppointmentId(int appointmentId)
            {
                _appointmentId = appointmentId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // The cast assumes that only rows of this table are handed in; a row of another
                // type throws InvalidCastException.
                AppointmentRow row = (AppointmentRow)baseRow;
                // Writes the backing field directly. AppointmentId has no setter, so no rights
                // check or change event is involved. Because _persistedAppointmentId is untouched,
                // a row starting at 0/0 and searched for 42 ends up with current 42 and persisted
                // 0: it is still new, yet it reports dirty.
                row._currentAppointmentId = _appointmentId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.AppointmentId.Equal(S.Parameter(_appointmentId));
        }

        /// <summary>Query upon the Appointment table on AssociateId, ActiveDate, MotherId, AppointmentId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxAssociateIdActiveDateMotherIdAppointmentId : AppointmentRowIdx
        {
            /// <summary>
            /// The four stored keys are the constructor arguments, in the same order. Every field
            /// is readonly, so they are fixed for the life of the query.
            /// </summary>
            private readonly int _associateId;
            private readonly DateTime _activeDate;
            private readonly int _motherId;
            private readonly int _appointmentId;

            /// <summary> Constructor</summary>
            public IdxAssociateIdActiveDateMotherIdAppointmentId(int associateId, DateTime activeDate, int motherId, int appointmentId)
            {
                _associateId = associateId;
                _activeDate = activeDate;
                _motherId = motherId;
                _appointmentId = appointmentId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Copies all four searched values into the row's current fields, in the order the
                // restriction tests them. The fields are written directly, so there are no rights
                // checks and no change events, and the persisted values stay as they were.
                AppointmentRow row = (AppointmentRow)baseRow;
                row._currentAssociateId = _associateId;
                row._currentActiveDate = _activeDate;
                row._currentMotherId = _motherId;
                row._currentAppointmentId = _appointmentId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.AssociateId.Equal(S.Parameter(_associateId)).And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate))).And(TableInfo.MotherId.Equal(S.Parameter(_motherId))).And(TableInfo.AppointmentId.Equal(S.Parameter(_appointmentId)));
        }

        /// <summary>Query upon the Appointment table on MotherId, Status, ActiveDate, RegisteredAssociateId, Registered, AssignedBy, GroupIdx, Type, AssociateId, AppointmentId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateIdAppointmentId : AppointmentRowIdx
        {
            /// <summary>
            /// Ten key values, one per column tested by the restriction. Status and Type are kept
            /// as their enum types and passed to S.Parameter as enums; InnerFieldValuePairs, by
            /// contrast, casts them to short.
            /// </summary>
            private readonly int _motherId;
            private readonly ZenreTix.Data.AppointmentStatus _status;
            private readonly DateTime _activeDate;
            private readonly int _registeredAssociateId;
            private readonly DateTime _registered;
            private readonly int _assignedBy;
            private readonly int _groupIdx;
            private readonly ZenreTix.Data.AppointmentType _type;
            private readonly int _associateId;
            private readonly int _appointmentId;

            /// <summary> Constructor</summary>
            public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateIdAppointmentId(int motherId, ZenreTix.Data.AppointmentStatus status, DateTime activeDate, int registeredAssociateId, DateTime registered, int assignedBy, int groupIdx, ZenreTix.Data.AppointmentType type, int associateId, int appointmentId)
            {
                // Arguments are stored exactly as given. No value is checked, so a DateTime such
                // as DateTime.MinValue becomes part of the equality test just like any other date.
                _motherId = motherId;
                _status = status;
                _activeDate = activeDate;
                _registeredAssociateId = registeredAssociateId;
                _registered = registered;
                _assignedBy = assignedBy;
                _groupIdx = groupIdx;
                _type = type;
                _associateId = associateId;
                _appointmentId = appointmentId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Sets the current value of each of the ten key columns on the created row. Nine
                // of these columns have public setters, but the fields are written directly, so
                // neither DemandRight nor the change events take part.
                AppointmentRow row = (AppointmentRow)baseRow;
                row._currentMotherId = _motherId;
                row._currentStatus = _status;
                row._currentActiveDate = _activeDate;
                row._currentRegisteredAssociateId = _registeredAssociateId;
                row._currentRegistered = _registered;
                row._currentAssignedBy = _assignedBy;
                row._currentGroupIdx = _groupIdx;
                row._currentType = _type;
                row._currentAssociateId = _associateId;
                row._currentAppointmentId = _appointmentId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.MotherId.Equal(S.Parameter(_motherId)).And(TableInfo.Status.Equal(S.Parameter(_status))).And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate))).And(TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId))).And(TableInfo.Registered.Equal(S.Parameter(_registered))).And(TableInfo.AssignedBy.Equal(S.Parameter(_assignedBy))).And(TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx))).And(TableInfo.Type.Equal(S.Parameter(_type))).And(TableInfo.AssociateId.Equal(S.Parameter(_associateId))).And(TableInfo.AppointmentId.Equal(S.Parameter(_appointmentId)));
        }

        /// <summary>Query upon the Appointment table on ProjectId, Type, ActiveDate, DocumentId, AssociateId, GroupIdx, MotherId, AssignedBy, AppointmentId, Registered, RegisteredAssociateId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegisteredRegisteredAssociateId : AppointmentRowIdx
        {
            /// <summary>
            /// Eleven keys, stored in the column order the restriction uses: ProjectId first and
            /// RegisteredAssociateId last.
            /// </summary>
            private readonly int _projectId;
            private readonly ZenreTix.Data.AppointmentType _type;
            private readonly DateTime _activeDate;
            private readonly int _documentId;
            private readonly int _associateId;
            private readonly int _groupIdx;
            private readonly int _motherId;
            private readonly int _assignedBy;
            private readonly int _appointmentId;
            private readonly DateTime _registered;
            private readonly int _registeredAssociateId;

            /// <summary> Constructor</summary>
            public IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegisteredRegisteredAssociateId(int projectId, ZenreTix.Data.AppointmentType type, DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId, int assignedBy, int appointmentId, DateTime registered, int registeredAssociateId)
            {
                _projectId = projectId;
                _type = type;
                _activeDate = activeDate;
                _documentId = documentId;
                _associateId = associateId;
                _groupIdx = groupIdx;
                _motherId = motherId;
                _assignedBy = assignedBy;
                _appointmentId = appointmentId;
                _registered = registered;
                _registeredAssociateId = registeredAssociateId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Follows the same pattern as the other key queries. Each searched value lands in
                // the matching _current field and _persisted is left alone, so the row compares as
                // dirty on every key whose searched value differs from the field's starting
                // default.
                AppointmentRow row = (AppointmentRow)baseRow;
                row._currentProjectId = _projectId;
                row._currentType = _type;
                row._currentActiveDate = _activeDate;
                row._currentDocumentId = _documentId;
                row._currentAssociateId = _associateId;
                row._currentGroupIdx = _groupIdx;
                row._currentMotherId = _motherId;
                row._currentAssignedBy = _assignedBy;
                row._currentAppointmentId = _appointmentId;
                row._currentRegistered = _registered;
                row._currentRegisteredAssociateId = _registeredAssociateId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.ProjectId.Equal(S.Parameter(_projectId)).And(TableInfo.Type.Equal(S.Parameter(_type))).And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate))).And(TableInfo.DocumentId.Equal(S.Parameter(_documentId))).And(TableInfo.AssociateId.Equal(S.Parameter(_associateId))).And(TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx))).And(TableInfo.MotherId.Equal(S.Parameter(_motherId))).And(TableInfo.AssignedBy.Equal(S.Parameter(_assignedBy))).And(TableInfo.AppointmentId.Equal(S.Parameter(_appointmentId))).And(TableInfo.Registered.Equal(S.Parameter(_registered))).And(TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId)));
        }

        /// <summary>Query upon the Appointment table.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AppointmentRowIdx
        {
            /// <summary>
            /// Starts as null and stays null until the Restriction setter, RestrictionAnd or
            /// RestrictionOr gives it a value. Until then InnerRestriction hands null to the base
            /// class.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once and never replaced. Callers change the sort by working on the object
            /// returned from OrderBy.
            /// </summary>
            private readonly OrderBy _orderBy;

            /// <summary> Constructor</summary>
            public CustomSearch()
            {
                // The order-by object comes from PrivateSelect.CreateOrderBy when the search is
                // constructed, so the OrderBy property returns this same instance for the whole
                // lifetime of the search.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>A custom search has no single key, so new rows keep their defaults.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => _restriction;

            /// <summary>Called by the base class to get the query OrderBy</summary>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>The restriction of the query</summary>
            public Restriction Restriction
            {
                get => _restriction;
                // Assigning replaces the whole restriction and discards anything built with
                // RestrictionAnd or RestrictionOr. Assigning null puts the search back in its
                // starting state.
                set => _restriction = value;
            }

            /// <summary>The order by of the query</summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>Perform an 'AND' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call simply adopts rightHandSide; each later call takes the whole
                // previous result as its left side. For example, RestrictionAnd(a), then
                // RestrictionOr(b), then RestrictionAnd(c) yields a.Or(b).And(c), built strictly
                // in call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>Perform an 'OR' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mirrors RestrictionAnd but combines with Or. If rightHandSide is null on the
                // first call, _restriction simply stays null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>Returns the CreateNew object of the AppointmentRow class.</summary>
        protected internal AppointmentRow(AppointmentRowIdxBase idx) : base(idx)
        {
            // A null query is allowed; the row then fetches the Appointment table metadata itself.
            // With a query, the row and the query share the query's TableInfo object.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetAppointmentTableInfo();

            // Registers a sentry for this table in _sentries. Every getter, setter and
            // persisted-value lookup below asks _sentries for field rights, so this registration
            // is already in place before any property can be used.
            _sentries.Add(Sentry.CreateSentry(_tableInfo));
        }

        /// <summary>Create a new AppointmentRow and sets it as a New row.</summary>
        public static AppointmentRow CreateNew()
        {
            // The row is obtained from ClassFactory by type alone, with no query. Nothing here
            // ties it to a search key, and the cast requires an AppointmentRow in return.
            return (AppointmentRow)ClassFactory.Create(typeof(AppointmentRow));
        }

        /// <summary>Load a persisted AppointmentRow from a from an SoDataReader. Useful in performance critical scenarios.</summary>
        public static AppointmentRow GetFromReader(SoDataReader reader, AppointmentTableInfo tableInfo)
        {
            // A fresh row is made before the reader is examined. A reader whose AppointmentId
            // value is null therefore still yields a row, just an unloaded one.
            AppointmentRow row = CreateNew();
            // The null test on the primary-key column decides between loading and returning the
            // fresh row. For example, a reader row with no AppointmentId value gives back a row
            // whose IsNew is true, because _persistedAppointmentId keeps its starting 0.
            if (reader[tableInfo.AppointmentId] != null)
            {
                // The caller's tableInfo is passed along with the reader, so the columns are
                // looked up through the metadata the caller supplies rather than the row's
                // default.
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>Load a persisted AppointmentRow from a CustomSearch query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AppointmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // A thin wrapper. The search's restriction and order decide which row comes back, and
            // the query is expected to match at most one row.
            return await query.ToAppointmentRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted AppointmentRow from a IdxAppointmentId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AppointmentRow> GetFromIdxAppointmentIdAsync(int appointmentId, CancellationToken cancellationToken = default)
        {
            // Builds a primary-key query and loads through it. For example,
            // GetFromIdxAppointmentIdAsync(42) searches for AppointmentId equal to 42 and returns
            // the resulting row.
            return await new IdxAppointmentId(appointmentId).ToAppointmentRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted AppointmentRow from a IdxAssociateIdActiveDateMotherIdAppointmentId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AppointmentRow> GetFromIdxAssociateIdActiveDateMotherIdAppointmentIdAsync(int associateId, DateTime activeDate, int motherId, int appointmentId, CancellationToken cancellationToken = default)
        {
            // All four values take part in the equality test and none is optional. A caller who
            // knows only some of them needs a CustomSearch instead.
            return await new IdxAssociateIdActiveDateMotherIdAppointmentId(associateId, activeDate, motherId, appointmentId).ToAppointmentRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted AppointmentRow from a IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateIdAppointmentId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AppointmentRow> GetFromIdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateIdAppointmentIdAsync(int motherId, ZenreTix.Data.AppointmentStatus status, DateTime activeDate, int registeredAssociateId, DateTime registered, int assignedBy, int groupIdx, ZenreTix.Data.AppointmentType type, int associateId, int appointmentId, CancellationToken cancellationToken = default)
        {
            // Every one of the ten arguments is tested for equality, so the row comes back loaded
            // only when it matches all ten at once.
            return await new IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateIdAppointmentId(motherId, status, activeDate, registeredAssociateId, registered, assignedBy, groupIdx, type, associateId, appointmentId).ToAppointmentRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted AppointmentRow from a IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegisteredRegisteredAssociateId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AppointmentRow> GetFromIdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegisteredRegisteredAssociateIdAsync(int projectId, ZenreTix.Data.AppointmentType type, DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId, int assignedBy, int appointmentId, DateTime registered, int registeredAssociateId, CancellationToken cancellationToken = default)
        {
            // Works like the other helpers: it builds the eleven-key query and loads a single row
            // through ToAppointmentRowAsync, passing the cancellation token on.
            return await new IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegisteredRegisteredAssociateId(projectId, type, activeDate, documentId, associateId, groupIdx, motherId, assignedBy, appointmentId, registered, registeredAssociateId).ToAppointmentRowAsync(cancellationToken);
        }

        /// <summary>The table metadata of the row.</summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>The table metadata of the row as AppointmentTableInfo.</summary>
        public AppointmentTableInfo AppointmentTableInfo => _tableInfo;

        /// <summary>
        /// Set in the constructor and replaced by OnLoad. Every FieldInfo used by the properties,
        /// the rights checks and the save pairs is read from it.
        /// </summary>
        private AppointmentTableInfo _tableInfo;

        /// <summary>Set column defaults for null columns in this row using the supplied RowDefaulter.</summary>
        /// <param name="strategy">The strategy to use for setting defaults.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is handed entirely to RowDefaulter along with this row, the chosen
            // strategy and the token; nothing row-specific happens here.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>For debugging.</summary>
        public override string ToString()
        {
            // Builds a short label. A row made new by SetRowAsNew gives "Appointment [New] [Dirty]
            // (-1) ", since -1 differs from the persisted 0. A loaded, unchanged row with key 42
            // gives "Appointment (42) ".
            string txt = "Appointment ";
            if (IsNew) txt += "[New] ";
            if (IsDirty) txt += "[Dirty] ";
            // Reads _currentAppointmentId directly, so the key is shown even when read rights hide
            // other columns.
            txt += "(" + _currentAppointmentId.ToString() + ") ";
            return txt;
        }

        /// <summary>
        /// The _persisted fields hold each column as last read by OnLoad or confirmed by
        /// OnSavedAsync. IsDirty, InnerFieldValuePairs, Reset and GetPersistedFieldValue compare,
        /// copy or expose them against their _current twins. A row is new exactly while
        /// _persistedAppointmentId is 0.
        /// </summary>
        protected int _persistedAppointmentId;
        protected int _persistedContactId;
        protected int _persistedPersonId;
        protected int _persistedAssociateId;
        protected int _persistedGroupIdx;
        /// <summary>
        /// Persisted DateTime values start at DateTime.MinValue, the same as their current twins,
        /// so a fresh row does not count these columns as dirty.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedDone = DateTime.MinValue;
        protected DateTime _persistedDoBy = DateTime.MinValue;
        protected short _persistedLeadtime;
        protected int _persistedTaskIdx;
        protected int _persistedPriorityIdx;
        protected ZenreTix.Data.AppointmentType _persistedType;
        protected ZenreTix.Data.AppointmentStatus _persistedStatus;
        protected ZenreTix.Data.AppointmentPrivate _persistedPrivate;
        protected short _persistedAlarm;
        protected int _persistedTextId;
        protected int _persistedProjectId;
        protected int _persistedMotherId;
        protected int _persistedDocumentId;
        protected short _persistedColorIndex;
        protected int _persistedInvitedPersonId;
        protected DateTime _persistedActiveDate = DateTime.MinValue;
        protected DateTime _persistedEndDate = DateTime.MinValue;
        protected short _persistedLagTime;
        protected short _persistedSource;
        protected int _persistedUserdefId;
        protected int _persistedUserdef2Id;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// ActiveLinks is the only plain uint column. It is read, written and defaulted as uint
        /// throughout and never cast to short.
        /// </summary>
        protected uint _persistedActiveLinks;
        protected int _persistedRecurrenceRuleId;
        /// <summary>
        /// Persisted strings start as string.Empty to match their current twins; a load can replace
        /// this with null if the reader supplies null.
        /// </summary>
        protected string _persistedLocation = string.Empty;
        protected ZenreTix.Data.AllDayEvent _persistedAlldayEvent;
        protected ZenreTix.Data.FreeBusy _persistedFreeBusy;
        protected short _persistedRejectCounter;
        protected int _persistedEmailId;
        protected string _persistedRejectReason = string.Empty;
        protected short _persistedHasAlarm;
        protected int _persistedAssignedBy;
        protected int _persistedPreferredTZLocation;
        protected int _persistedSaleId;
        protected int _persistedSuggestedAppointmentId;
        protected int _persistedSuggestedDocumentId;
        protected short _persistedIsMilestone;
        protected string _persistedJoinVideomeetUrl = string.Empty;
        protected string _persistedCentralserviceVideomeetId = string.Empty;
        protected DateTime _persistedOriginalStartDate = DateTime.MinValue;
        protected int _persistedAgendaTextId;
        protected int _persistedInternalNotesTextId;
        protected short _persistedSendEmail;
        /// <summary>
        /// A flags-style enum column stored as uint, unlike the other enum columns, which are
        /// stored as short.
        /// </summary>
        protected ZenreTix.Data.ModifiedAppointmentFields _persistedModifiedAppointmentFields;
        protected int _persistedCreatedByWorkflowId;
        protected ZenreTix.Data.AppointmentCautionWarning _persistedCautionWarning;
        protected int _persistedMotherAssociateId;
        protected ZenreTix.Data.AppointmentExternalOwner _persistedOwnedExternally;
        protected string _persistedExternalParticipants = string.Empty;

        /// <summary>
        /// The _current fields are what the properties read and write and what an insert or update
        /// sends. They start equal to the persisted defaults, except that SetRowAsNew puts -1 into
        /// _currentAppointmentId and the key queries' UpdateRow writes searched values into them.
        /// </summary>
        protected int _currentAppointmentId;
        protected int _currentContactId;
        protected int _currentPersonId;
        protected int _currentAssociateId;
        protected int _currentGroupIdx;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentDone = DateTime.MinValue;
        protected DateTime _currentDoBy = DateTime.MinValue;
        protected short _currentLeadtime;
        protected int _currentTaskIdx;
        protected int _currentPriorityIdx;
        protected ZenreTix.Data.AppointmentType _currentType;
        protected ZenreTix.Data.AppointmentStatus _currentStatus;
        protected ZenreTix.Data.AppointmentPrivate _currentPrivate;
        protected short _currentAlarm;
        protected int _currentTextId;
        protected int _currentProjectId;
        protected int _currentMotherId;
        protected int _currentDocumentId;
        protected short _currentColorIndex;
        protected int _currentInvitedPersonId;
        protected DateTime _currentActiveDate = DateTime.MinValue;
        protected DateTime _currentEndDate = DateTime.MinValue;
        protected short _currentLagTime;
        protected short _currentSource;
        protected int _currentUserdefId;
        protected int _currentUserdef2Id;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected uint _currentActiveLinks;
        protected int _currentRecurrenceRuleId;
        /// <summary>
        /// Current strings start empty, but a property getter without read right returns
        /// default(string), which is null, not this empty value.
        /// </summary>
        protected string _currentLocation = string.Empty;
        protected ZenreTix.Data.AllDayEvent _currentAlldayEvent;
        protected ZenreTix.Data.FreeBusy _currentFreeBusy;
        protected short _currentRejectCounter;
        protected int _currentEmailId;
        protected string _currentRejectReason = string.Empty;
        protected short _currentHasAlarm;
        protected int _currentAssignedBy;
        protected int _currentPreferredTZLocation;
        protected int _currentSaleId;
        protected int _currentSuggestedAppointmentId;
        protected int _currentSuggestedDocumentId;
        protected short _currentIsMilestone;
        protected string _currentJoinVideomeetUrl = string.Empty;
        protected string _currentCentralserviceVideomeetId = string.Empty;
        protected DateTime _currentOriginalStartDate = DateTime.MinValue;
        protected int _currentAgendaTextId;
        protected int _currentInternalNotesTextId;
        protected short _currentSendEmail;
        protected ZenreTix.Data.ModifiedAppointmentFields _currentModifiedAppointmentFields;
        protected int _currentCreatedByWorkflowId;
        protected ZenreTix.Data.AppointmentCautionWarning _currentCautionWarning;
        protected int _currentMotherAssociateId;
        protected ZenreTix.Data.AppointmentExternalOwner _currentOwnedExternally;
        protected string _currentExternalParticipants = string.Empty;

        /// <summary>
        /// Backing events for the per-column change notifications. Setters invoke them with the
        /// row, the persisted value, the old current value and the new value, before the new value
        /// is stored. AppointmentId has no such event because it has no setter.
        /// </summary>
        protected event OnFieldChange<int> _onContactIdChange;
        protected event OnFieldChange<int> _onPersonIdChange;
        protected event OnFieldChange<int> _onAssociateIdChange;
        protected event OnFieldChange<int> _onGroupIdxChange;
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onDoneChange;
        protected event OnFieldChange<DateTime> _onDoByChange;
        protected event OnFieldChange<short> _onLeadtimeChange;
        protected event OnFieldChange<int> _onTaskIdxChange;
        protected event OnFieldChange<int> _onPriorityIdxChange;
        protected event OnFieldChange<ZenreTix.Data.AppointmentType> _onTypeChange;
        protected event OnFieldChange<ZenreTix.Data.AppointmentStatus> _onStatusChange;
        protected event OnFieldChange<ZenreTix.Data.AppointmentPrivate> _onPrivateChange;
        protected event OnFieldChange<short> _onAlarmChange;
        protected event OnFieldChange<int> _onTextIdChange;
        protected event OnFieldChange<int> _onProjectIdChange;
        protected event OnFieldChange<int> _onMotherIdChange;
        protected event OnFieldChange<int> _onDocumentIdChange;
        protected event OnFieldChange<short> _onColorIndexChange;
        protected event OnFieldChange<int> _onInvitedPersonIdChange;
        protected event OnFieldChange<DateTime> _onActiveDateChange;
        protected event OnFieldChange<DateTime> _onEndDateChange;
        protected event OnFieldChange<short> _onLagTimeChange;
        protected event OnFieldChange<short> _onSourceChange;
        protected event OnFieldChange<int> _onUserdefIdChange;
        protected event OnFieldChange<int> _onUserdef2IdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;
        protected event OnFieldChange<uint> _onActiveLinksChange;
        protected event OnFieldChange<int> _onRecurrenceRuleIdChange;
        protected event OnFieldChange<string> _onLocationChange;
        protected event OnFieldChange<ZenreTix.Data.AllDayEvent> _onAlldayEventChange;
        protected event OnFieldChange<ZenreTix.Data.FreeBusy> _onFreeBusyChange;
        protected event OnFieldChange<short> _onRejectCounterChange;
        protected event OnFieldChange<int> _onEmailIdChange;
        protected event OnFieldChange<string> _onRejectReasonChange;
        protected event OnFieldChange<short> _onHasAlarmChange;
        protected event OnFieldChange<int> _onAssignedByChange;
        protected event OnFieldChange<int> _onPreferredTZLocationChange;
        protected event OnFieldChange<int> _onSaleIdChange;
        protected event OnFieldChange<int> _onSuggestedAppointmentIdChange;
        protected event OnFieldChange<int> _onSuggestedDocumentIdChange;
        protected event OnFieldChange<short> _onIsMilestoneChange;
        protected event OnFieldChange<string> _onJoinVideomeetUrlChange;
        protected event OnFieldChange<string> _onCentralserviceVideomeetIdChange;
        protected event OnFieldChange<DateTime> _onOriginalStartDateChange;
        protected event OnFieldChange<int> _onAgendaTextIdChange;
        protected event OnFieldChange<int> _onInternalNotesTextIdChange;
        protected event OnFieldChange<short> _onSendEmailChange;
        protected event OnFieldChange<ZenreTix.Data.ModifiedAppointmentFields> _onModifiedAppointmentFieldsChange;
        protected event OnFieldChange<int> _onCreatedByWorkflowIdChange;
        protected event OnFieldChange<ZenreTix.Data.AppointmentCautionWarning> _onCautionWarningChange;
        protected event OnFieldChange<int> _onMotherAssociateIdChange;
        protected event OnFieldChange<ZenreTix.Data.AppointmentExternalOwner> _onOwnedExternallyChange;
        protected event OnFieldChange<string> _onExternalParticipantsChange;

        /// <summary>
        /// Outside code subscribes through these public accessors, which only forward to the
        /// protected backing event that the ContactId setter invokes.
        /// </summary>
        public event OnFieldChange<int> OnContactIdChange
        {
            // As with any delegate combination, subscribing the same handler twice makes it run
            // twice per change, and each removal takes away one copy.
            add { _onContactIdChange += value; }
            remove { _onContactIdChange -= value; }
        }

        public event OnFieldChange<int> OnPersonIdChange
        {
            add { _onPersonIdChange += value; }
            remove { _onPersonIdChange -= value; }
        }

        public event OnFieldChange<int> OnAssociateIdChange
        {
            add { _onAssociateIdChange += value; }
            remove { _onAssociateIdChange -= value; }
        }

        public event OnFieldChange<int> OnGroupIdxChange
        {
            add { _onGroupIdxChange += value; }
            remove { _onGroupIdxChange -= value; }
        }

        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnDoneChange
        {
            add { _onDoneChange += value; }
            remove { _onDoneChange -= value; }
        }

        public event OnFieldChange<DateTime> OnDoByChange
        {
            add { _onDoByChange += value; }
            remove { _onDoByChange -= value; }
        }

        public event OnFieldChange<short> OnLeadtimeChange
        {
            add { _onLeadtimeChange += value; }
            remove { _onLeadtimeChange -= value; }
        }

        public event OnFieldChange<int> OnTaskIdxChange
        {
            add { _onTaskIdxChange += value; }
            remove { _onTaskIdxChange -= value; }
        }

        public event OnFieldChange<int> OnPriorityIdxChange
        {
            add { _onPriorityIdxChange += value; }
            remove { _onPriorityIdxChange -= value; }
        }

        /// <summary>
        /// Handlers receive AppointmentType values, not the short that InnerFieldValuePairs sends
        /// and OnLoad reads.
        /// </summary>
        public event OnFieldChange<ZenreTix.Data.AppointmentType> OnTypeChange
        {
            add { _onTypeChange += value; }
            remove { _onTypeChange -= value; }
        }

        /// <summary>
        /// Also raised by ToggleCompleted, which changes the status through the Status setter.
        /// </summary>
        public event OnFieldChange<ZenreTix.Data.AppointmentStatus> OnStatusChange
        {
            add { _onStatusChange += value; }
            remove { _onStatusChange -= value; }
        }

        public event OnFieldChange<ZenreTix.Data.AppointmentPrivate> OnPrivateChange
        {
            add { _onPrivateChange += value; }
            remove { _onPrivateChange -= value; }
        }

        public event OnFieldChange<short> OnAlarmChange
        {
            add { _onAlarmChange += value; }
            remove { _onAlarmChange -= value; }
        }

        public event OnFieldChange<int> OnTextIdChange
        {
            add { _onTextIdChange += value; }
            remove { _onTextIdChange -= value; }
        }

        public event OnFieldChange<int> OnProjectIdChange
        {
            add { _onProjectIdChange += value; }
            remove { _onProjectIdChange -= value; }
        }

        public event OnFieldChange<int> OnMotherIdChange
        {
            add { _onMotherIdChange += value; }
            remove { _onMotherIdChange -= value; }
        }

        public event OnFieldChange<int> OnDocumentIdChange
        {
            add { _onDocumentIdChange += value; }
            remove { _onDocumentIdChange -= value; }
        }

        public event OnFieldChange<short> OnColorIndexChange
        {
            add { _onColorIndexChange += value; }
            remove { _onColorIndexChange -= value; }
        }

        public event OnFieldChange<int> OnInvitedPersonIdChange
        {
            add { _onInvitedPersonIdChange += value; }
            remove { _onInvitedPersonIdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnActiveDateChange
        {
            add { _onActiveDateChange += value; }
            remove { _onActiveDateChange -= value; }
        }

        public event OnFieldChange<DateTime> OnEndDateChange
        {
            add { _onEndDateChange += value; }
            remove { _onEndDateChange -= value; }
        }

        public event OnFieldChange<short> OnLagTimeChange
        {
            add { _onLagTimeChange += value; }
            remove { _onLagTimeChange -= value; }
        }

        public event OnFieldChange<short> OnSourceChange
        {
            add { _onSourceChange += value; }
            remove { _onSourceChange -= value; }
        }

        public event OnFieldChange<int> OnUserdefIdChange
        {
            add { _onUserdefIdChange += value; }
            remove { _onUserdefIdChange -= value; }
        }

        public event OnFieldChange<int> OnUserdef2IdChange
        {
            add { _onUserdef2IdChange += value; }
            remove { _onUserdef2IdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }

        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }

        /// <summary>
        /// The only plain uint event: old and new ActiveLinks values arrive as uint.
        /// </summary>
        public event OnFieldChange<uint> OnActiveLinksChange
        {
            add { _onActiveLinksChange += value; }
            remove { _onActiveLinksChange -= value; }
        }

        public event OnFieldChange<int> OnRecurrenceRuleIdChange
        {
            add { _onRecurrenceRuleIdChange += value; }
            remove { _onRecurrenceRuleIdChange -= value; }
        }

        /// <summary>
        /// For a string column the new value a handler receives can be null, because the setter
        /// accepts null.
        /// </summary>
        public event OnFieldChange<string> OnLocationChange
        {
            add { _onLocationChange += value; }
            remove { _onLocationChange -= value; }
        }

        public event OnFieldChange<ZenreTix.Data.AllDayEvent> OnAlldayEventChange
        {
            add { _onAlldayEventChange += value; }
            remove { _onAlldayEventChange -= value; }
        }

        public event OnFieldChange<ZenreTix.Data.FreeBusy> OnFreeBusyChange
        {
            add { _onFreeBusyChange += value; }
            remove { _onFreeBusyChange -= value; }
        }

        public event OnFieldChange<short> OnRejectCounterChange
        {
            add { _onRejectCounterChange += value; }
            remove { _onRejectCounterChange -= value; }
        }

        public event OnFieldChange<int> OnEmailIdChange
        {
            add { _onEmailIdChange += value; }
            remove { _onEmailIdChange -= value; }
        }

        public event OnFieldChange<string> OnRejectReasonChange
        {
            add { _onRejectReasonChange += value; }
            remove { _onRejectReasonChange -= value; }
        }

        public event OnFieldChange<short> OnHasAlarmChange
        {
            add { _onHasAlarmChange += value; }
            remove { _onHasAlarmChange -= value; }
        }

        public event OnFieldChange<int> OnAssignedByChange
        {
            add { _onAssignedByChange += value; }
            remove { _onAssignedByChange -= value; }
        }

        public event OnFieldChange<int> OnPreferredTZLocationChange
        {
            add { _onPreferredTZLocationChange += value; }
            remove { _onPreferredTZLocationChange -= value; }
        }

        public event OnFieldChange<int> OnSaleIdChange
        {
            add { _onSaleIdChange += value; }
            remove { _onSaleIdChange -= value; }
        }

        public event OnFieldChange<int> OnSuggestedAppointmentIdChange
        {
            add { _onSuggestedAppointmentIdChange += value; }
            remove { _onSuggestedAppointmentIdChange -= value; }
        }

        public event OnFieldChange<int> OnSuggestedDocumentIdChange
        {
            add { _onSuggestedDocumentIdChange += value; }
            remove { _onSuggestedDocumentIdChange -= value; }
        }

        public event OnFieldChange<short> OnIsMilestoneChange
        {
            add { _onIsMilestoneChange += value; }
            remove { _onIsMilestoneChange -= value; }
        }

        public event OnFieldChange<string> OnJoinVideomeetUrlChange
        {
            add { _onJoinVideomeetUrlChange += value; }
            remove { _onJoinVideomeetUrlChange -= value; }
        }

        public event OnFieldChange<string> OnCentralserviceVideomeetIdChange
        {
            add { _onCentralserviceVideomeetIdChange += value; }
            remove { _onCentralserviceVideomeetIdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnOriginalStartDateChange
        {
            add { _onOriginalStartDateChange += value; }
            remove { _onOriginalStartDateChange -= value; }
        }

        public event OnFieldChange<int> OnAgendaTextIdChange
        {
            add { _onAgendaTextIdChange += value; }
            remove { _onAgendaTextIdChange -= value; }
        }

        public event OnFieldChange<int> OnInternalNotesTextIdChange
        {
            add { _onInternalNotesTextIdChange += value; }
            remove { _onInternalNotesTextIdChange -= value; }
        }

        public event OnFieldChange<short> OnSendEmailChange
        {
            add { _onSendEmailChange += value; }
            remove { _onSendEmailChange -= value; }
        }

        public event OnFieldChange<ZenreTix.Data.ModifiedAppointmentFields> OnModifiedAppointmentFieldsChange
        {
            add { _onModifiedAppointmentFieldsChange += value; }
            remove { _onModifiedAppointmentFieldsChange -= value; }
        }

        public event OnFieldChange<int> OnCreatedByWorkflowIdChange
        {
            add { _onCreatedByWorkflowIdChange += value; }
            remove { _onCreatedByWorkflowIdChange -= value; }
        }

        public event OnFieldChange<ZenreTix.Data.AppointmentCautionWarning> OnCautionWarningChange
        {
            add { _onCautionWarningChange += value; }
            remove { _onCautionWarningChange -= value; }
        }

        public event OnFieldChange<int> OnMotherAssociateIdChange
        {
            add { _onMotherAssociateIdChange += value; }
            remove { _onMotherAssociateIdChange -= value; }
        }

        public event OnFieldChange<ZenreTix.Data.AppointmentExternalOwner> OnOwnedExternallyChange
        {
            add { _onOwnedExternallyChange += value; }
            remove { _onOwnedExternallyChange -= value; }
        }

        public event OnFieldChange<string> OnExternalParticipantsChange
        {
            add { _onExternalParticipantsChange += value; }
            remove { _onExternalParticipantsChange -= value; }
        }

        /// <summary>The value of the primary key.</summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentAppointmentId));

        /// <summary>The FieldInfo object (meta-data) for the primary key</summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.AppointmentId;

        /// <summary>True if the row is a newly created row - not saved to the database yet.</summary>
        public override bool IsNew => _persistedAppointmentId == 0;

        /// <summary>Sets the state of this row to be new (used for Saving).</summary>
        public override void SetRowAsNew()
        {
            // Zeroing the persisted key is what IsNew tests, so after this the row is treated as
            // an insert when it is saved.
            _persistedAppointmentId = 0;
            // Using -1 rather than 0 keeps the current key unequal to the persisted 0. IsDirty
            // therefore reports true even if no other column changed, and the insert pairs carry
            // -1 for AppointmentId unless SetPrimaryKey sets another value first.
            _currentAppointmentId = -1;
        }

        /// <summary>True if the row is Dirty - changes to the database needed.</summary>
        public override bool IsDirty
        {
            get
            {
                // One differing pair is enough to make the row dirty. Strings compare by value
                // with !=, so null and "" count as different; enums compare by their values and
                // DateTimes by ticks. A fresh row with key 0 and all defaults is not dirty; after
                // SetRowAsNew it is.
                return

                    _currentAppointmentId != _persistedAppointmentId ||
                    _currentContactId != _persistedContactId ||
                    _currentPersonId != _persistedPersonId ||
                    _currentAssociateId != _persistedAssociateId ||
                    _currentGroupIdx != _persistedGroupIdx ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentDone != _persistedDone ||
                    _currentDoBy != _persistedDoBy ||
                    _currentLeadtime != _persistedLeadtime ||
                    _currentTaskIdx != _persistedTaskIdx ||
                    _currentPriorityIdx != _persistedPriorityIdx ||
                    _currentType != _persistedType ||
                    _currentStatus != _persistedStatus ||
                    _currentPrivate != _persistedPrivate ||
                    _currentAlarm != _persistedAlarm ||
                    _currentTextId != _persistedTextId ||
                    _currentProjectId != _persistedProjectId ||
                    _currentMotherId != _persistedMotherId ||
                    _currentDocumentId != _persistedDocumentId ||
                    _currentColorIndex != _persistedColorIndex ||
                    _currentInvitedPersonId != _persistedInvitedPersonId ||
                    _currentActiveDate != _persistedActiveDate ||
                    _currentEndDate != _persistedEndDate ||
                    _currentLagTime != _persistedLagTime ||
                    _currentSource != _persistedSource ||
                    _currentUserdefId != _persistedUserdefId ||
                    _currentUserdef2Id != _persistedUserdef2Id ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    _currentActiveLinks != _persistedActiveLinks ||
                    _currentRecurrenceRuleId != _persistedRecurrenceRuleId ||
                    _currentLocation != _persistedLocation ||
                    _currentAlldayEvent != _persistedAlldayEvent ||
                    _currentFreeBusy != _persistedFreeBusy ||
                    _currentRejectCounter != _persistedRejectCounter ||
                    _currentEmailId != _persistedEmailId ||
                    _currentRejectReason != _persistedRejectReason ||
                    _currentHasAlarm != _persistedHasAlarm ||
                    _currentAssignedBy != _persistedAssignedBy ||
                    _currentPreferredTZLocation != _persistedPreferredTZLocation ||
                    _currentSaleId != _persistedSaleId ||
                    _currentSuggestedAppointmentId != _persistedSuggestedAppointmentId ||
                    _currentSuggestedDocumentId != _persistedSuggestedDocumentId ||
                    _currentIsMilestone != _persistedIsMilestone ||
                    _currentJoinVideomeetUrl != _persistedJoinVideomeetUrl ||
                    _currentCentralserviceVideomeetId != _persistedCentralserviceVideomeetId ||
                    _currentOriginalStartDate != _persistedOriginalStartDate ||
                    _currentAgendaTextId != _persistedAgendaTextId ||
                    _currentInternalNotesTextId != _persistedInternalNotesTextId ||
                    _currentSendEmail != _persistedSendEmail ||
                    _currentModifiedAppointmentFields != _persistedModifiedAppointmentFields ||
                    _currentCreatedByWorkflowId != _persistedCreatedByWorkflowId ||
                    _currentCautionWarning != _persistedCautionWarning ||
                    _currentMotherAssociateId != _persistedMotherAssociateId ||
                    _currentOwnedExternally != _persistedOwnedExternally ||
                    _currentExternalParticipants != _persistedExternalParticipants;
            }
        }

        /// <summary>The FieldValuePairs for this row - meta-data + persisted + current values.</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built each time the property is read. Nothing is cached, so
                // the result reflects the current values at that moment.
                ArgumentParameterCollection fvps = new ArgumentParameterCollection();
                // An insert sends every column, the key included; an update, in the else branch,
                // sends only the columns that changed.
                if (IsNew)
                {
                    // The key is sent as _currentAppointmentId, which is -1 after SetRowAsNew
                    // unless SetPrimaryKey has set another value first.
                    fvps[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
                    fvps[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    fvps[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    fvps[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    fvps[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
                    fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvps[_tableInfo.Done] = S.Parameter(_currentDone);
                    fvps[_tableInfo.DoBy] = S.Parameter(_currentDoBy);
                    // Short columns and enum columns are passed to S.Parameter with an extra true
                    // argument; int, uint, DateTime and string columns are passed without it.
                    fvps[_tableInfo.Leadtime] = S.Parameter(_currentLeadtime, true);
                    fvps[_tableInfo.TaskIdx] = S.Parameter(_currentTaskIdx);
                    fvps[_tableInfo.PriorityIdx] = S.Parameter(_currentPriorityIdx);
                    // Enum columns are cast to short here, matching OnLoad, which reads them back
                    // as short and then casts to the enum.
                    fvps[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                    fvps[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    fvps[_tableInfo.Private] = S.Parameter((short)_currentPrivate, true);
                    fvps[_tableInfo.Alarm] = S.Parameter(_currentAlarm, true);
                    fvps[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    fvps[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
                    fvps[_tableInfo.MotherId] = S.Parameter(_currentMotherId);
                    fvps[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                    fvps[_tableInfo.ColorIndex] = S.Parameter(_currentColorIndex, true);
                    fvps[_tableInfo.InvitedPersonId] = S.Parameter(_currentInvitedPersonId);
                    fvps[_tableInfo.ActiveDate] = S.Parameter(_currentActiveDate);
                    fvps[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
                    fvps[_tableInfo.LagTime] = S.Parameter(_currentLagTime, true);
                    fvps[_tableInfo.Source] = S.Parameter(_currentSource, true);
                    fvps[_tableInfo.UserdefId] = S.Parameter(_currentUserdefId);
                    fvps[_tableInfo.Userdef2Id] = S.Parameter(_currentUserdef2Id);
                    fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    // ActiveLinks goes in as uint without the extra argument, unlike the short
                    // columns around it.
                    fvps[_tableInfo.ActiveLinks] = S.Parameter(_currentActiveLinks);
                    fvps[_tableInfo.RecurrenceRuleId] = S.Parameter(_currentRecurrenceRuleId);
                    fvps[_tableInfo.Location] = S.Parameter(_currentLocation);
                    fvps[_tableInfo.AlldayEvent] = S.Parameter((short)_currentAlldayEvent, true);
                    fvps[_tableInfo.FreeBusy] = S.Parameter((short)_currentFreeBusy, true);
                    fvps[_tableInfo.RejectCounter] = S.Parameter(_currentRejectCounter, true);
                    fvps[_tableInfo.EmailId] = S.Parameter(_currentEmailId);
                    fvps[_tableInfo.RejectReason] = S.Parameter(_currentRejectReason);
                    fvps[_tableInfo.HasAlarm] = S.Parameter(_currentHasAlarm, true);
                    fvps[_tableInfo.AssignedBy] = S.Parameter(_currentAssignedBy);
                    fvps[_tableInfo.PreferredTZLocation] = S.Parameter(_currentPreferredTZLocation);
                    fvps[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
                    fvps[_tableInfo.SuggestedAppointmentId] = S.Parameter(_currentSuggestedAppointmentId);
                    fvps[_tableInfo.SuggestedDocumentId] = S.Parameter(_currentSuggestedDocumentId);
                    fvps[_tableInfo.IsMilestone] = S.Parameter(_currentIsMilestone, true);
                    fvps[_tableInfo.JoinVideomeetUrl] = S.Parameter(_currentJoinVideomeetUrl);
                    fvps[_tableInfo.CentralserviceVideomeetId] = S.Parameter(_currentCentralserviceVideomeetId);
                    fvps[_tableInfo.OriginalStartDate] = S.Parameter(_currentOriginalStartDate);
                    fvps[_tableInfo.AgendaTextId] = S.Parameter(_currentAgendaTextId);
                    fvps[_tableInfo.InternalNotesTextId] = S.Parameter(_currentInternalNotesTextId);
                    fvps[_tableInfo.SendEmail] = S.Parameter(_currentSendEmail, true);
                    // ModifiedAppointmentFields is cast to uint, not short, in line with OnLoad's
                    // (uint) read of the same column.
                    fvps[_tableInfo.ModifiedAppointmentFields] = S.Parameter((uint)_currentModifiedAppointmentFields);
                    fvps[_tableInfo.CreatedByWorkflowId] = S.Parameter(_currentCreatedByWorkflowId);
                    fvps[_tableInfo.CautionWarning] = S.Parameter((short)_currentCautionWarning, true);
                    fvps[_tableInfo.MotherAssociateId] = S.Parameter(_currentMotherAssociateId);
                    fvps[_tableInfo.OwnedExternally] = S.Parameter((short)_currentOwnedExternally, true);
                    fvps[_tableInfo.ExternalParticipants] = S.Parameter(_currentExternalParticipants);
                }
                else // just add changed fields
                {
                    // An update identifies the row by its key, so a current key that differs from
                    // the persisted one throws SoIllegalOperationException before any pair is
                    // built. For example, a loaded row with key 42 fails here after
                    // SetPrimaryKey(43).
                    if (_currentAppointmentId != _persistedAppointmentId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Appointment.AppointmentId) should be the same for an SQL UPDATE command!", true);

                    // From here on, each column is added only when its current and persisted
                    // values differ. A loaded row whose only edit was to Location yields a
                    // collection with a single Location pair.
                    if (_currentContactId != _persistedContactId) fvps[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    if (_currentPersonId != _persistedPersonId) fvps[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    if (_currentAssociateId != _persistedAssociateId) fvps[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    if (_currentGroupIdx != _persistedGroupIdx) fvps[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
                    if (_currentRegistered != _persistedRegistered) fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentDone != _persistedDone) fvps[_tableInfo.Done] = S.Parameter(_currentDone);
                    if (_currentDoBy != _persistedDoBy) fvps[_tableInfo.DoBy] = S.Parameter(_currentDoBy);
                    if (_currentLeadtime != _persistedLeadtime) fvps[_tableInfo.Leadtime] = S.Parameter(_currentLeadtime, true);
                    if (_currentTaskIdx != _persistedTaskIdx) fvps[_tableInfo.TaskIdx] = S.Parameter(_currentTaskIdx);
                    if (_currentPriorityIdx != _persistedPriorityIdx) fvps[_tableInfo.PriorityIdx] = S.Parameter(_currentPriorityIdx);
                    if (_currentType != _persistedType) fvps[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                    if (_currentStatus != _persistedStatus) fvps[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    if (_currentPrivate != _persistedPrivate) fvps[_tableInfo.Private] = S.Parameter((short)_currentPrivate, true);
                    if (_currentAlarm != _persistedAlarm) fvps[_tableInfo.Alarm] = S.Parameter(_currentAlarm, true);
                    if (_currentTextId != _persistedTextId) fvps[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    if (_currentProjectId != _persistedProjectId) fvps[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
                    if (_currentMotherId != _persistedMotherId) fvps[_tableInfo.MotherId] = S.Parameter(_currentMotherId);
                    if (_currentDocumentId != _persistedDocumentId) fvps[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                    if (_currentColorIndex != _persistedColorIndex) fvps[_tableInfo.ColorIndex] = S.Parameter(_currentColorIndex, true);
                    if (_currentInvitedPersonId != _persistedInvitedPersonId) fvps[_tableInfo.InvitedPersonId] = S.Parameter(_currentInvitedPersonId);
                    if (_currentActiveDate != _persistedActiveDate) fvps[_tableInfo.ActiveDate] = S.Parameter(_currentActiveDate);
                    if (_currentEndDate != _persistedEndDate) fvps[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
                    if (_currentLagTime != _persistedLagTime) fvps[_tableInfo.LagTime] = S.Parameter(_currentLagTime, true);
                    if (_currentSource != _persistedSource) fvps[_tableInfo.Source] = S.Parameter(_currentSource, true);
                    if (_currentUserdefId != _persistedUserdefId) fvps[_tableInfo.UserdefId] = S.Parameter(_currentUserdefId);
                    if (_currentUserdef2Id != _persistedUserdef2Id) fvps[_tableInfo.Userdef2Id] = S.Parameter(_currentUserdef2Id);
                    if (_currentUpdated != _persistedUpdated) fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if (_currentActiveLinks != _persistedActiveLinks) fvps[_tableInfo.ActiveLinks] = S.Parameter(_currentActiveLinks);
                    if (_currentRecurrenceRuleId != _persistedRecurrenceRuleId) fvps[_tableInfo.RecurrenceRuleId] = S.Parameter(_currentRecurrenceRuleId);
                    // Location is compared by string value. Changing it from "" to null therefore
                    // counts as a change, and null is passed to S.Parameter.
                    if (_currentLocation != _persistedLocation) fvps[_tableInfo.Location] = S.Parameter(_currentLocation);
                    if (_currentAlldayEvent != _persistedAlldayEvent) fvps[_tableInfo.AlldayEvent] = S.Parameter((short)_currentAlldayEvent, true);
                    if (_currentFreeBusy != _persistedFreeBusy) fvps[_tableInfo.FreeBusy] = S.Parameter((short)_currentFreeBusy, true);
                    if (_currentRejectCounter != _persistedRejectCounter) fvps[_tableInfo.RejectCounter] = S.Parameter(_currentRejectCounter, true);
                    if (_currentEmailId != _persistedEmailId) fvps[_tableInfo.EmailId] = S.Parameter(_currentEmailId);
                    if (_currentRejectReason != _persistedRejectReason) fvps[_tableInfo.RejectReason] = S.Parameter(_currentRejectReason);
                    if (_currentHasAlarm != _persistedHasAlarm) fvps[_tableInfo.HasAlarm] = S.Parameter(_currentHasAlarm, true);
                    if (_currentAssignedBy != _persistedAssignedBy) fvps[_tableInfo.AssignedBy] = S.Parameter(_currentAssignedBy);
                    if (_currentPreferredTZLocation != _persistedPreferredTZLocation) fvps[_tableInfo.PreferredTZLocation] = S.Parameter(_currentPreferredTZLocation);
                    if (_currentSaleId != _persistedSaleId) fvps[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
                    if (_currentSuggestedAppointmentId != _persistedSuggestedAppointmentId) fvps[_tableInfo.SuggestedAppointmentId] = S.Parameter(_currentSuggestedAppointmentId);
                    if (_currentSuggestedDocumentId != _persistedSuggestedDocumentId) fvps[_tableInfo.SuggestedDocumentId] = S.Parameter(_currentSuggestedDocumentId);
                    if (_currentIsMilestone != _persistedIsMilestone) fvps[_tableInfo.IsMilestone] = S.Parameter(_currentIsMilestone, true);
                    if (_currentJoinVideomeetUrl != _persistedJoinVideomeetUrl) fvps[_tableInfo.JoinVideomeetUrl] = S.Parameter(_currentJoinVideomeetUrl);
                    if (_currentCentralserviceVideomeetId != _persistedCentralserviceVideomeetId) fvps[_tableInfo.CentralserviceVideomeetId] = S.Parameter(_currentCentralserviceVideomeetId);
                    if (_currentOriginalStartDate != _persistedOriginalStartDate) fvps[_tableInfo.OriginalStartDate] = S.Parameter(_currentOriginalStartDate);
                    if (_currentAgendaTextId != _persistedAgendaTextId) fvps[_tableInfo.AgendaTextId] = S.Parameter(_currentAgendaTextId);
                    if (_currentInternalNotesTextId != _persistedInternalNotesTextId) fvps[_tableInfo.InternalNotesTextId] = S.Parameter(_currentInternalNotesTextId);
                    if (_currentSendEmail != _persistedSendEmail) fvps[_tableInfo.SendEmail] = S.Parameter(_currentSendEmail, true);
                    if (_currentModifiedAppointmentFields != _persistedModifiedAppointmentFields) fvps[_tableInfo.ModifiedAppointmentFields] = S.Parameter((uint)_currentModifiedAppointmentFields);
                    if (_currentCreatedByWorkflowId != _persistedCreatedByWorkflowId) fvps[_tableInfo.CreatedByWorkflowId] = S.Parameter(_currentCreatedByWorkflowId);
                    if (_currentCautionWarning != _persistedCautionWarning) fvps[_tableInfo.CautionWarning] = S.Parameter((short)_currentCautionWarning, true);
                    if (_currentMotherAssociateId != _persistedMotherAssociateId) fvps[_tableInfo.MotherAssociateId] = S.Parameter(_currentMotherAssociateId);
                    if (_currentOwnedExternally != _persistedOwnedExternally) fvps[_tableInfo.OwnedExternally] = S.Parameter((short)_currentOwnedExternally, true);
                    if (_currentExternalParticipants != _persistedExternalParticipants) fvps[_tableInfo.ExternalParticipants] = S.Parameter(_currentExternalParticipants);
                }
                return fvps;
            }
        }

        /// <summary>Gets or sets a field by its name; case and underscores are ignored.</summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names are normalised before matching, so "Appointment_Id", "APPOINTMENTID" and
                // "appointmentId" all reach the same case. A null name fails on ToLowerInvariant
                // with NullReferenceException before the switch.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The AppointmentId getter has no rights check, so the key is always readable
                    // through the indexer.
                    case "appointmentid": return AppointmentId;
                    // Each remaining case returns the property, not the field, so read rights
                    // apply: a column the caller cannot read comes back boxed as its type's
                    // default.
                    case "contactid": return ContactId;
                    case "personid": return PersonId;
                    case "associateid": return AssociateId;
                    case "groupidx": return GroupIdx;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "done": return Done;
                    case "doby": return DoBy;
                    case "leadtime": return Leadtime;
                    case "taskidx": return TaskIdx;
                    case "priorityidx": return PriorityIdx;
                    case "type": return Type;
                    case "status": return Status;
                    case "private": return Private;
                    case "alarm": return Alarm;
                    case "textid": return TextId;
                    case "projectid": return ProjectId;
                    case "motherid": return MotherId;
                    case "documentid": return DocumentId;
                    case "colorindex": return ColorIndex;
                    case "invitedpersonid": return InvitedPersonId;
                    case "activedate": return ActiveDate;
                    case "enddate": return EndDate;
                    case "lagtime": return LagTime;
                    case "source": return Source;
                    case "userdefid": return UserdefId;
                    case "userdef2id": return Userdef2Id;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "activelinks": return ActiveLinks;
                    case "recurrenceruleid": return RecurrenceRuleId;
                    case "location": return Location;
                    case "alldayevent": return AlldayEvent;
                    case "freebusy": return FreeBusy;
                    case "rejectcounter": return RejectCounter;
                    case "emailid": return EmailId;
                    case "rejectreason": return RejectReason;
                    case "hasalarm": return HasAlarm;
                    case "assignedby": return AssignedBy;
                    case "preferredtzlocation": return PreferredTZLocation;
                    case "saleid": return SaleId;
                    case "suggestedappointmentid": return SuggestedAppointmentId;
                    case "suggesteddocumentid": return SuggestedDocumentId;
                    case "ismilestone": return IsMilestone;
                    case "joinvideomeeturl": return JoinVideomeetUrl;
                    case "centralservicevideomeetid": return CentralserviceVideomeetId;
                    case "originalstartdate": return OriginalStartDate;
                    case "agendatextid": return AgendaTextId;
                    case "internalnotestextid": return InternalNotesTextId;
                    case "sendemail": return SendEmail;
                    case "modifiedappointmentfields": return ModifiedAppointmentFields;
                    case "createdbyworkflowid": return CreatedByWorkflowId;
                    case "cautionwarning": return CautionWarning;
                    case "motherassociateid": return MotherAssociateId;
                    case "ownedexternally": return OwnedExternally;
                    case "externalparticipants": return ExternalParticipants;
                    default:
                        // Unknown names throw ArgumentException carrying the name as the caller
                        // gave it, before normalisation.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Writes go through InternalSetValue, which uses the same name normalisation and
                // then assigns to the property setters.
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>Sets a field by its name; the primary key cannot be set this way.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the getter's normalisation. Each case unboxes value with an exact cast, so the
            // boxed type must match the column: an int boxed as long for ContactId throws
            // InvalidCastException, and a null for any value-type column throws
            // NullReferenceException.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // The key can change only through SetPrimaryKey, so naming it here throws
                // SoException even when the value equals the current key.
                case "appointmentid": throw new SoException("It is not possible assign a value to the primary key.", true);
                // Assigning through the property means the write-rights demand and the change
                // event apply, and assigning the value already held does nothing.
                case "contactid": ContactId = (int)value; break;
                case "personid": PersonId = (int)value; break;
                case "associateid": AssociateId = (int)value; break;
                case "groupidx": GroupIdx = (int)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "done": Done = (DateTime)value; break;
                case "doby": DoBy = (DateTime)value; break;
                case "leadtime": Leadtime = (short)value; break;
                case "taskidx": TaskIdx = (int)value; break;
                case "priorityidx": PriorityIdx = (int)value; break;
                case "type": Type = (ZenreTix.Data.AppointmentType)value; break;
                case "status": Status = (ZenreTix.Data.AppointmentStatus)value; break;
                case "private": Private = (ZenreTix.Data.AppointmentPrivate)value; break;
                case "alarm": Alarm = (short)value; break;
                case "textid": TextId = (int)value; break;
                case "projectid": ProjectId = (int)value; break;
                case "motherid": MotherId = (int)value; break;
                case "documentid": DocumentId = (int)value; break;
                case "colorindex": ColorIndex = (short)value; break;
                case "invitedpersonid": InvitedPersonId = (int)value; break;
                case "activedate": ActiveDate = (DateTime)value; break;
                case "enddate": EndDate = (DateTime)value; break;
                case "lagtime": LagTime = (short)value; break;
                case "source": Source = (short)value; break;
                case "userdefid": UserdefId = (int)value; break;
                case "userdef2id": Userdef2Id = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                case "activelinks": ActiveLinks = (uint)value; break;
                case "recurrenceruleid": RecurrenceRuleId = (int)value; break;
                // String columns accept null here; the cast lets it through and the setter stores
                // it as given.
                case "location": Location = (string)value; break;
                case "alldayevent": AlldayEvent = (ZenreTix.Data.AllDayEvent)value; break;
                case "freebusy": FreeBusy = (ZenreTix.Data.FreeBusy)value; break;
                case "rejectcounter": RejectCounter = (short)value; break;
                case "emailid": EmailId = (int)value; break;
                case "rejectreason": RejectReason = (string)value; break;
                case "hasalarm": HasAlarm = (short)value; break;
                case "assignedby": AssignedBy = (int)value; break;
                case "preferredtzlocation": PreferredTZLocation = (int)value; break;
                case "saleid": SaleId = (int)value; break;
                case "suggestedappointmentid": SuggestedAppointmentId = (int)value; break;
                case "suggesteddocumentid": SuggestedDocumentId = (int)value; break;
                case "ismilestone": IsMilestone = (short)value; break;
                case "joinvideomeeturl": JoinVideomeetUrl = (string)value; break;
                case "centralservicevideomeetid": CentralserviceVideomeetId = (string)value; break;
                case "originalstartdate": OriginalStartDate = (DateTime)value; break;
                case "agendatextid": AgendaTextId = (int)value; break;
                case "internalnotestextid": InternalNotesTextId = (int)value; break;
                case "sendemail": SendEmail = (short)value; break;
                case "modifiedappointmentfields": ModifiedAppointmentFields = (ZenreTix.Data.ModifiedAppointmentFields)value; break;
                case "createdbyworkflowid": CreatedByWorkflowId = (int)value; break;
                case "cautionwarning": CautionWarning = (ZenreTix.Data.AppointmentCautionWarning)value; break;
                case "motherassociateid": MotherAssociateId = (int)value; break;
                case "ownedexternally": OwnedExternally = (ZenreTix.Data.AppointmentExternalOwner)value; break;
                case "externalparticipants": ExternalParticipants = (string)value; break;
                default:
                    // An unknown name throws ArgumentException before any property has been
                    // touched, so the row is unchanged.
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value of one column, meaning the last loaded or saved value rather
        /// than the current edit, as a boxed object. The field must belong to this row's table: the
        /// identical TableInfo for a stored row, or one that IsSameTable accepts for a new row.
        /// Otherwise the result is null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The two arms check table identity differently depending on IsNew; for a stored row
            // only the very same TableInfo instance passes.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Matching uses the FieldInfo's Name with the same lower-case, underscore-free
                // normalisation as the indexer.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without read right each column yields its type's default: 0 for numbers,
                    // DateTime.MinValue, string.Empty or the enum default. A caller cannot tell a
                    // hidden value from a stored default without also asking
                    // IsPersistedFieldValueKnown.
                    case "appointmentid": return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? _persistedAppointmentId : 0;
                    case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : 0;
                    case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : 0;
                    case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
                    case "groupidx": return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? _persistedGroupIdx : 0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "done": return _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read) ? _persistedDone : DateTime.MinValue;
                    case "doby": return _sentries.FieldRight(_tableInfo.DoBy).CanDo(EFieldRight.Read) ? _persistedDoBy : DateTime.MinValue;
                    // The (short)0 keeps the boxed result a short, the same type as the persisted
                    // field, so callers can unbox it as short.
                    case "leadtime": return _sentries.FieldRight(_tableInfo.Leadtime).CanDo(EFieldRight.Read) ? _persistedLeadtime : (short)0;
                    case "taskidx": return _sentries.FieldRight(_tableInfo.TaskIdx).CanDo(EFieldRight.Read) ? _persistedTaskIdx : 0;
                    case "priorityidx": return _sentries.FieldRight(_tableInfo.PriorityIdx).CanDo(EFieldRight.Read) ? _persistedPriorityIdx : 0;
                    case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(ZenreTix.Data.AppointmentType);
                    case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : default(ZenreTix.Data.AppointmentStatus);
                    case "private": return _sentries.FieldRight(_tableInfo.Private).CanDo(EFieldRight.Read) ? _persistedPrivate : default(ZenreTix.Data.AppointmentPrivate);
                    case "alarm": return _sentries.FieldRight(_tableInfo.Alarm).CanDo(EFieldRight.Read) ? _persistedAlarm : (short)0;
                    case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _persistedTextId : 0;
                    case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? _persistedProjectId : 0;
                    case "motherid": return _sentries.FieldRight(_tableInfo.MotherId).CanDo(EFieldRight.Read) ? _persistedMotherId : 0;
                    case "documentid": return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read) ? _persistedDocumentId : 0;
                    case "colorindex": return _sentries.FieldRight(_tableInfo.ColorIndex).CanDo(EFieldRight.Read) ? _persistedColorIndex : (short)0;
                    case "invitedpersonid": return _sentries.FieldRight(_tableInfo.InvitedPersonId).CanDo(EFieldRight.Read) ? _persistedInvitedPersonId : 0;
                    case "activedate": return _sentries.FieldRight(_tableInfo.ActiveDate).CanDo(EFieldRight.Read) ? _persistedActiveDate : DateTime.MinValue;
                    case "enddate": return _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read) ? _persistedEndDate : DateTime.MinValue;
                    case "lagtime": return _sentries.FieldRight(_tableInfo.LagTime).CanDo(EFieldRight.Read) ? _persistedLagTime : (short)0;
                    case "source": return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _persistedSource : (short)0;
                    case "userdefid": return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? _persistedUserdefId : 0;
                    case "userdef2id": return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? _persistedUserdef2Id : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    // The 0u keeps ActiveLinks boxed as uint whether or not the caller can read
                    // it.
                    case "activelinks": return _sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read) ? _persistedActiveLinks : 0u;
                    case "recurrenceruleid": return _sentries.FieldRight(_tableInfo.RecurrenceRuleId).CanDo(EFieldRight.Read) ? _persistedRecurrenceRuleId : 0;
                    // Here a hidden string is string.Empty, whereas the Location property getter
                    // returns null without read right.
                    case "location": return _sentries.FieldRight(_tableInfo.Location).CanDo(EFieldRight.Read) ? _persistedLocation : string.Empty;
                    case "alldayevent": return _sentries.FieldRight(_tableInfo.AlldayEvent).CanDo(EFieldRight.Read) ? _persistedAlldayEvent : default(ZenreTix.Data.AllDayEvent);
                    case "freebusy": return _sentries.FieldRight(_tableInfo.FreeBusy).CanDo(EFieldRight.Read) ? _persistedFreeBusy : default(ZenreTix.Data.FreeBusy);
                    case "rejectcounter": return _sentries.FieldRight(_tableInfo.RejectCounter).CanDo(EFieldRight.Read) ? _persistedRejectCounter : (short)0;
                    case "emailid": return _sentries.FieldRight(_tableInfo.EmailId).CanDo(EFieldRight.Read) ? _persistedEmailId : 0;
                    case "rejectreason": return _sentries.FieldRight(_tableInfo.RejectReason).CanDo(EFieldRight.Read) ? _persistedRejectReason : string.Empty;
                    case "hasalarm": return _sentries.FieldRight(_tableInfo.HasAlarm).CanDo(EFieldRight.Read) ? _persistedHasAlarm : (short)0;
                    case "assignedby": return _sentries.FieldRight(_tableInfo.AssignedBy).CanDo(EFieldRight.Read) ? _persistedAssignedBy : 0;
                    case "preferredtzlocation": return _sentries.FieldRight(_tableInfo.PreferredTZLocation).CanDo(EFieldRight.Read) ? _persistedPreferredTZLocation : 0;
                    case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? _persistedSaleId : 0;
                    case "suggestedappointmentid": return _sentries.FieldRight(_tableInfo.SuggestedAppointmentId).CanDo(EFieldRight.Read) ? _persistedSuggestedAppointmentId : 0;
                    case "suggesteddocumentid": return _sentries.FieldRight(_tableInfo.SuggestedDocumentId).CanDo(EFieldRight.Read) ? _persistedSuggestedDocumentId : 0;
                    case "ismilestone": return _sentries.FieldRight(_tableInfo.IsMilestone).CanDo(EFieldRight.Read) ? _persistedIsMilestone : (short)0;
                    case "joinvideomeeturl": return _sentries.FieldRight(_tableInfo.JoinVideomeetUrl).CanDo(EFieldRight.Read) ? _persistedJoinVideomeetUrl : string.Empty;
                    case "centralservicevideomeetid": return _sentries.FieldRight(_tableInfo.CentralserviceVideomeetId).CanDo(EFieldRight.Read) ? _persistedCentralserviceVideomeetId : string.Empty;
                    case "originalstartdate": return _sentries.FieldRight(_tableInfo.OriginalStartDate).CanDo(EFieldRight.Read) ? _persistedOriginalStartDate : DateTime.MinValue;
                    case "agendatextid": return _sentries.FieldRight(_tableInfo.AgendaTextId).CanDo(EFieldRight.Read) ? _persistedAgendaTextId : 0;
                    case "internalnotestextid": return _sentries.FieldRight(_tableInfo.InternalNotesTextId).CanDo(EFieldRight.Read) ? _persistedInternalNotesTextId : 0;
                    case "sendemail": return _sentries.FieldRight(_tableInfo.SendEmail).CanDo(EFieldRight.Read) ? _persistedSendEmail : (short)0;
                    case "modifiedappointmentfields": return _sentries.FieldRight(_tableInfo.ModifiedAppointmentFields).CanDo(EFieldRight.Read) ? _persistedModifiedAppointmentFields : default(ZenreTix.Data.ModifiedAppointmentFields);
                    case "createdbyworkflowid": return _sentries.FieldRight(_tableInfo.CreatedByWorkflowId).CanDo(EFieldRight.Read) ? _persistedCreatedByWorkflowId : 0;
                    case "cautionwarning": return _sentries.FieldRight(_tableInfo.CautionWarning).CanDo(EFieldRight.Read) ? _persistedCautionWarning : default(ZenreTix.Data.AppointmentCautionWarning);
                    case "motherassociateid": return _sentries.FieldRight(_tableInfo.MotherAssociateId).CanDo(EFieldRight.Read) ? _persistedMotherAssociateId : 0;
                    case "ownedexternally": return _sentries.FieldRight(_tableInfo.OwnedExternally).CanDo(EFieldRight.Read) ? _persistedOwnedExternally : default(ZenreTix.Data.AppointmentExternalOwner);
                    case "externalparticipants": return _sentries.FieldRight(_tableInfo.ExternalParticipants).CanDo(EFieldRight.Read) ? _persistedExternalParticipants : string.Empty;
                    default:
                        // Unlike IsPersistedFieldValueKnown, this method throws when a column name
                        // passes the table test but matches no case.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Fields of another table, or a field that fails the table test for the row's current
            // IsNew state, give null rather than an exception.
            return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would return the real persisted value: true only
        /// when the field passes the same IsNew-dependent table test and the caller holds read
        /// right on it.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so both methods cover exactly
            // the same fields.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // The answer is the read right alone. For a new row it can be true even though
                    // the persisted values are still their starting defaults.
                    case "appointmentid": return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read);
                    case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                    case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                    case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "groupidx": return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "done": return _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read);
                    case "doby": return _sentries.FieldRight(_tableInfo.DoBy).CanDo(EFieldRight.Read);
                    case "leadtime": return _sentries.FieldRight(_tableInfo.Leadtime).CanDo(EFieldRight.Read);
                    case "taskidx": return _sentries.FieldRight(_tableInfo.TaskIdx).CanDo(EFieldRight.Read);
                    case "priorityidx": return _sentries.FieldRight(_tableInfo.PriorityIdx).CanDo(EFieldRight.Read);
                    case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case "private": return _sentries.FieldRight(_tableInfo.Private).CanDo(EFieldRight.Read);
                    case "alarm": return _sentries.FieldRight(_tableInfo.Alarm).CanDo(EFieldRight.Read);
                    case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
                    case "projectid": return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
                    case "motherid": return _sentries.FieldRight(_tableInfo.MotherId).CanDo(EFieldRight.Read);
                    case "documentid": return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read);
                    case "colorindex": return _sentries.FieldRight(_tableInfo.ColorIndex).CanDo(EFieldRight.Read);
                    case "invitedpersonid": return _sentries.FieldRight(_tableInfo.InvitedPersonId).CanDo(EFieldRight.Read);
                    case "activedate": return _sentries.FieldRight(_tableInfo.ActiveDate).CanDo(EFieldRight.Read);
                    case "enddate": return _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read);
                    case "lagtime": return _sentries.FieldRight(_tableInfo.LagTime).CanDo(EFieldRight.Read);
                    case "source": return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
                    case "userdefid": return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read);
                    case "userdef2id": return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "activelinks": return _sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read);
                    case "recurrenceruleid": return _sentries.FieldRight(_tableInfo.RecurrenceRuleId).CanDo(EFieldRight.Read);
                    case "location": return _sentries.FieldRight(_tableInfo.Location).CanDo(EFieldRight.Read);
                    case "alldayevent": return _sentries.FieldRight(_tableInfo.AlldayEvent).CanDo(EFieldRight.Read);
                    case "freebusy": return _sentries.FieldRight(_tableInfo.FreeBusy).CanDo(EFieldRight.Read);
                    case "rejectcounter": return _sentries.FieldRight(_tableInfo.RejectCounter).CanDo(EFieldRight.Read);
                    case "emailid": return _sentries.FieldRight(_tableInfo.EmailId).CanDo(EFieldRight.Read);
                    case "rejectreason": return _sentries.FieldRight(_tableInfo.RejectReason).CanDo(EFieldRight.Read);
                    case "hasalarm": return _sentries.FieldRight(_tableInfo.HasAlarm).CanDo(EFieldRight.Read);
                    case "assignedby": return _sentries.FieldRight(_tableInfo.AssignedBy).CanDo(EFieldRight.Read);
                    case "preferredtzlocation": return _sentries.FieldRight(_tableInfo.PreferredTZLocation).CanDo(EFieldRight.Read);
                    case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);
                    case "suggestedappointmentid": return _sentries.FieldRight(_tableInfo.SuggestedAppointmentId).CanDo(EFieldRight.Read);
                    case "suggesteddocumentid": return _sentries.FieldRight(_tableInfo.SuggestedDocumentId).CanDo(EFieldRight.Read);
                    case "ismilestone": return _sentries.FieldRight(_tableInfo.IsMilestone).CanDo(EFieldRight.Read);
                    case "joinvideomeeturl": return _sentries.FieldRight(_tableInfo.JoinVideomeetUrl).CanDo(EFieldRight.Read);
                    case "centralservicevideomeetid": return _sentries.FieldRight(_tableInfo.CentralserviceVideomeetId).CanDo(EFieldRight.Read);
                    case "originalstartdate": return _sentries.FieldRight(_tableInfo.OriginalStartDate).CanDo(EFieldRight.Read);
                    case "agendatextid": return _sentries.FieldRight(_tableInfo.AgendaTextId).CanDo(EFieldRight.Read);
                    case "internalnotestextid": return _sentries.FieldRight(_tableInfo.InternalNotesTextId).CanDo(EFieldRight.Read);
                    case "sendemail": return _sentries.FieldRight(_tableInfo.SendEmail).CanDo(EFieldRight.Read);
                    case "modifiedappointmentfields": return _sentries.FieldRight(_tableInfo.ModifiedAppointmentFields).CanDo(EFieldRight.Read);
                    case "createdbyworkflowid": return _sentries.FieldRight(_tableInfo.CreatedByWorkflowId).CanDo(EFieldRight.Read);
                    case "cautionwarning": return _sentries.FieldRight(_tableInfo.CautionWarning).CanDo(EFieldRight.Read);
                    case "motherassociateid": return _sentries.FieldRight(_tableInfo.MotherAssociateId).CanDo(EFieldRight.Read);
                    case "ownedexternally": return _sentries.FieldRight(_tableInfo.OwnedExternally).CanDo(EFieldRight.Read);
                    case "externalparticipants": return _sentries.FieldRight(_tableInfo.ExternalParticipants).CanDo(EFieldRight.Read);
                }
            }
            // The switch has no default case, so an unknown column name falls through to false
            // instead of throwing.
            return false;
        }

        /// <summary>AppointmentId</summary>
        public virtual int AppointmentId => _currentAppointmentId;

        /// <summary>ContactId</summary>
        public virtual int ContactId
        {
            get
            {
                // While IsSaving is true the real value is returned whatever the rights, so the
                // save path always sees what will be written. Otherwise a caller without read
                // right gets 0.
                return IsSaving || _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _currentContactId : default(int);
            }
            set
            {
                // The comparison uses the raw field, not the masked getter. Assigning the value
                // already held is therefore a no-op, with no rights demand and no event, even for
                // a caller who could not read it.
                if (_currentContactId != value)
                {
                    // The write right is demanded first. If DemandRight throws, the handlers never
                    // run and the field keeps its old value.
                    _sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);
                    // Handlers receive the persisted, old current and new values, in that order,
                    // and run before the assignment, so a handler that reads ContactId still gets
                    // the old value. An exception thrown by a handler leaves the field unchanged.
                    _onContactIdChange?.Invoke(this, _persistedContactId, _currentContactId, value);
                    // Only here does the current value change. From now on IsDirty reports true if
                    // it differs from _persistedContactId, and an update will include the
                    // ContactId pair.
                    _currentContactId = value;
                }
            }
        }

        /// <summary>PersonId</summary>
        public virtual int PersonId
        {
            get
            {
                // Reads follow the ContactId pattern: outside a save, 0 comes back when the
                // sentries deny read right on PersonId.
                return IsSaving || _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _currentPersonId : default(int);
            }
            set
            {
                if (_currentPersonId != value)
                {
                    _sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Write);
                    // Handlers get _persistedPersonId as the second argument, so they can tell a
                    // return to the stored value apart from a fresh change.
                    _onPersonIdChange?.Invoke(this, _persistedPersonId, _currentPersonId, value);
                    _currentPersonId = value;
                }
            }
        }

        /// <summary>AssociateId</summary>
        public virtual int AssociateId
        {
            get
            {
                // AssociateId is a key column in three of the query classes. The value those
                // queries put in through UpdateRow is visible here only with read right or during
                // a save.
                return IsSaving || _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _currentAssociateId : default(int);
            }
            set
            {
                if (_currentAssociateId != value)
                {
                    // Changing AssociateId on a loaded row adds it to the next update's pairs;
                    // nothing here checks the new value against any key query.
                    _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
                    _onAssociateIdChange?.Invoke(this, _persistedAssociateId, _currentAssociateId, value);
                    _currentAssociateId = value;
                }
            }
        }

        /// <summary>GroupIdx</summary>
        public virtual int GroupIdx
        {
            get
            {
                // GroupIdx appears in two key queries. Like every int column, it reads as 0 when
                // hidden.
                return IsSaving || _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? _currentGroupIdx : default(int);
            }
            set
            {
                if (_currentGroupIdx != value)
                {
                    _sentries.FieldRight(_tableInfo.GroupIdx).DemandRight(EFieldRight.Write);
                    _onGroupIdxChange?.Invoke(this, _persistedGroupIdx, _currentGroupIdx, value);
                    _currentGroupIdx = value;
                }
            }
        }

        /// <summary>Registered</summary>
        public virtual DateTime Registered
        {
            get
            {
                // A hidden DateTime reads as default(DateTime), which equals DateTime.MinValue,
                // the same value an unset Registered holds, so the two cases look alike to the
                // caller.
                return IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _currentRegistered : default(DateTime);
            }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind does not count as a change and raises no event.
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    _onRegisteredChange?.Invoke(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>RegisteredAssociateId</summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                // RegisteredAssociateId is part of two key queries. Reads are masked like the
                // other int columns.
                return IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _currentRegisteredAssociateId : default(int);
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

        /// <summary>Done</summary>
        public virtual DateTime Done
        {
            get
            {
                // Done starts at DateTime.MinValue on both the persisted and current side, so a
                // row where it was never set is not dirty on this column.
                return IsSaving || _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read) ? _currentDone : default(DateTime);
            }
            set
            {
                if (_currentDone != value)
                {
                    _sentries.FieldRight(_tableInfo.Done).DemandRight(EFieldRight.Write);
                    _onDoneChange?.Invoke(this, _persistedDone, _currentDone, value);
                    _currentDone = value;
                }
            }
        }

        /// <summary>DoBy</summary>
        public virtual DateTime DoBy
        {
            get
            {
                // DoBy is read and written like Done; nothing here relates the two dates or checks
                // their order.
                return IsSaving || _sentries.FieldRight(_tableInfo.DoBy).CanDo(EFieldRight.Read) ? _currentDoBy : default(DateTime);
            }
            set
            {
                if (_currentDoBy != value)
                {
                    _sentries.FieldRight(_tableInfo.DoBy).DemandRight(EFieldRight.Write);
                    _onDoByChange?.Invoke(this, _persistedDoBy, _currentDoBy, value);
                    _currentDoBy = value;
                }
            }
        }

        /// <summary>Leadtime</summary>
        public virtual short Leadtime
        {
            get
            {
                // A short column: hidden reads give (short)0, and InnerFieldValuePairs passes it
                // with the extra true argument.
                return IsSaving || _sentries.FieldRight(_tableInfo.Leadtime).CanDo(EFieldRight.Read) ? _currentLeadtime : default(short);
            }
            set
            {
                // Through the string indexer the boxed value must already be a short, or the cast
                // in InternalSetValue throws before this setter runs.
                if (_currentLeadtime != value)
                {
                    _sentries.FieldRight(_tableInfo.Leadtime).DemandRight(EFieldRight.Write);
                    _onLeadtimeChange?.Invoke(this, _persistedLeadtime, _currentLeadtime, value);
                    _currentLeadtime = value;
                }
            }
        }

        /// <summary>TaskIdx</summary>
        public virtual int TaskIdx
        {
            get
            {
                // TaskIdx plays no part in any key query. It is masked and guarded like the other
                // int columns.
                return IsSaving || _sentries.FieldRight(_tableInfo.TaskIdx).CanDo(EFieldRight.Read) ? _currentTaskIdx : default(int);
            }
            set
            {
                if (_currentTaskIdx != value)
                {
                    _sentries.FieldRight(_tableInfo.TaskIdx).DemandRight(EFieldRight.Write);
                    _onTaskIdxChange?.Invoke(this, _persistedTaskIdx, _currentTaskIdx, value);
                    _currentTaskIdx = value;
                }
            }
        }

        /// <summary>PriorityIdx</summary>
        public virtual int PriorityIdx
        {
            get
            {
                // PriorityIdx behaves like TaskIdx; a change is sent on update only if it differs
                // from the loaded value.
                return IsSaving || _sentries.FieldRight(_tableInfo.PriorityIdx).CanDo(EFieldRight.Read) ? _currentPriorityIdx : default(int);
            }
            set
            {
                if (_currentPriorityIdx != value)
                {
                    _sentries.FieldRight(_tableInfo.PriorityIdx).DemandRight(EFieldRight.Write);
                    _onPriorityIdxChange?.Invoke(this, _persistedPriorityIdx, _currentPriorityIdx, value);
                    _currentPriorityIdx = value;
                }
            }
        }

        /// <summary>Type</summary>
        public virtual ZenreTix.Data.AppointmentType Type
        {
            get
            {
                // Type is an AppointmentType enum here but a short in the column: OnLoad casts the
                // short to the enum, and the insert and update pairs cast it back. Hidden reads
                // give default(AppointmentType).
                return IsSaving || _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _currentType : default(ZenreTix.Data.AppointmentType);
            }
            set
            {
                if (_currentType != value)
                {
                    _sentries.FieldRight(_tableInfo.Type).DemandRight(EFieldRight.Write);
                    // Handlers receive enum values for both old and new Type, never the raw short.
                    _onTypeChange?.Invoke(this, _persistedType, _currentType, value);
                    _currentType = value;
                }
            }
        }

        /// <summary>
        /// Completed becomes NotStarted; any other status becomes Completed. The Status setter
        /// applies; the new status is returned.
        /// </summary>
        public ZenreTix.Data.AppointmentStatus ToggleCompleted()
        {
            // The test reads Status through its getter. Without read right the getter returns
            // default(AppointmentStatus), and any value other than Completed leads to Completed
            // being assigned.
            if (this.Status == ZenreTix.Data.AppointmentStatus.Completed)
                this.Status = ZenreTix.Data.AppointmentStatus.NotStarted;
            else
                this.Status = ZenreTix.Data.AppointmentStatus.Completed;
            // The result is read back through the getter. Without read right the caller therefore
            // gets the default value instead of the status just assigned.
            return this.Status;
        }

        /// <summary>Status</summary>
        public virtual ZenreTix.Data.AppointmentStatus Status
        {
            get
            {
                // Status is the value the static helpers at the end split into invitation,
                // assignment and activity parts.
                return IsSaving || _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _currentStatus : default(ZenreTix.Data.AppointmentStatus);
            }
            set
            {
                if (_currentStatus != value)
                {
                    // A status change is an ordinary write: the Status write right is demanded,
                    // and ToggleCompleted is subject to it as well.
                    _sentries.FieldRight(_tableInfo.Status).DemandRight(EFieldRight.Write);
                    _onStatusChange?.Invoke(this, _persistedStatus, _currentStatus, value);
                    _currentStatus = value;
                }
            }
        }

        /// <summary>Private</summary>
        public virtual ZenreTix.Data.AppointmentPrivate Private
        {
            get
            {
                // Private is an enum stored as short, handled like Type when loading and saving.
                return IsSaving || _sentries.FieldRight(_tableInfo.Private).CanDo(EFieldRight.Read) ? _currentPrivate : default(ZenreTix.Data.AppointmentPrivate);
            }
            set
            {
                if (_currentPrivate != value)
                {
                    _sentries.FieldRight(_tableInfo.Private).DemandRight(EFieldRight.Write);
                    _onPrivateChange?.Invoke(this, _persistedPrivate, _currentPrivate, value);
                    _currentPrivate = value;
                }
            }
        }

        /// <summary>Alarm</summary>
        public virtual short Alarm
        {
            get
            {
                // Alarm is a short column separate from HasAlarm; this row keeps no link between
                // the two.
                return IsSaving || _sentries.FieldRight(_tableInfo.Alarm).CanDo(EFieldRight.Read) ? _currentAlarm : default(short);
            }
            set
            {
                if (_currentAlarm != value)
                {
                    _sentries.FieldRight(_tableInfo.Alarm).DemandRight(EFieldRight.Write);
                    _onAlarmChange?.Invoke(this, _persistedAlarm, _currentAlarm, value);
                    _currentAlarm = value;
                }
            }
        }

        /// <summary>TextId</summary>
        public virtual int TextId
        {
            get
            {
                // TextId is a plain int column; hidden reads return 0.
                return IsSaving || _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _currentTextId : default(int);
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

        /// <summary>ProjectId</summary>
        public virtual int ProjectId
        {
            get
            {
                // ProjectId leads the eleven-key query. Changing it here has no effect on queries
                // that were already built, since they keep their own copies.
                return IsSaving || _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? _currentProjectId : default(int);
            }
            set
            {
                if (_currentProjectId != value)
                {
                    _sentries.FieldRight(_tableInfo.ProjectId).DemandRight(EFieldRight.Write);
                    _onProjectIdChange?.Invoke(this, _persistedProjectId, _currentProjectId, value);
                    _currentProjectId = value;
                }
            }
        }

        /// <summary>MotherId</summary>
        public virtual int MotherId
        {
            get
            {
                // MotherId, like AssociateId and ActiveDate, is part of three of the four key
                // queries; only AppointmentId appears in all four.
                return IsSaving || _sentries.FieldRight(_tableInfo.MotherId).CanDo(EFieldRight.Read) ? _currentMotherId : default(int);
            }
            set
            {
                if (_currentMotherId != value)
                {
                    _sentries.FieldRight(_tableInfo.MotherId).DemandRight(EFieldRight.Write);
                    _onMotherIdChange?.Invoke(this, _persistedMotherId, _currentMotherId, value);
                    _currentMotherId = value;
                }
            }
        }

        /// <summary>DocumentId</summary>
        public virtual int DocumentId
        {
            get
            {
                // DocumentId is a key in the eleven-key query only.
                return IsSaving || _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read) ? _currentDocumentId : default(int);
            }
            set
            {
                if (_currentDocumentId != value)
                {
                    _sentries.FieldRight(_tableInfo.DocumentId).DemandRight(EFieldRight.Write);
                    _onDocumentIdChange?.Invoke(this, _persistedDocumentId, _currentDocumentId, value);
                    _currentDocumentId = value;
                }
            }
        }

        /// <summary>ColorIndex</summary>
        public virtual short ColorIndex
        {
            get
            {
                // A short column: hidden reads give (short)0, and writes through the indexer need
                // a boxed short.
                return IsSaving || _sentries.FieldRight(_tableInfo.ColorIndex).CanDo(EFieldRight.Read) ? _currentColorIndex : default(short);
            }
            set
            {
                if (_currentColorIndex != value)
                {
                    _sentries.FieldRight(_tableInfo.ColorIndex).DemandRight(EFieldRight.Write);
                    _onColorIndexChange?.Invoke(this, _persistedColorIndex, _currentColorIndex, value);
                    _currentColorIndex = value;
                }
            }
        }

        /// <summary>InvitedPersonId</summary>
        public virtual int InvitedPersonId
        {
            get
            {
                // A plain int column. No rule here links it to the invitation status helpers
                // below.
                return IsSaving || _sentries.FieldRight(_tableInfo.InvitedPersonId).CanDo(EFieldRight.Read) ? _currentInvitedPersonId : default(int);
            }
            set
            {
                if (_currentInvitedPersonId != value)
                {
                    _sentries.FieldRight(_tableInfo.InvitedPersonId).DemandRight(EFieldRight.Write);
                    _onInvitedPersonIdChange?.Invoke(this, _persistedInvitedPersonId, _currentInvitedPersonId, value);
                    _currentInvitedPersonId = value;
                }
            }
        }

        /// <summary>ActiveDate</summary>
        public virtual DateTime ActiveDate
        {
            get
            {
                // ActiveDate is a key in three queries. Those queries copy their date into the
                // backing field through UpdateRow, bypassing this setter.
                return IsSaving || _sentries.FieldRight(_tableInfo.ActiveDate).CanDo(EFieldRight.Read) ? _currentActiveDate : default(DateTime);
            }
            set
            {
                if (_currentActiveDate != value)
                {
                    _sentries.FieldRight(_tableInfo.ActiveDate).DemandRight(EFieldRight.Write);
                    _onActiveDateChange?.Invoke(this, _persistedActiveDate, _currentActiveDate, value);
                    _currentActiveDate = value;
                }
            }
        }

        /// <summary>EndDate</summary>
        public virtual DateTime EndDate
        {
            get
            {
                // EndDate starts at DateTime.MinValue; nothing here keeps it later than
                // ActiveDate.
                return IsSaving || _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read) ? _currentEndDate : default(DateTime);
            }
            set
            {
                if (_currentEndDate != value)
                {
                    _sentries.FieldRight(_tableInfo.EndDate).DemandRight(EFieldRight.Write);
                    _onEndDateChange?.Invoke(this, _persistedEndDate, _currentEndDate, value);
                    _currentEndDate = value;
                }
            }
        }

        /// <summary>LagTime</summary>
        public virtual short LagTime
        {
            get
            {
                // LagTime is a short column handled like Leadtime, including the extra true
                // argument in the save pairs.
                return IsSaving || _sentries.FieldRight(_tableInfo.LagTime).CanDo(EFieldRight.Read) ? _currentLagTime : default(short);
            }
            set
            {
                if (_currentLagTime != value)
                {
                    _sentries.FieldRight(_tableInfo.LagTime).DemandRight(EFieldRight.Write);
                    _onLagTimeChange?.Invoke(this, _persistedLagTime, _currentLagTime, value);
                    _currentLagTime = value;
                }
            }
        }

        /// <summary>Source</summary>
        public virtual short Source
        {
            get
            {
                // Source is a short column; any short value is accepted, since neither the setter
                // nor the save pairs check its range.
                return IsSaving || _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _currentSource : default(short);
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

        /// <summary>UserdefId</summary>
        public virtual int UserdefId
        {
            get
            {
                // UserdefId and Userdef2Id are independent int columns handled identically.
                return IsSaving || _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? _currentUserdefId : default(int);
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

        /// <summary>Userdef2Id</summary>
        public virtual int Userdef2Id
        {
            get
            {
                // Userdef2Id is guarded by its own field right, separate from UserdefId's.
                return IsSaving || _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? _currentUserdef2Id : default(int);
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

        /// <summary>Updated</summary>
        public virtual DateTime Updated
        {
            get
            {
                // Updated is a DateTime column handled like Registered. Its current value becomes
                // the persisted one only after a successful insert or update.
                return IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _currentUpdated : default(DateTime);
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    _onUpdatedChange?.Invoke(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>UpdatedAssociateId</summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                // A plain int column; hidden reads return 0.
                return IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _currentUpdatedAssociateId : default(int);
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

        /// <summary>UpdatedCount</summary>
        public virtual short UpdatedCount
        {
            get
            {
                // UpdatedCount is a short, so it ranges from -32768 to 32767; in unchecked code,
                // incrementing it past 32767 wraps to -32768.
                return IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _currentUpdatedCount : default(short);
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    _onUpdatedCountChange?.Invoke(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>ActiveLinks</summary>
        public virtual uint ActiveLinks
        {
            get
            {
                // A uint column: hidden reads return 0u, and the value is written without the
                // extra argument that the short columns use.
                return IsSaving || _sentries.FieldRight(_tableInfo.ActiveLinks).CanDo(EFieldRight.Read) ? _currentActiveLinks : default(uint);
            }
            set
            {
                if (_currentActiveLinks != value)
                {
                    _sentries.FieldRight(_tableInfo.ActiveLinks).DemandRight(EFieldRight.Write);
                    _onActiveLinksChange?.Invoke(this, _persistedActiveLinks, _currentActiveLinks, value);
                    _currentActiveLinks = value;
                }
            }
        }

        /// <summary>RecurrenceRuleId</summary>
        public virtual int RecurrenceRuleId
        {
            get
            {
                // A plain int column masked like the others.
                return IsSaving || _sentries.FieldRight(_tableInfo.RecurrenceRuleId).CanDo(EFieldRight.Read) ? _currentRecurrenceRuleId : default(int);
            }
            set
            {
                if (_currentRecurrenceRuleId != value)
                {
                    _sentries.FieldRight(_tableInfo.RecurrenceRuleId).DemandRight(EFieldRight.Write);
                    _onRecurrenceRuleIdChange?.Invoke(this, _persistedRecurrenceRuleId, _currentRecurrenceRuleId, value);
                    _currentRecurrenceRuleId = value;
                }
            }
        }

        /// <summary>Location</summary>
        public virtual string Location
        {
            get
            {
                // Hidden reads return null, which is default(string), not the string.Empty that
                // unset fields and GetPersistedFieldValue use.
                return IsSaving || _sentries.FieldRight(_tableInfo.Location).CanDo(EFieldRight.Read) ? _currentLocation : default(string);
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance is a no-op, while switching between null and "" is a change.
                if (_currentLocation != value)
                {
                    _sentries.FieldRight(_tableInfo.Location).DemandRight(EFieldRight.Write);
                    _onLocationChange?.Invoke(this, _persistedLocation, _currentLocation, value);
                    _currentLocation = value;
                }
            }
        }

        /// <summary>AlldayEvent</summary>
        public virtual ZenreTix.Data.AllDayEvent AlldayEvent
        {
            get
            {
                // AlldayEvent is an enum stored as short, loaded and saved with the same casts as
                // Type.
                return IsSaving || _sentries.FieldRight(_tableInfo.AlldayEvent).CanDo(EFieldRight.Read) ? _currentAlldayEvent : default(ZenreTix.Data.AllDayEvent);
            }
            set
            {
                if (_currentAlldayEvent != value)
                {
                    _sentries.FieldRight(_tableInfo.AlldayEvent).DemandRight(EFieldRight.Write);
                    _onAlldayEventChange?.Invoke(this, _persistedAlldayEvent, _currentAlldayEvent, value);
                    _currentAlldayEvent = value;
                }
            }
        }

        /// <summary>FreeBusy</summary>
        public virtual ZenreTix.Data.FreeBusy FreeBusy
        {
            get
            {
                // FreeBusy is an enum stored as short; hidden reads give default(FreeBusy).
                return IsSaving || _sentries.FieldRight(_tableInfo.FreeBusy).CanDo(EFieldRight.Read) ? _currentFreeBusy : default(ZenreTix.Data.FreeBusy);
            }
            set
            {
                if (_currentFreeBusy != value)
                {
                    _sentries.FieldRight(_tableInfo.FreeBusy).DemandRight(EFieldRight.Write);
                    _onFreeBusyChange?.Invoke(this, _persistedFreeBusy, _currentFreeBusy, value);
                    _currentFreeBusy = value;
                }
            }
        }

        /// <summary>RejectCounter</summary>
        public virtual short RejectCounter
        {
            get
            {
                // RejectCounter is a short column; nothing here changes it when RejectReason
                // changes.
                return IsSaving || _sentries.FieldRight(_tableInfo.RejectCounter).CanDo(EFieldRight.Read) ? _currentRejectCounter : default(short);
            }
            set
            {
                if (_currentRejectCounter != value)
                {
                    _sentries.FieldRight(_tableInfo.RejectCounter).DemandRight(EFieldRight.Write);
                    _onRejectCounterChange?.Invoke(this, _persistedRejectCounter, _currentRejectCounter, value);
                    _currentRejectCounter = value;
                }
            }
        }

        /// <summary>EmailId</summary>
        public virtual int EmailId
        {
            get
            {
                // A plain int column; hidden reads return 0.
                return IsSaving || _sentries.FieldRight(_tableInfo.EmailId).CanDo(EFieldRight.Read) ? _currentEmailId : default(int);
            }
            set
            {
                if (_currentEmailId != value)
                {
                    _sentries.FieldRight(_tableInfo.EmailId).DemandRight(EFieldRight.Write);
                    _onEmailIdChange?.Invoke(this, _persistedEmailId, _currentEmailId, value);
                    _currentEmailId = value;
                }
            }
        }

        /// <summary>RejectReason</summary>
        public virtual string RejectReason
        {
            get
            {
                // A string column: hidden reads return null, and a null assignment is stored as
                // is.
                return IsSaving || _sentries.FieldRight(_tableInfo.RejectReason).CanDo(EFieldRight.Read) ? _currentRejectReason : default(string);
            }
            set
            {
                if (_currentRejectReason != value)
                {
                    _sentries.FieldRight(_tableInfo.RejectReason).DemandRight(EFieldRight.Write);
                    _onRejectReasonChange?.Invoke(this, _persistedRejectReason, _currentRejectReason, value);
                    _currentRejectReason = value;
                }
            }
        }

        /// <summary>HasAlarm</summary>
        public virtual short HasAlarm
        {
            get
            {
                // HasAlarm is a short, independent of Alarm; any short value is accepted.
                return IsSaving || _sentries.FieldRight(_tableInfo.HasAlarm).CanDo(EFieldRight.Read) ? _currentHasAlarm : default(short);
            }
            set
            {
                if (_currentHasAlarm != value)
                {
                    _sentries.FieldRight(_tableInfo.HasAlarm).DemandRight(EFieldRight.Write);
                    _onHasAlarmChange?.Invoke(this, _persistedHasAlarm, _currentHasAlarm, value);
                    _currentHasAlarm = value;
                }
            }
        }

        /// <summary>AssignedBy</summary>
        public virtual int AssignedBy
        {
            get
            {
                // AssignedBy is a key in two of the query classes.
                return IsSaving || _sentries.FieldRight(_tableInfo.AssignedBy).CanDo(EFieldRight.Read) ? _currentAssignedBy : default(int);
            }
            set
            {
                if (_currentAssignedBy != value)
                {
                    _sentries.FieldRight(_tableInfo.AssignedBy).DemandRight(EFieldRight.Write);
                    _onAssignedByChange?.Invoke(this, _persistedAssignedBy, _currentAssignedBy, value);
                    _currentAssignedBy = value;
                }
            }
        }

        /// <summary>PreferredTZLocation</summary>
        public virtual int PreferredTZLocation
        {
            get
            {
                // A plain int column; hidden reads return 0.
                return IsSaving || _sentries.FieldRight(_tableInfo.PreferredTZLocation).CanDo(EFieldRight.Read) ? _currentPreferredTZLocation : default(int);
            }
            set
            {
                if (_currentPreferredTZLocation != value)
                {
                    _sentries.FieldRight(_tableInfo.PreferredTZLocation).DemandRight(EFieldRight.Write);
                    _onPreferredTZLocationChange?.Invoke(this, _persistedPreferredTZLocation, _currentPreferredTZLocation, value);
                    _currentPreferredTZLocation = value;
                }
            }
        }

        /// <summary>SaleId</summary>
        public virtual int SaleId
        {
            get
            {
                // A plain int column masked and guarded like the others.
                return IsSaving || _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? _currentSaleId : default(int);
            }
            set
            {
                if (_currentSaleId != value)
                {
                    _sentries.FieldRight(_tableInfo.SaleId).DemandRight(EFieldRight.Write);
                    _onSaleIdChange?.Invoke(this, _persistedSaleId, _currentSaleId, value);
                    _currentSaleId = value;
                }
            }
        }

        /// <summary>SuggestedAppointmentId</summary>
        public virtual int SuggestedAppointmentId
        {
            get
            {
                // Nothing here checks SuggestedAppointmentId against this row's own AppointmentId.
                return IsSaving || _sentries.FieldRight(_tableInfo.SuggestedAppointmentId).CanDo(EFieldRight.Read) ? _currentSuggestedAppointmentId : default(int);
            }
            set
            {
                if (_currentSuggestedAppointmentId != value)
                {
                    _sentries.FieldRight(_tableInfo.SuggestedAppointmentId).DemandRight(EFieldRight.Write);
                    _onSuggestedAppointmentIdChange?.Invoke(this, _persistedSuggestedAppointmentId, _currentSuggestedAppointmentId, value);
                    _currentSuggestedAppointmentId = value;
                }
            }
        }

        /// <summary>SuggestedDocumentId</summary>
        public virtual int SuggestedDocumentId
        {
            get
            {
                // A plain int column; hidden reads return 0.
                return IsSaving || _sentries.FieldRight(_tableInfo.SuggestedDocumentId).CanDo(EFieldRight.Read) ? _currentSuggestedDocumentId : default(int);
            }
            set
            {
                if (_currentSuggestedDocumentId != value)
                {
                    _sentries.FieldRight(_tableInfo.SuggestedDocumentId).DemandRight(EFieldRight.Write);
                    _onSuggestedDocumentIdChange?.Invoke(this, _persistedSuggestedDocumentId, _currentSuggestedDocumentId, value);
                    _currentSuggestedDocumentId = value;
                }
            }
        }

        /// <summary>IsMilestone</summary>
        public virtual short IsMilestone
        {
            get
            {
                // IsMilestone is a short, not a bool, so any short value is accepted and hidden
                // reads give (short)0.
                return IsSaving || _sentries.FieldRight(_tableInfo.IsMilestone).CanDo(EFieldRight.Read) ? _currentIsMilestone : default(short);
            }
            set
            {
                if (_currentIsMilestone != value)
                {
                    _sentries.FieldRight(_tableInfo.IsMilestone).DemandRight(EFieldRight.Write);
                    _onIsMilestoneChange?.Invoke(this, _persistedIsMilestone, _currentIsMilestone, value);
                    _currentIsMilestone = value;
                }
            }
        }

        /// <summary>JoinVideomeetUrl</summary>
        public virtual string JoinVideomeetUrl
        {
            get
            {
                // A string column with no format check; a null assignment is stored as is.
                return IsSaving || _sentries.FieldRight(_tableInfo.JoinVideomeetUrl).CanDo(EFieldRight.Read) ? _currentJoinVideomeetUrl : default(string);
            }
            set
            {
                if (_currentJoinVideomeetUrl != value)
                {
                    _sentries.FieldRight(_tableInfo.JoinVideomeetUrl).DemandRight(EFieldRight.Write);
                    _onJoinVideomeetUrlChange?.Invoke(this, _persistedJoinVideomeetUrl, _currentJoinVideomeetUrl, value);
                    _currentJoinVideomeetUrl = value;
                }
            }
        }

        /// <summary>CentralserviceVideomeetId</summary>
        public virtual string CentralserviceVideomeetId
        {
            get
            {
                // A string column; hidden reads return null.
                return IsSaving || _sentries.FieldRight(_tableInfo.CentralserviceVideomeetId).CanDo(EFieldRight.Read) ? _currentCentralserviceVideomeetId : default(string);
            }
            set
            {
                if (_currentCentralserviceVideomeetId != value)
                {
                    _sentries.FieldRight(_tableInfo.CentralserviceVideomeetId).DemandRight(EFieldRight.Write);
                    _onCentralserviceVideomeetIdChange?.Invoke(this, _persistedCentralserviceVideomeetId, _currentCentralserviceVideomeetId, value);
                    _currentCentralserviceVideomeetId = value;
                }
            }
        }

        /// <summary>OriginalStartDate</summary>
        public virtual DateTime OriginalStartDate
        {
            get
            {
                // OriginalStartDate starts at DateTime.MinValue on both sides.
                return IsSaving || _sentries.FieldRight(_tableInfo.OriginalStartDate).CanDo(EFieldRight.Read) ? _currentOriginalStartDate : default(DateTime);
            }
            set
            {
                if (_currentOriginalStartDate != value)
                {
                    _sentries.FieldRight(_tableInfo.OriginalStartDate).DemandRight(EFieldRight.Write);
                    _onOriginalStartDateChange?.Invoke(this, _persistedOriginalStartDate, _currentOriginalStartDate, value);
                    _currentOriginalStartDate = value;
                }
            }
        }

        /// <summary>AgendaTextId</summary>
        public virtual int AgendaTextId
        {
            get
            {
                // A plain int column; hidden reads return 0.
                return IsSaving || _sentries.FieldRight(_tableInfo.AgendaTextId).CanDo(EFieldRight.Read) ? _currentAgendaTextId : default(int);
            }
            set
            {
                if (_currentAgendaTextId != value)
                {
                    _sentries.FieldRight(_tableInfo.AgendaTextId).DemandRight(EFieldRight.Write);
                    _onAgendaTextIdChange?.Invoke(this, _persistedAgendaTextId, _currentAgendaTextId, value);
                    _currentAgendaTextId = value;
                }
            }
        }

        /// <summary>InternalNotesTextId</summary>
        public virtual int InternalNotesTextId
        {
            get
            {
                // Guarded by its own field right, separate from AgendaTextId's.
                return IsSaving || _sentries.FieldRight(_tableInfo.InternalNotesTextId).CanDo(EFieldRight.Read) ? _currentInternalNotesTextId : default(int);
            }
            set
            {
                if (_currentInternalNotesTextId != value)
                {
                    _sentries.FieldRight(_tableInfo.InternalNotesTextId).DemandRight(EFieldRight.Write);
                    _onInternalNotesTextIdChange?.Invoke(this, _persistedInternalNotesTextId, _currentInternalNotesTextId, value);
                    _currentInternalNotesTextId = value;
                }
            }
        }

        /// <summary>SendEmail</summary>
        public virtual short SendEmail
        {
            get
            {
                // SendEmail is a short column; nothing here acts on its value.
                return IsSaving || _sentries.FieldRight(_tableInfo.SendEmail).CanDo(EFieldRight.Read) ? _currentSendEmail : default(short);
            }
            set
            {
                if (_currentSendEmail != value)
                {
                    _sentries.FieldRight(_tableInfo.SendEmail).DemandRight(EFieldRight.Write);
                    _onSendEmailChange?.Invoke(this, _persistedSendEmail, _currentSendEmail, value);
                    _currentSendEmail = value;
                }
            }
        }

        /// <summary>ModifiedAppointmentFields</summary>
        public virtual ZenreTix.Data.ModifiedAppointmentFields ModifiedAppointmentFields
        {
            get
            {
                // An enum stored as uint, unlike the other enum columns, which are stored as
                // short.
                return IsSaving || _sentries.FieldRight(_tableInfo.ModifiedAppointmentFields).CanDo(EFieldRight.Read) ? _currentModifiedAppointmentFields : default(ZenreTix.Data.ModifiedAppointmentFields);
            }
            set
            {
                if (_currentModifiedAppointmentFields != value)
                {
                    _sentries.FieldRight(_tableInfo.ModifiedAppointmentFields).DemandRight(EFieldRight.Write);
                    _onModifiedAppointmentFieldsChange?.Invoke(this, _persistedModifiedAppointmentFields, _currentModifiedAppointmentFields, value);
                    _currentModifiedAppointmentFields = value;
                }
            }
        }

        /// <summary>CreatedByWorkflowId</summary>
        public virtual int CreatedByWorkflowId
        {
            get
            {
                // A plain int column; hidden reads return 0.
                return IsSaving || _sentries.FieldRight(_tableInfo.CreatedByWorkflowId).CanDo(EFieldRight.Read) ? _currentCreatedByWorkflowId : default(int);
            }
            set
            {
                if (_currentCreatedByWorkflowId != value)
                {
                    _sentries.FieldRight(_tableInfo.CreatedByWorkflowId).DemandRight(EFieldRight.Write);
                    _onCreatedByWorkflowIdChange?.Invoke(this, _persistedCreatedByWorkflowId, _currentCreatedByWorkflowId, value);
                    _currentCreatedByWorkflowId = value;
                }
            }
        }

        /// <summary>CautionWarning</summary>
        public virtual ZenreTix.Data.AppointmentCautionWarning CautionWarning
        {
            get
            {
                // CautionWarning is an enum stored as short.
                return IsSaving || _sentries.FieldRight(_tableInfo.CautionWarning).CanDo(EFieldRight.Read) ? _currentCautionWarning : default(ZenreTix.Data.AppointmentCautionWarning);
            }
            set
            {
                if (_currentCautionWarning != value)
                {
                    _sentries.FieldRight(_tableInfo.CautionWarning).DemandRight(EFieldRight.Write);
                    _onCautionWarningChange?.Invoke(this, _persistedCautionWarning, _currentCautionWarning, value);
                    _currentCautionWarning = value;
                }
            }
        }

        /// <summary>MotherAssociateId</summary>
        public virtual int MotherAssociateId
        {
            get
            {
                // A plain int column; nothing here relates it to MotherId.
                return IsSaving || _sentries.FieldRight(_tableInfo.MotherAssociateId).CanDo(EFieldRight.Read) ? _currentMotherAssociateId : default(int);
            }
            set
            {
                if (_currentMotherAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.MotherAssociateId).DemandRight(EFieldRight.Write);
                    _onMotherAssociateIdChange?.Invoke(this, _persistedMotherAssociateId, _currentMotherAssociateId, value);
                    _currentMotherAssociateId = value;
                }
            }
        }

        /// <summary>OwnedExternally</summary>
        public virtual ZenreTix.Data.AppointmentExternalOwner OwnedExternally
        {
            get
            {
                // OwnedExternally is an enum stored as short; hidden reads give
                // default(AppointmentExternalOwner).
                return IsSaving || _sentries.FieldRight(_tableInfo.OwnedExternally).CanDo(EFieldRight.Read) ? _currentOwnedExternally : default(ZenreTix.Data.AppointmentExternalOwner);
            }
            set
            {
                if (_currentOwnedExternally != value)
                {
                    _sentries.FieldRight(_tableInfo.OwnedExternally).DemandRight(EFieldRight.Write);
                    _onOwnedExternallyChange?.Invoke(this, _persistedOwnedExternally, _currentOwnedExternally, value);
                    _currentOwnedExternally = value;
                }
            }
        }

        /// <summary>ExternalParticipants</summary>
        public virtual string ExternalParticipants
        {
            get
            {
                // ExternalParticipants is the last column in every per-column list: fields,
                // events, IsDirty, the save pairs, the indexer, InternalSetValue, the persisted
                // lookups, properties, Reset, OnLoad, OnSavedAsync and Validate. A new column has
                // to appear in each list.
                return IsSaving || _sentries.FieldRight(_tableInfo.ExternalParticipants).CanDo(EFieldRight.Read) ? _currentExternalParticipants : default(string);
            }
            set
            {
                if (_currentExternalParticipants != value)
                {
                    _sentries.FieldRight(_tableInfo.ExternalParticipants).DemandRight(EFieldRight.Write);
                    _onExternalParticipantsChange?.Invoke(this, _persistedExternalParticipants, _currentExternalParticipants, value);
                    _currentExternalParticipants = value;
                }
            }
        }

        /// <summary>Resets current data with persisted data for this row</summary>
        protected override void Reset()
        {
            // Copies every persisted value over its current twin, discarding edits without raising
            // change events or checking rights; afterwards IsDirty is false. The key is reset too,
            // so a row taken from -1 back to 0 stops being dirty.
            _currentAppointmentId = _persistedAppointmentId;
            _currentContactId = _persistedContactId;
            _currentPersonId = _persistedPersonId;
            _currentAssociateId = _persistedAssociateId;
            _currentGroupIdx = _persistedGroupIdx;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentDone = _persistedDone;
            _currentDoBy = _persistedDoBy;
            _currentLeadtime = _persistedLeadtime;
            _currentTaskIdx = _persistedTaskIdx;
            _currentPriorityIdx = _persistedPriorityIdx;
            _currentType = _persistedType;
            _currentStatus = _persistedStatus;
            _currentPrivate = _persistedPrivate;
            _currentAlarm = _persistedAlarm;
            _currentTextId = _persistedTextId;
            _currentProjectId = _persistedProjectId;
            _currentMotherId = _persistedMotherId;
            _currentDocumentId = _persistedDocumentId;
            _currentColorIndex = _persistedColorIndex;
            _currentInvitedPersonId = _persistedInvitedPersonId;
            _currentActiveDate = _persistedActiveDate;
            _currentEndDate = _persistedEndDate;
            _currentLagTime = _persistedLagTime;
            _currentSource = _persistedSource;
            _currentUserdefId = _persistedUserdefId;
            _currentUserdef2Id = _persistedUserdef2Id;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentActiveLinks = _persistedActiveLinks;
            _currentRecurrenceRuleId = _persistedRecurrenceRuleId;
            _currentLocation = _persistedLocation;
            _currentAlldayEvent = _persistedAlldayEvent;
            _currentFreeBusy = _persistedFreeBusy;
            _currentRejectCounter = _persistedRejectCounter;
            _currentEmailId = _persistedEmailId;
            _currentRejectReason = _persistedRejectReason;
            _currentHasAlarm = _persistedHasAlarm;
            _currentAssignedBy = _persistedAssignedBy;
            _currentPreferredTZLocation = _persistedPreferredTZLocation;
            _currentSaleId = _persistedSaleId;
            _currentSuggestedAppointmentId = _persistedSuggestedAppointmentId;
            _currentSuggestedDocumentId = _persistedSuggestedDocumentId;
            _currentIsMilestone = _persistedIsMilestone;
            _currentJoinVideomeetUrl = _persistedJoinVideomeetUrl;
            _currentCentralserviceVideomeetId = _persistedCentralserviceVideomeetId;
            _currentOriginalStartDate = _persistedOriginalStartDate;
            _currentAgendaTextId = _persistedAgendaTextId;
            _currentInternalNotesTextId = _persistedInternalNotesTextId;
            _currentSendEmail = _persistedSendEmail;
            _currentModifiedAppointmentFields = _persistedModifiedAppointmentFields;
            _currentCreatedByWorkflowId = _persistedCreatedByWorkflowId;
            _currentCautionWarning = _persistedCautionWarning;
            _currentMotherAssociateId = _persistedMotherAssociateId;
            _currentOwnedExternally = _persistedOwnedExternally;
            _currentExternalParticipants = _persistedExternalParticipants;
        }

        /// <summary>Reads every column into the persisted fields, then copies them to the current ones.</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The passed metadata replaces the row's own, and the cast throws InvalidCastException
            // unless it is an AppointmentTableInfo.
            _tableInfo = (AppointmentTableInfo)tableInfo;

            // Every column is unboxed with an exact cast, so the reader must supply each value as
            // the matching type: int, short, DateTime, uint or string. A value of another type, or
            // a null in a value-type column, makes the cast throw.
            _persistedAppointmentId = (int)reader[_tableInfo.AppointmentId];
            _persistedContactId = (int)reader[_tableInfo.ContactId];
            _persistedPersonId = (int)reader[_tableInfo.PersonId];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedGroupIdx = (int)reader[_tableInfo.GroupIdx];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedDone = (DateTime)reader[_tableInfo.Done];
            _persistedDoBy = (DateTime)reader[_tableInfo.DoBy];
            _persistedLeadtime = (short)reader[_tableInfo.Leadtime];
            _persistedTaskIdx = (int)reader[_tableInfo.TaskIdx];
            _persistedPriorityIdx = (int)reader[_tableInfo.PriorityIdx];
            // Enum columns are unboxed as short before the enum conversion, so the reader must
            // hand over a boxed short, not the enum itself.
            _persistedType = (ZenreTix.Data.AppointmentType)(short)reader[_tableInfo.Type];
            _persistedStatus = (ZenreTix.Data.AppointmentStatus)(short)reader[_tableInfo.Status];
            _persistedPrivate = (ZenreTix.Data.AppointmentPrivate)(short)reader[_tableInfo.Private];
            _persistedAlarm = (short)reader[_tableInfo.Alarm];
            _persistedTextId = (int)reader[_tableInfo.TextId];
            _persistedProjectId = (int)reader[_tableInfo.ProjectId];
            _persistedMotherId = (int)reader[_tableInfo.MotherId];
            _persistedDocumentId = (int)reader[_tableInfo.DocumentId];
            _persistedColorIndex = (short)reader[_tableInfo.ColorIndex];
            _persistedInvitedPersonId = (int)reader[_tableInfo.InvitedPersonId];
            _persistedActiveDate = (DateTime)reader[_tableInfo.ActiveDate];
            _persistedEndDate = (DateTime)reader[_tableInfo.EndDate];
            _persistedLagTime = (short)reader[_tableInfo.LagTime];
            _persistedSource = (short)reader[_tableInfo.Source];
            _persistedUserdefId = (int)reader[_tableInfo.UserdefId];
            _persistedUserdef2Id = (int)reader[_tableInfo.Userdef2Id];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // ActiveLinks must arrive as a boxed uint; an int value throws on this cast.
            _persistedActiveLinks = (uint)reader[_tableInfo.ActiveLinks];
            _persistedRecurrenceRuleId = (int)reader[_tableInfo.RecurrenceRuleId];
            // A string column may arrive as null. The cast allows it, and the persisted value is
            // then null instead of empty.
            _persistedLocation = (string)reader[_tableInfo.Location];
            _persistedAlldayEvent = (ZenreTix.Data.AllDayEvent)(short)reader[_tableInfo.AlldayEvent];
            _persistedFreeBusy = (ZenreTix.Data.FreeBusy)(short)reader[_tableInfo.FreeBusy];
            _persistedRejectCounter = (short)reader[_tableInfo.RejectCounter];
            _persistedEmailId = (int)reader[_tableInfo.EmailId];
            _persistedRejectReason = (string)reader[_tableInfo.RejectReason];
            _persistedHasAlarm = (short)reader[_tableInfo.HasAlarm];
            _persistedAssignedBy = (int)reader[_tableInfo.AssignedBy];
            _persistedPreferredTZLocation = (int)reader[_tableInfo.PreferredTZLocation];
            _persistedSaleId = (int)reader[_tableInfo.SaleId];
            _persistedSuggestedAppointmentId = (int)reader[_tableInfo.SuggestedAppointmentId];
            _persistedSuggestedDocumentId = (int)reader[_tableInfo.SuggestedDocumentId];
            _persistedIsMilestone = (short)reader[_tableInfo.IsMilestone];
            _persistedJoinVideomeetUrl = (string)reader[_tableInfo.JoinVideomeetUrl];
            _persistedCentralserviceVideomeetId = (string)reader[_tableInfo.CentralserviceVideomeetId];
            _persistedOriginalStartDate = (DateTime)reader[_tableInfo.OriginalStartDate];
            _persistedAgendaTextId = (int)reader[_tableInfo.AgendaTextId];
            _persistedInternalNotesTextId = (int)reader[_tableInfo.InternalNotesTextId];
            _persistedSendEmail = (short)reader[_tableInfo.SendEmail];
            // ModifiedAppointmentFields is unboxed as uint before the enum cast, matching its uint
            // parameter in the save pairs.
            _persistedModifiedAppointmentFields = (ZenreTix.Data.ModifiedAppointmentFields)(uint)reader[_tableInfo.ModifiedAppointmentFields];
            _persistedCreatedByWorkflowId = (int)reader[_tableInfo.CreatedByWorkflowId];
            _persistedCautionWarning = (ZenreTix.Data.AppointmentCautionWarning)(short)reader[_tableInfo.CautionWarning];
            _persistedMotherAssociateId = (int)reader[_tableInfo.MotherAssociateId];
            _persistedOwnedExternally = (ZenreTix.Data.AppointmentExternalOwner)(short)reader[_tableInfo.OwnedExternally];
            _persistedExternalParticipants = (string)reader[_tableInfo.ExternalParticipants];
            // Reset runs last, after every persisted field is filled. Current then equals
            // persisted, so a freshly loaded row is not dirty and, for a nonzero key, not new.
            Reset();
        }

        /// <summary>Sets the current primary key; the persisted one follows on a good save.</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Changes only the current key, so IsNew stays true until OnSavedAsync copies the key
            // after a successful insert. On a loaded row, a different key makes
            // InnerFieldValuePairs throw when an update is built.
            _currentAppointmentId = primaryKey;
        }

        /// <summary>Current values become the persisted ones after a successful insert or update.</summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update promotes the current values. A failed save, or
            // any other SqlType, leaves the persisted values as they were, so IsDirty still
            // reports the pending changes. After an insert with key 42 the row reports IsNew false
            // and IsDirty false.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedAppointmentId = _currentAppointmentId;
                _persistedContactId = _currentContactId;
                _persistedPersonId = _currentPersonId;
                _persistedAssociateId = _currentAssociateId;
                _persistedGroupIdx = _currentGroupIdx;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedDone = _currentDone;
                _persistedDoBy = _currentDoBy;
                _persistedLeadtime = _currentLeadtime;
                _persistedTaskIdx = _currentTaskIdx;
                _persistedPriorityIdx = _currentPriorityIdx;
                _persistedType = _currentType;
                _persistedStatus = _currentStatus;
                _persistedPrivate = _currentPrivate;
                _persistedAlarm = _currentAlarm;
                _persistedTextId = _currentTextId;
                _persistedProjectId = _currentProjectId;
                _persistedMotherId = _currentMotherId;
                _persistedDocumentId = _currentDocumentId;
                _persistedColorIndex = _currentColorIndex;
                _persistedInvitedPersonId = _currentInvitedPersonId;
                _persistedActiveDate = _currentActiveDate;
                _persistedEndDate = _currentEndDate;
                _persistedLagTime = _currentLagTime;
                _persistedSource = _currentSource;
                _persistedUserdefId = _currentUserdefId;
                _persistedUserdef2Id = _currentUserdef2Id;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
                _persistedActiveLinks = _currentActiveLinks;
                _persistedRecurrenceRuleId = _currentRecurrenceRuleId;
                _persistedLocation = _currentLocation;
                _persistedAlldayEvent = _currentAlldayEvent;
                _persistedFreeBusy = _currentFreeBusy;
                _persistedRejectCounter = _currentRejectCounter;
                _persistedEmailId = _currentEmailId;
                _persistedRejectReason = _currentRejectReason;
                _persistedHasAlarm = _currentHasAlarm;
                _persistedAssignedBy = _currentAssignedBy;
                _persistedPreferredTZLocation = _currentPreferredTZLocation;
                _persistedSaleId = _currentSaleId;
                _persistedSuggestedAppointmentId = _currentSuggestedAppointmentId;
                _persistedSuggestedDocumentId = _currentSuggestedDocumentId;
                _persistedIsMilestone = _currentIsMilestone;
                _persistedJoinVideomeetUrl = _currentJoinVideomeetUrl;
                _persistedCentralserviceVideomeetId = _currentCentralserviceVideomeetId;
                _persistedOriginalStartDate = _currentOriginalStartDate;
                _persistedAgendaTextId = _currentAgendaTextId;
                _persistedInternalNotesTextId = _currentInternalNotesTextId;
                _persistedSendEmail = _currentSendEmail;
                _persistedModifiedAppointmentFields = _currentModifiedAppointmentFields;
                _persistedCreatedByWorkflowId = _currentCreatedByWorkflowId;
                _persistedCautionWarning = _currentCautionWarning;
                _persistedMotherAssociateId = _currentMotherAssociateId;
                _persistedOwnedExternally = _currentOwnedExternally;
                _persistedExternalParticipants = _currentExternalParticipants;
            }
            // The base handler runs in every case, after the copy, so it already sees the row in
            // its saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>Each field goes by ref, so the validator may change the current value in place.</summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The validator writes the fields, not the properties, so no DemandRight call or
            // change event accompanies any change it makes. The key is validated too, even though
            // it has no setter.
            rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
            rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentGroupIdx, _tableInfo.GroupIdx);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentDone, _tableInfo.Done);
            rowValidator.ValidateField(ref _currentDoBy, _tableInfo.DoBy);
            rowValidator.ValidateField(ref _currentLeadtime, _tableInfo.Leadtime);
            rowValidator.ValidateField(ref _currentTaskIdx, _tableInfo.TaskIdx);
            rowValidator.ValidateField(ref _currentPriorityIdx, _tableInfo.PriorityIdx);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentPrivate, _tableInfo.Private);
            rowValidator.ValidateField(ref _currentAlarm, _tableInfo.Alarm);
            rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
            rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
            rowValidator.ValidateField(ref _currentMotherId, _tableInfo.MotherId);
            rowValidator.ValidateField(ref _currentDocumentId, _tableInfo.DocumentId);
            rowValidator.ValidateField(ref _currentColorIndex, _tableInfo.ColorIndex);
            rowValidator.ValidateField(ref _currentInvitedPersonId, _tableInfo.InvitedPersonId);
            rowValidator.ValidateField(ref _currentActiveDate, _tableInfo.ActiveDate);
            rowValidator.ValidateField(ref _currentEndDate, _tableInfo.EndDate);
            rowValidator.ValidateField(ref _currentLagTime, _tableInfo.LagTime);
            rowValidator.ValidateField(ref _currentSource, _tableInfo.Source);
            rowValidator.ValidateField(ref _currentUserdefId, _tableInfo.UserdefId);
            rowValidator.ValidateField(ref _currentUserdef2Id, _tableInfo.Userdef2Id);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentActiveLinks, _tableInfo.ActiveLinks);
            rowValidator.ValidateField(ref _currentRecurrenceRuleId, _tableInfo.RecurrenceRuleId);
            rowValidator.ValidateField(ref _currentLocation, _tableInfo.Location);
            rowValidator.ValidateField(ref _currentAlldayEvent, _tableInfo.AlldayEvent);
            rowValidator.ValidateField(ref _currentFreeBusy, _tableInfo.FreeBusy);
            rowValidator.ValidateField(ref _currentRejectCounter, _tableInfo.RejectCounter);
            rowValidator.ValidateField(ref _currentEmailId, _tableInfo.EmailId);
            rowValidator.ValidateField(ref _currentRejectReason, _tableInfo.RejectReason);
            rowValidator.ValidateField(ref _currentHasAlarm, _tableInfo.HasAlarm);
            rowValidator.ValidateField(ref _currentAssignedBy, _tableInfo.AssignedBy);
            rowValidator.ValidateField(ref _currentPreferredTZLocation, _tableInfo.PreferredTZLocation);
            rowValidator.ValidateField(ref _currentSaleId, _tableInfo.SaleId);
            rowValidator.ValidateField(ref _currentSuggestedAppointmentId, _tableInfo.SuggestedAppointmentId);
            rowValidator.ValidateField(ref _currentSuggestedDocumentId, _tableInfo.SuggestedDocumentId);
            rowValidator.ValidateField(ref _currentIsMilestone, _tableInfo.IsMilestone);
            rowValidator.ValidateField(ref _currentJoinVideomeetUrl, _tableInfo.JoinVideomeetUrl);
            rowValidator.ValidateField(ref _currentCentralserviceVideomeetId, _tableInfo.CentralserviceVideomeetId);
            rowValidator.ValidateField(ref _currentOriginalStartDate, _tableInfo.OriginalStartDate);
            rowValidator.ValidateField(ref _currentAgendaTextId, _tableInfo.AgendaTextId);
            rowValidator.ValidateField(ref _currentInternalNotesTextId, _tableInfo.InternalNotesTextId);
            rowValidator.ValidateField(ref _currentSendEmail, _tableInfo.SendEmail);
            rowValidator.ValidateField(ref _currentModifiedAppointmentFields, _tableInfo.ModifiedAppointmentFields);
            rowValidator.ValidateField(ref _currentCreatedByWorkflowId, _tableInfo.CreatedByWorkflowId);
            rowValidator.ValidateField(ref _currentCautionWarning, _tableInfo.CautionWarning);
            rowValidator.ValidateField(ref _currentMotherAssociateId, _tableInfo.MotherAssociateId);
            rowValidator.ValidateField(ref _currentOwnedExternally, _tableInfo.OwnedExternally);
            rowValidator.ValidateField(ref _currentExternalParticipants, _tableInfo.ExternalParticipants);
        }

        /// <summary>The invitation part of an appointment status: the booking statuses, Hidden and Unknown; any other status is None.</summary>
        public static InvitationStatus GetInvitationStatus(AppointmentStatus status)
        {
            // Only the booking statuses, Hidden and UnknownOrPostIt map to a value; assignment and
            // activity statuses such as Completed give InvitationStatus.None. For example,
            // BookingMovedSeen gives MovedSeen.
            switch (status)
            {
                // UnknownOrPostIt maps to Unknown in all three split helpers, and
                // GetAppointmentStatus turns that triple back into UnknownOrPostIt through its
                // final default.
                case AppointmentStatus.UnknownOrPostIt: return InvitationStatus.Unknown;
                case AppointmentStatus.Hidden: return InvitationStatus.Hidden;
                case AppointmentStatus.Booking: return InvitationStatus.Invitation;
                case AppointmentStatus.BookingMoved: return InvitationStatus.Moved;
                case AppointmentStatus.BookingSeen: return InvitationStatus.Seen;
                case AppointmentStatus.BookingMovedSeen: return InvitationStatus.MovedSeen;
                case AppointmentStatus.BookingDeclined: return InvitationStatus.Declined;
                case AppointmentStatus.BookingDeleted: return InvitationStatus.Cancelled;
                default: return InvitationStatus.None;
            }
        }

        /// <summary>The assignment part of an appointment status: the assignment statuses and Unknown; any other status is None.</summary>
        public static AssignmentStatus GetAssignmentStatus(AppointmentStatus status)
        {
            // For example, AssignmentSeen gives Seen, while a booking status such as BookingSeen
            // gives None.
            switch (status)
            {
                case AppointmentStatus.UnknownOrPostIt: return AssignmentStatus.Unknown;
                case AppointmentStatus.Assignment: return AssignmentStatus.Assigning;
                case AppointmentStatus.AssignmentSeen: return AssignmentStatus.Seen;
                case AppointmentStatus.AssignmentDeclined: return AssignmentStatus.Declined;
                default: return AssignmentStatus.None;
            }
        }

        /// <summary>The activity part of an appointment status; an invitation or assignment is not started yet.</summary>
        public static ActivityStatus GetCompletedStatus(AppointmentStatus status)
        {
            // Every status not listed, including all booking and assignment statuses and Hidden,
            // is treated as NotStarted. The activity part reports Unknown only for
            // UnknownOrPostIt.
            switch (status)
            {
                case AppointmentStatus.UnknownOrPostIt: return ActivityStatus.Unknown;
                case AppointmentStatus.Started: return ActivityStatus.Started;
                case AppointmentStatus.Completed: return ActivityStatus.Completed;
                default: return ActivityStatus.NotStarted;
            }
        }

        /// <summary>The appointment status made of its parts: an open invitation first, then an open assignment, else the activity status.</summary>
        public static AppointmentStatus GetAppointmentStatus(InvitationStatus invitationStatus, AssignmentStatus assignmentStatus, ActivityStatus completed)
        {
            // The order of the switches fixes the priority: a recognised invitation wins over
            // everything, then an assignment, then the activity part. InvitationStatus.None and
            // Unknown match nothing in the first switch and fall through, as do
            // AssignmentStatus.None and Unknown in the second.
            switch (invitationStatus)
            {
                case InvitationStatus.Hidden: return AppointmentStatus.Hidden;
                case InvitationStatus.Invitation: return AppointmentStatus.Booking;
                case InvitationStatus.Moved: return AppointmentStatus.BookingMoved;
                case InvitationStatus.Seen: return AppointmentStatus.BookingSeen;
                case InvitationStatus.MovedSeen: return AppointmentStatus.BookingMovedSeen;
                case InvitationStatus.Declined: return AppointmentStatus.BookingDeclined;
                case InvitationStatus.Cancelled: return AppointmentStatus.BookingDeleted;
            }
            // For example, (None, Seen, Completed) skips the first switch and returns
            // AssignmentSeen; the Completed part is ignored.
            switch (assignmentStatus)
            {
                case AssignmentStatus.Assigning: return AppointmentStatus.Assignment;
                case AssignmentStatus.Seen: return AppointmentStatus.AssignmentSeen;
                case AssignmentStatus.Declined: return AppointmentStatus.AssignmentDeclined;
            }
            // A round trip holds: Completed splits into (None, None, Completed) and rebuilds as
            // Completed, and BookingSeen splits into (Seen, None, NotStarted) and rebuilds as
            // BookingSeen.
            switch (completed)
            {
                case ActivityStatus.NotStarted: return AppointmentStatus.NotStarted;
                case ActivityStatus.Started: return AppointmentStatus.Started;
                case ActivityStatus.Completed: return AppointmentStatus.Completed;
                // Any activity value not listed, including ActivityStatus.Unknown, yields
                // UnknownOrPostIt.
                default: return AppointmentStatus.UnknownOrPostIt;
            }
        }

    } // end of ZenreTix.CRM.Rows.AppointmentRow
} // end of ZenreTix.CRM.Rows
