/*
 * Loads projects for list display, with the names of their type and status, the description text,
 * a url and the publish period. A CustomSearch runs ParseQueryStructure from its constructor to
 * lay down fields, joins and order, and callers then add restrictions or joins. The conversion to
 * ProjectList, ToProjectList or ToProjectListAsync runs the query under a sentry on the project
 * table. OnLoad builds a ProjectListItem from the query and the reader for each row that sentry
 * lets through.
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
    /// List of projects with their type, status, owner, description, url and publishing period.
    /// </summary>
    public sealed class ProjectList : ListBase<ProjectList.ProjectListQuery, ProjectListItem>
    {
        internal ProjectList() { }

        /// <summary>
        /// Rows are kept only when the sentry grants read on the project table and the project id.
        /// </summary>
        internal void OnLoad(ProjectListQuery query, SoDataReader reader)
        {
            while (reader.Read())
            {
                // The rights are checked on each row as it is read. A row that fails either right
                // is dropped rather than added with blank fields.
                if (reader.Sentries.CanTableDo(query.ProjectTableInfo, ETableRight.Select) && reader.Sentries.CanFieldDo(query.ProjectTableInfo.ProjectId, EFieldRight.Read))
                {
                    ListCollection.Add(new ProjectListItem(query, reader));
                }
            }
        }

        /// <summary>
        /// Must keep the same checks as OnLoad. The token is passed to every ReadAsync call.
        /// </summary>
        protected override async Task OnLoadAsync(ProjectListQuery query, SoDataReader reader, CancellationToken cancellationToken = default)
        {
            while (await reader.ReadAsync(cancellationToken))
            {
                if (reader.Sentries.CanTableDo(query.ProjectTableInfo, ETableRight.Select) && reader.Sentries.CanFieldDo(query.ProjectTableInfo.ProjectId, EFieldRight.Read))
                {
                    ListCollection.Add(new ProjectListItem(query, reader));
                }
            }
        }

        /// <summary>
        /// Base of the project queries. The internal constructor limits subclasses to this
        /// assembly, so CustomSearch is the public way in.
        /// </summary>
        public abstract class ProjectListQuery : ListSelect
        {
            ProjectTableInfo _projectTableInfo;
            /// <summary>
            /// The member and person table infos are exposed but never joined here. A caller that
            /// restricts on them must add those joins itself.
            /// </summary>
            ProjectMemberTableInfo _projectMemberTableInfo;
            AssociateTableInfo _associateTableInfo;
            PersonTableInfo _personTableInfo;
            ProjTypeTableInfo _projTypeTableInfo;
            ProjStatusTableInfo _projStatusTableInfo;
            TextTableInfo _textTableInfo;
            URLTableInfo _urlTableInfo;
            PublishTableInfo _publishTableInfo;

            internal ProjectListQuery()
            {
                InitializeClassMembers();
                IsDistinct = true;
            }

            public ProjectTableInfo ProjectTableInfo { get { return _projectTableInfo; } }
            public ProjectMemberTableInfo ProjectMemberTableInfo { get { return _projectMemberTableInfo; } }
            public AssociateTableInfo AssociateTableInfo { get { return _associateTableInfo; } }
            public PersonTableInfo PersonTableInfo { get { return _personTableInfo; } }
            public ProjTypeTableInfo ProjTypeTableInfo { get { return _projTypeTableInfo; } }
            public ProjStatusTableInfo ProjStatusTableInfo { get { return _projStatusTableInfo; } }
            public TextTableInfo TextTableInfo { get { return _textTableInfo; } }
            public URLTableInfo URLTableInfo { get { return _urlTableInfo; } }
            public PublishTableInfo PublishTableInfo { get { return _publishTableInfo; } }

            /// <summary>
            /// Creates fresh table infos per query instance. The constructor runs this before
            /// CustomSearch calls ParseQueryStructure, which uses all of them.
            /// </summary>
            internal void InitializeClassMembers()
            {
                _projectTableInfo = TablesInfo.GetProjectTableInfo();
                _projectMemberTableInfo = TablesInfo.GetProjectMemberTableInfo();
                _associateTableInfo = TablesInfo.GetAssociateTableInfo();
                _personTableInfo = TablesInfo.GetPersonTableInfo();
                _projTypeTableInfo = TablesInfo.GetProjTypeTableInfo();
                _projStatusTableInfo = TablesInfo.GetProjStatusTableInfo();
                _textTableInfo = TablesInfo.GetTextTableInfo();
                _urlTableInfo = TablesInfo.GetURLTableInfo();
                _publishTableInfo = TablesInfo.GetPublishTableInfo();
            }

            /// <summary>
            /// Runs the query now; the connection and reader are disposed before the list is returned.
            /// </summary>
            public ProjectList ToProjectList()
            {
                // Only the project table gets a sentry, matching the rights OnLoad checks.
                Sentry[] sentries = new Sentry[] { Sentry.CreateSentry(_projectTableInfo) };
                var list = new ProjectList();
                using (SoConnection connection = ConnectionFactory.GetConnection())
                using (SoDataReader reader = CreateListReader(connection, this, sentries))
                    list.OnLoad(this, reader);
                return list;
            }

            public async Task<ProjectList> ToProjectListAsync(CancellationToken cancellationToken = default)
            {
                Sentry[] sentries = new Sentry[] { Sentry.CreateSentry(_projectTableInfo) };
                var list = new ProjectList();
                using (SoConnection connection = ConnectionFactory.GetConnection())
                using (var reader = await CreateListReaderAsync(connection, this, cancellationToken, sentries))
                    await list.OnLoadAsync(this, reader, cancellationToken);
                return list;
            }

            /// <summary>
            /// Converting a query to ProjectList runs it against the database at that moment.
            /// </summary>
            public static implicit operator ProjectList(ProjectListQuery query)
            {
                return query.ToProjectList();
            }

            /// <summary>
            /// Columns 0 to 16 are read by ordinal in ProjectListItem.Load.
            /// </summary>
            protected virtual void ParseQueryStructure()
            {
                // IsDistinct is also set in the constructor; setting it here as well gives
                // distinct rows to any subclass that calls this method.
                IsDistinct = true;
                // Field order is the ordinal contract with the item's Load: adding or moving a
                // field shifts every later index. TypeIdx, StatusIdx and TextId are selected
                // alongside the names and text they resolve to.
                _fields.Add(_projectTableInfo.ProjectId, _projectTableInfo.Name, _projectTableInfo.ProjectNumber, _projectTableInfo.AssociateId,
                    _projectTableInfo.TypeIdx, _projTypeTableInfo.Name, _projectTableInfo.StatusIdx, _projStatusTableInfo.Name,
                    _projectTableInfo.TextId, _textTableInfo.Text, _projectTableInfo.Updated, _urlTableInfo.UrlAddress, _urlTableInfo.Description,
                    _publishTableInfo.PublishId, _publishTableInfo.PublishFrom, _publishTableInfo.PublishTo, _projectTableInfo.ActiveErpLinks);
                // The associate join lets callers reach the owner's person through AssociateTableInfo.
                _joinRestriction.LeftOuterJoin(_projectTableInfo.AssociateId.Equal(_associateTableInfo.AssociateId));
                // All joins are left outer, so a project with no type, status, text, url or
                // publish row is still listed, with nulls in those columns.
                _joinRestriction.LeftOuterJoin(_projectTableInfo.TypeIdx.Equal(_projTypeTableInfo.ProjTypeId));
                _joinRestriction.LeftOuterJoin(_projectTableInfo.StatusIdx.Equal(_projStatusTableInfo.ProjStatusId));
                _joinRestriction.LeftOuterJoin(_projectTableInfo.TextId.Equal(_textTableInfo.TextId));
                // A project with several url rows yields one row per url, because IsDistinct only
                // merges rows whose selected values are all equal.
                _joinRestriction.LeftOuterJoin(_projectTableInfo.ProjectId.Equal(_urlTableInfo.ProjectId));
                // The publish row of a project is the one whose table number is the project table.
                _joinRestriction.LeftOuterJoin(_projectTableInfo.ProjectId.Equal(_publishTableInfo.RecordId),
                    _publishTableInfo.TableNumber.Equal(S.Parameter(_projectTableInfo.Definition.TableNumber)));
                _orderBy.Add(_projectTableInfo.Name, "ASC");
            }
        }

        /// <summary>
        /// The setters replace whole objects, so assigning a new JoinRestriction or OrderBy
        /// discards the joins or order that ParseQueryStructure set, including the publish join's
        /// table-number condition. Add to the existing objects to keep them.
        /// </summary>
        public sealed class CustomSearch : ProjectListQuery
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

            /// <summary>
            /// Builds the query structure at once, so the fields and joins already exist before the
            /// caller touches Restriction or JoinRestriction.
            /// </summary>
            public CustomSearch()
            {
                ParseQueryStructure();
            }
        }
    }
}
