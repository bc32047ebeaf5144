/*
 * Runs a project member query and gathers its rows into ProjectMemberList items. The nested
 * ProjectMemberListQuery picks the eight table infos, selects twenty columns across them, joins
 * and orders them, and is run by ToProjectMemberList or ToProjectMemberListAsync. Both methods
 * open a connection and a reader guarded by a project member sentry, let OnLoad or OnLoadAsync
 * copy each allowed row into a ProjectMemberListItem, and dispose both before returning.
 * CustomSearch is the concrete query: it builds the default structure at construction and exposes
 * the restriction, joins and ordering for callers to change.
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
    /// List of project members with their project, contact, person, first email, first private phone,
    /// member type and comment.
    /// </summary>
    public sealed class ProjectMemberList : ListBase<ProjectMemberList.ProjectMemberListQuery, ProjectMemberListItem>
    {
        /// <summary>
        /// The constructor is internal, so lists from outside the assembly come only from a query.
        /// </summary>
        internal ProjectMemberList() { }

        /// <summary>
        /// Rows are kept only when the sentry grants read on the project member table and its id.
        /// </summary>
        internal void OnLoad(ProjectMemberListQuery query, SoDataReader reader)
        {
            while (reader.Read())
            {
                // The check uses the same sentries and table for every row, so either every row is
                // added or none is.
                if (reader.Sentries.CanTableDo(query.ProjectMemberTable, ETableRight.Select) && reader.Sentries.CanFieldDo(query.ProjectMemberTable.ProjectmemberId, EFieldRight.Read))
                {
                    // The item reads the reader's current row at once, so it must be built before
                    // the next Read moves on.
                    ListCollection.Add(new ProjectMemberListItem(query, reader));
                }
            }
        }

        /// <summary>
        /// The async loop applies the same rights check as OnLoad and passes the cancellation token
        /// to every ReadAsync.
        /// </summary>
        protected override async Task OnLoadAsync(ProjectMemberListQuery query, SoDataReader reader, CancellationToken cancellationToken = default)
        {
            while (await reader.ReadAsync(cancellationToken))
            {
                if (reader.Sentries.CanTableDo(query.ProjectMemberTable, ETableRight.Select) && reader.Sentries.CanFieldDo(query.ProjectMemberTable.ProjectmemberId, EFieldRight.Read))
                {
                    ListCollection.Add(new ProjectMemberListItem(query, reader));
                }
            }
        }

        /// <summary>
        /// The constructor is internal, so only types in this assembly, such as CustomSearch, can
        /// derive from it.
        /// </summary>
        public abstract class ProjectMemberListQuery : ListSelect
        {
            ProjectMemberTableInfo _projectMemberTable;
            ProjectTableInfo _projectTable;
            ContactTableInfo _contactTable;
            PersonTableInfo _personTable;
            EmailTableInfo _emailTable;
            PhoneTableInfo _phoneTable;
            PMembTypeTableInfo _memberTypeTable;
            TextTableInfo _textTable;

            /// <summary>
            /// The base constructor runs before any derived one, so the table infos exist by the
            /// time CustomSearch calls ParseQueryStructure.
            /// </summary>
            internal ProjectMemberListQuery()
            {
                InitializeClassMembers();
                IsDistinct = true;
            }

            public ProjectMemberTableInfo ProjectMemberTable { get { return _projectMemberTable; } }
            public ProjectTableInfo ProjectTable { get { return _projectTable; } }
            public ContactTableInfo ContactTable { get { return _contactTable; } }
            public PersonTableInfo PersonTable { get { return _personTable; } }
            public EmailTableInfo EmailTable { get { return _emailTable; } }
            public PhoneTableInfo PhoneTable { get { return _phoneTable; } }
            public PMembTypeTableInfo MemberTypeTable { get { return _memberTypeTable; } }
            public TextTableInfo TextTable { get { return _textTable; } }

            internal void InitializeClassMembers()
            {
                _projectMemberTable = TablesInfo.GetProjectMemberTableInfo();
                _projectTable = TablesInfo.GetProjectTableInfo();
                _contactTable = TablesInfo.GetContactTableInfo();
                _personTable = TablesInfo.GetPersonTableInfo();
                _emailTable = TablesInfo.GetEmailTableInfo();
                _phoneTable = TablesInfo.GetPhoneTableInfo();
                _memberTypeTable = TablesInfo.GetPMembTypeTableInfo();
                _textTable = TablesInfo.GetTextTableInfo();
            }

            public ProjectMemberList ToProjectMemberList()
            {
                // Only the project member table gets a sentry, and both the row filter in OnLoad
                // and the rights checks in each item read it.
                Sentry[] sentries = new Sentry[] { Sentry.CreateSentry(_projectMemberTable) };
                var list = new ProjectMemberList();
                // The list is filled completely inside the using blocks, so the reader and
                // connection are disposed only after every row has been copied.
                using (SoConnection connection = ConnectionFactory.GetConnection())
                using (SoDataReader reader = CreateListReader(connection, this, sentries))
                    list.OnLoad(this, reader);
                return list;
            }

            public async Task<ProjectMemberList> ToProjectMemberListAsync(CancellationToken cancellationToken = default)
            {
                Sentry[] sentries = new Sentry[] { Sentry.CreateSentry(_projectMemberTable) };
                var list = new ProjectMemberList();
                using (SoConnection connection = ConnectionFactory.GetConnection())
                using (var reader = await CreateListReaderAsync(connection, this, cancellationToken, sentries))
                    await list.OnLoadAsync(this, reader, cancellationToken);
                return list;
            }

            /// <summary>
            /// Converting a query to ProjectMemberList runs it against the database at that moment.
            /// </summary>
            public static explicit operator ProjectMemberList(ProjectMemberListQuery query)
            {
                // The cast is explicit, so a query cannot silently turn into a database call.
                return query.ToProjectMemberList();
            }

            /// <summary>
            /// Columns 0 to 19 are read by ordinal in ProjectMemberListItem.Load. A person with several
            /// emails or private phones gives one row for each; callers keep the first row per member.
            /// </summary>
            protected virtual void ParseQueryStructure()
            {
                // A member gives one row for each pairing of its emails and private phones; those
                // rows differ in their email and phone columns, so DISTINCT does not merge them.
                // Example: two emails and three private phones give six rows.
                IsDistinct = true;
                _fields.Add(_projectMemberTable.ProjectmemberId, _projectMemberTable.ProjectId, _projectTable.Name,
                    _projectMemberTable.ContactId, _contactTable.Name, _contactTable.Department, _contactTable.CountryId,
                    _projectMemberTable.PersonId, _personTable.Firstname, _personTable.MiddleName, _personTable.Lastname, _personTable.Mrmrs,
                    _emailTable.EmailId, _emailTable.EmailAddress, _emailTable.Description,
                    _phoneTable.PhoneId, _phoneTable.Phone,
                    _projectMemberTable.MtypeIdx, _memberTypeTable.Name, _textTable.Text);
                // This is the one inner join, so a member whose project row is missing gives no
                // row at all.
                _joinRestriction.InnerJoin(_projectMemberTable.ProjectId.Equal(_projectTable.ProjectId));
                _joinRestriction.LeftOuterJoin(_projectMemberTable.ContactId.Equal(_contactTable.ContactId));
                _joinRestriction.LeftOuterJoin(_projectMemberTable.PersonId.Equal(_personTable.PersonId));
                _joinRestriction.LeftOuterJoin(_projectMemberTable.PersonId.Equal(_emailTable.PersonId));
                // The phone join carries a second condition, so only phones of the private person
                // type are joined. The type is sent as a short query parameter.
                _joinRestriction.LeftOuterJoin(_projectMemberTable.PersonId.Equal(_phoneTable.OwnerId), _phoneTable.PtypeIdx.Equal(S.Parameter((short)PhoneType.PersonPrivate)));
                _joinRestriction.LeftOuterJoin(_projectMemberTable.MtypeIdx.Equal(_memberTypeTable.PMembTypeId));
                _joinRestriction.LeftOuterJoin(_projectMemberTable.TextId.Equal(_textTable.TextId));
                // Rows are ordered by member rank, then email rank, then phone rank. The first row
                // of each member therefore holds its lowest-ranked email and private phone.
                _orderBy.Add(_projectMemberTable.Rank, "ASC");
                _orderBy.Add(_emailTable.Rank, "ASC");
                _orderBy.Add(_phoneTable.Rank, "ASC");
            }
        }

        /// <summary>
        /// CustomSearch is the only concrete query here.
        /// </summary>
        public sealed class CustomSearch : ProjectMemberListQuery
        {
            /// <summary>
            /// These setters swap the whole Restriction, JoinRestriction or OrderBy object.
            /// Replacing JoinRestriction or OrderBy discards the joins or ordering that
            /// ParseQueryStructure built, and Load still reads columns 0 to 19 by position.
            /// </summary>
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
                // The default fields, joins and ordering are in place as soon as the search is
                // constructed, so the properties above start from them.
                ParseQueryStructure();
            }
        }
    }
}
