/*
 * Loads project events together with their sign-on and sign-off settings. A caller builds a
 * CustomSearch, whose constructor runs ParseQueryStructure to set the fields, joins and order, and
 * then adds its own restriction or joins. Converting the search to ProjectEventList, or calling
 * ToProjectEventList or its async form, opens a connection and runs the query under a sentry on
 * the project table. OnLoad then keeps each row the sentry allows. Table infos are created once
 * per query instance and are shared by the query and every item built from it.
 */
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Archives
{
    /// <summary>
    /// List of project events: projects with their external event, sign-on and sign-off settings and texts,
    /// and whether the person of the member join is signed on.
    /// </summary>
    public sealed class ProjectEventList : ListBase<ProjectEventList.ProjectEventListQuery, ProjectEventListItem>
    {
        internal ProjectEventList() { }

        /// <summary>
        /// Rows are kept only when the sentry grants read on the project table and the project id.
        /// </summary>
        internal void OnLoad(ProjectEventListQuery query, SoDataReader reader)
        {
            while (reader.Read())
            {
                // The rights are checked on each row as it is read. A row that fails either check
                // is dropped entirely rather than added with blank fields.
                if (reader.Sentries.CanTableDo(query.ProjectTable, ETableRight.Select) && reader.Sentries.CanFieldDo(query.ProjectTable.ProjectId, EFieldRight.Read))
                {
                    ListCollection.Add(new ProjectEventListItem(query, reader));
                }
            }
        }

        /// <summary>
        /// Keeps the same table and field checks as OnLoad, and the two must stay in step. The
        /// token is passed to every ReadAsync call.
        /// </summary>
        protected override async Task OnLoadAsync(ProjectEventListQuery query, SoDataReader reader, CancellationToken cancellationToken = default)
        {
            while (await reader.ReadAsync(cancellationToken))
            {
                if (reader.Sentries.CanTableDo(query.ProjectTable, ETableRight.Select) && reader.Sentries.CanFieldDo(query.ProjectTable.ProjectId, EFieldRight.Read))
                {
                    ListCollection.Add(new ProjectEventListItem(query, reader));
                }
            }
        }

        /// <summary>
        /// Base of every project event query. Its internal constructor allows subclasses only
        /// inside this assembly, so CustomSearch is the public entry point.
        /// </summary>
        public abstract class ProjectEventListQuery : ListSelect
        {
            ProjectTableInfo _projectTable;
            ProjectMemberTableInfo _projectMemberTable;
            ExternalEventTableInfo _externalEventTable;
            /// <summary>
            /// Five separate TextTableInfo instances let the description, sign-on, sign-on
            /// confirmation, sign-off and sign-off confirmation texts each get their own join to
            /// the text table.
            /// </summary>
            TextTableInfo _descriptionTextTable;
            TextTableInfo _signOnTextTable;
            TextTableInfo _signOnConfirmationTextTable;
            TextTableInfo _signOffTextTable;
            TextTableInfo _signOffConfirmationTextTable;
            /// <summary>
            /// Only the category table's number is kept; nothing in this query joins that table.
            /// </summary>
            int _categoryTableNumber;

            internal ProjectEventListQuery()
            {
                InitializeClassMembers();
                IsDistinct = true;
            }

            public ProjectTableInfo ProjectTable { get { return _projectTable; } }
            /// <summary>
            /// Not joined by the query itself: callers join it for the person whose sign-on state is wanted.
            /// </summary>
            public ProjectMemberTableInfo ProjectMemberTable { get { return _projectMemberTable; } }
            public ExternalEventTableInfo ExternalEventTable { get { return _externalEventTable; } }
            public int ProjectTableNumber { get { return _projectTable.Definition.TableNumber; } }
            public int CategoryTableNumber { get { return _categoryTableNumber; } }

            /// <summary>
            /// Creates fresh table infos for this query. It runs from the base constructor, before
            /// CustomSearch calls ParseQueryStructure, which needs all of them set.
            /// </summary>
            internal void InitializeClassMembers()
            {
                _projectTable = TablesInfo.GetProjectTableInfo();
                _projectMemberTable = TablesInfo.GetProjectMemberTableInfo();
                _externalEventTable = TablesInfo.GetExternalEventTableInfo();
                _descriptionTextTable = TablesInfo.GetTextTableInfo();
                _signOnTextTable = TablesInfo.GetTextTableInfo();
                _signOnConfirmationTextTable = TablesInfo.GetTextTableInfo();
                _signOffTextTable = TablesInfo.GetTextTableInfo();
                _signOffConfirmationTextTable = TablesInfo.GetTextTableInfo();
                _categoryTableNumber = TablesInfo.GetCategoryTableInfo().Definition.TableNumber;
            }

            public ProjectEventList ToProjectEventList()
            {
                // The sentry is built on the project table only, which is the table OnLoad checks.
                Sentry[] sentries = new Sentry[] { Sentry.CreateSentry(_projectTable) };
                var list = new ProjectEventList();
                // The reader and connection are disposed once OnLoad has read every row, so the
                // returned list holds no open database resources.
                using (SoConnection connection = ConnectionFactory.GetConnection())
                using (SoDataReader reader = CreateListReader(connection, this, sentries))
                    list.OnLoad(this, reader);
                return list;
            }

            public async Task<ProjectEventList> ToProjectEventListAsync(CancellationToken cancellationToken = default)
            {
                Sentry[] sentries = new Sentry[] { Sentry.CreateSentry(_projectTable) };
                var list = new ProjectEventList();
                using (SoConnection connection = ConnectionFactory.GetConnection())
                using (var reader = await CreateListReaderAsync(connection, this, cancellationToken, sentries))
                    await list.OnLoadAsync(this, reader, cancellationToken);
                return list;
            }

            /// <summary>
            /// Converting a query to ProjectEventList runs it against the database at that moment.
            /// </summary>
            public static implicit operator ProjectEventList(ProjectEventListQuery query)
            {
                return query.ToProjectEventList();
            }

            /// <summary>
            /// Columns 0 to 21 are read by ordinal in ProjectEventListItem.Load. The project's event is
            /// the external event its EventId points at, so projects without an event are not listed.
            /// </summary>
            protected virtual void ParseQueryStructure()
            {
                IsDistinct = true;
                // The order of these fields is the ordinal contract with
                // ProjectEventListItem.Load: inserting a field shifts every later index there.
                // Column 20 is the member id, which only has meaning once the caller has joined
                // ProjectMemberTable.
                _fields.Add(_projectTable.ProjectId, _projectTable.Name, _projectTable.AssociateId, _descriptionTextTable.Text,
                    _externalEventTable.EventEnabled, _externalEventTable.EventDate,
                    _externalEventTable.SignOn, _externalEventTable.SignOnTaskEnable, _externalEventTable.SignOnTaskId, _externalEventTable.SignOnAssocId,
                    _signOnTextTable.Text, _signOnConfirmationTextTable.Text, _externalEventTable.SignOnTriggersAssign,
                    _externalEventTable.SignOff, _externalEventTable.SignOffTaskEnable, _externalEventTable.SignOffTaskId, _externalEventTable.SignOffAssocId,
                    _signOffTextTable.Text, _signOffConfirmationTextTable.Text, _externalEventTable.SignOffTriggersAssign,
                    _projectMemberTable.ProjectmemberId, _externalEventTable.ExternalEventId);
                _joinRestriction.InnerJoin(_projectTable.EventId.Equal(_externalEventTable.ExternalEventId));
                // The text joins are left outer, so a missing description or sign-on/off text
                // leaves the column null, and Load turns that into an empty string.
                _joinRestriction.LeftOuterJoin(_projectTable.TextId.Equal(_descriptionTextTable.TextId));
                _joinRestriction.LeftOuterJoin(_externalEventTable.SignOnTextId.Equal(_signOnTextTable.TextId));
                _joinRestriction.LeftOuterJoin(_externalEventTable.SignOnConfTextId.Equal(_signOnConfirmationTextTable.TextId));
                _joinRestriction.LeftOuterJoin(_externalEventTable.SignOffTextId.Equal(_signOffTextTable.TextId));
                _joinRestriction.LeftOuterJoin(_externalEventTable.SignOffConfTextId.Equal(_signOffConfirmationTextTable.TextId));
                _orderBy.Add(_externalEventTable.EventDate, "ASC");
            }
        }

        /// <summary>
        /// The setters replace whole objects, so assigning a new JoinRestriction or OrderBy
        /// discards the joins or order that ParseQueryStructure set, including the inner join to
        /// the external event. Add to the existing objects to keep them.
        /// </summary>
        public sealed class CustomSearch : ProjectEventListQuery
        {
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public JoinRestriction JoinRestriction
            {
                get { return _joinRestriction; }
                set { _joinRestriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
                set { _orderBy = value; }
            }

            public CustomSearch()
            {
                ParseQueryStructure();
            }
        }
    }
}
