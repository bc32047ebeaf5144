/*
 * Holds one project event row and reads it from the database. Load takes columns by position from
 * the reader the list query produced and substitutes defaults for nulls. It then turns the stored
 * sign-on and sign-off associates into person ids, and the owner into a full name, through the
 * associate cache. The two static lookups build a CustomSearch for one project, join the member
 * table for one person, and return the first row. A null reader leaves every field at its
 * Initialize default.
 */
using System;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Archives
{
    /// <summary>
    /// One row of a ProjectEventList. The sign-on and sign-off flags are given as the text of their
    /// stored values, as the service carrier takes them.
    /// </summary>
    public sealed class ProjectEventListItem : ListItemBase<ProjectEventList.ProjectEventListQuery>
    {
        private int _projectId;
        private string _eventName;
        private int _associateId;
        private string _associateFullName;
        private string _description;
        private bool _enabled;
        private DateTime _eventDate;
        private string _signOn;
        private string _signOnTaskEnable;
        private int _signOnTaskId;
        private int _signOnPersonId;
        private string _signOnText;
        private string _signOnConfirmationText;
        private string _signOnTriggersAssign;
        private string _signOff;
        private string _signOffTaskEnable;
        private int _signOffTaskId;
        private int _signOffPersonId;
        private string _signOffText;
        private string _signOffConfirmationText;
        private string _signOffTriggersAssign;
        private bool _isSignedOn;

        public int ProjectId { get { return _projectId; } }
        public string EventName { get { return _eventName; } }
        public int AssociateId { get { return _associateId; } }
        public string AssociateFullName { get { return _associateFullName; } }
        public string Description { get { return _description; } }
        public bool Enabled { get { return _enabled; } }
        public DateTime EventDate { get { return _eventDate; } }
        public string SignOn { get { return _signOn; } }
        public string SignOnTaskEnable { get { return _signOnTaskEnable; } }
        public int SignOnTaskId { get { return _signOnTaskId; } }
        public int SignOnPersonId { get { return _signOnPersonId; } }
        public string SignOnText { get { return _signOnText; } }
        public string SignOnConfirmationText { get { return _signOnConfirmationText; } }
        public string SignOnTriggersAssign { get { return _signOnTriggersAssign; } }
        public string SignOff { get { return _signOff; } }
        public string SignOffTaskEnable { get { return _signOffTaskEnable; } }
        public int SignOffTaskId { get { return _signOffTaskId; } }
        public int SignOffPersonId { get { return _signOffPersonId; } }
        public string SignOffText { get { return _signOffText; } }
        public string SignOffConfirmationText { get { return _signOffConfirmationText; } }
        public string SignOffTriggersAssign { get { return _signOffTriggersAssign; } }
        public bool IsSignedOn { get { return _isSignedOn; } }

        public ProjectEventListItem(ProjectEventList.ProjectEventListQuery query, SoDataReader reader)
        {
            if (reader != null)
                Load(query, reader);
            else
                Initialize();
        }

        /// <summary>
        /// Returns the event of the given project with the current user's sign-on state, or null.
        /// </summary>
        public static ProjectEventListItem GetProjectEventListItem(int projectEventId)
        {
            // SoContext.CurrentPrincipal must be set, since its PersonId decides whose sign-on
            // state is read.
            return GetProjectEventListItemOnPerson(projectEventId, SoContext.CurrentPrincipal.PersonId);
        }

        /// <summary>
        /// Returns the event of the given project with the given person's sign-on state, or null.
        /// </summary>
        public static ProjectEventListItem GetProjectEventListItemOnPerson(int projectEventId, int personId)
        {
            var search = new ProjectEventList.CustomSearch();
            // The person condition sits inside the left outer join itself. A project with no
            // member row for that person therefore still comes back, with a null member id and
            // IsSignedOn false.
            search.JoinRestriction.LeftOuterJoin(search.ProjectTable.ProjectId.Equal(search.ProjectMemberTable.ProjectId),
                                                 search.ProjectMemberTable.PersonId.Equal(S.Parameter(personId)));
            // The parameter is matched against the project id. Because the list query inner-joins
            // the external event, a project without an event gives no row and the method returns
            // null.
            search.Restriction = search.ProjectTable.ProjectId.Equal(S.Parameter(projectEventId));
            // This assignment goes through the implicit conversion, which runs the query at this
            // point.
            ProjectEventList list = search;
            // Only the first row is used; any further rows are ignored.
            if (list.Count >= 1)
                return list[0];
            return null;
        }

        /// <summary>
        /// Resets every field: ids to 0, strings to empty, flags to false and the date to
        /// DateTime.MinValue. Load calls this first, so any column it does not set keeps these
        /// values.
        /// </summary>
        protected override void Initialize()
        {
            _projectId = 0;
            _eventName = string.Empty;
            _associateId = 0;
            _associateFullName = string.Empty;
            _description = string.Empty;
            _enabled = false;
            _eventDate = DateTime.MinValue;
            _signOn = string.Empty;
            _signOnTaskEnable = string.Empty;
            _signOnTaskId = 0;
            _signOnPersonId = 0;
            _signOnText = string.Empty;
            _signOnConfirmationText = string.Empty;
            _signOnTriggersAssign = string.Empty;
            _signOff = string.Empty;
            _signOffTaskEnable = string.Empty;
            _signOffTaskId = 0;
            _signOffPersonId = 0;
            _signOffText = string.Empty;
            _signOffConfirmationText = string.Empty;
            _signOffTriggersAssign = string.Empty;
            _isSignedOn = false;
        }

        /// <summary>
        /// Columns are read by ordinal, in the order ProjectEventListQuery selects them.
        /// </summary>
        protected override void Load(ProjectEventList.ProjectEventListQuery query, SoDataReader reader)
        {
            if (reader == null)
                throw new NullReferenceException("SODataReader is null");

            Initialize();
            // TableRight comes from the sentry for the project table, the same table the list's
            // row filter checks.
            TableRight = reader.Sentries.TableRight(query.ProjectTable);

            // Only the project id goes through HandleFieldRights; if that denies the read,
            // _projectId stays 0 from Initialize. The other columns are read without a field
            // check.
            if (HandleFieldRights("ProjectId", reader.Sentries, reader.GetFieldInfo(0), reader.GetFieldType(0), EFieldRight.Read, true))
                _projectId = reader.GetInt32(0);
            _eventName = reader.IsDBNull(1) ? "" : reader.GetString(1);
            _associateId = reader.IsDBNull(2) ? 0 : reader.GetInt32(2);
            _description = reader.IsDBNull(3) ? "" : reader.GetString(3);
            // Enabled is true only for a non-null, non-zero 16-bit value; null counts as disabled.
            _enabled = !reader.IsDBNull(4) && reader.GetInt16(4) != 0;
            _eventDate = reader.IsDBNull(5) ? DateTime.MinValue : reader.GetDateTime(5);
            // Flag columns become text through GetFlagText, so a stored 1 gives "1" and a null
            // gives "0".
            _signOn = GetFlagText(reader, 6);
            _signOnTaskEnable = GetFlagText(reader, 7);
            _signOnTaskId = reader.IsDBNull(8) ? 0 : reader.GetInt32(8);
            // The sign-on associate is kept only in a local. The item exposes the person it maps
            // to, which is set further down.
            int signOnAssociateId = reader.IsDBNull(9) ? 0 : reader.GetInt32(9);
            _signOnText = reader.IsDBNull(10) ? "" : reader.GetString(10);
            _signOnConfirmationText = reader.IsDBNull(11) ? "" : reader.GetString(11);
            _signOnTriggersAssign = GetFlagText(reader, 12);
            _signOff = GetFlagText(reader, 13);
            _signOffTaskEnable = GetFlagText(reader, 14);
            _signOffTaskId = reader.IsDBNull(15) ? 0 : reader.GetInt32(15);
            int signOffAssociateId = reader.IsDBNull(16) ? 0 : reader.GetInt32(16);
            _signOffText = reader.IsDBNull(17) ? "" : reader.GetString(17);
            _signOffConfirmationText = reader.IsDBNull(18) ? "" : reader.GetString(18);
            _signOffTriggersAssign = GetFlagText(reader, 19);
            // The member join is limited to one person by the caller; a member row means that person is signed on.
            _isSignedOn = !reader.IsDBNull(20) && reader.GetInt32(20) > 0;

            // The event stores the associates to notify; the carrier wants their persons.
            var associateCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();
            // Cache lookups run only for positive ids. A null or zero associate leaves the person
            // id at 0 and the full name empty.
            if (signOnAssociateId > 0)
                _signOnPersonId = associateCache.GetAssociatePersonId(signOnAssociateId);
            if (signOffAssociateId > 0)
                _signOffPersonId = associateCache.GetAssociatePersonId(signOffAssociateId);
            if (_associateId > 0)
                _associateFullName = associateCache.GetAssociateFullName(_associateId);
        }

        /// <summary>
        /// Reads the column as a 16-bit integer and returns its decimal text, so a stored 0 and a
        /// null both give "0".
        /// </summary>
        private static string GetFlagText(SoDataReader reader, int index)
        {
            return reader.IsDBNull(index) ? "0" : reader.GetInt16(index).ToString();
        }
    }
}
