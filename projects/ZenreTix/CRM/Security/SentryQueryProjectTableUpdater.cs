using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Retrieving;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Defines logic for updating security queries related to projects.
    /// </summary>
    [SentryQueryTableUpdater("project")]
    public class SentryQueryProjectTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        /// <summary>
        /// Modifies Sentry queries related to projects.
        /// </summary>
        /// <param name="sql">The security query to modify.</param>
        /// <param name="tableInfo">The table the query accesses.</param>
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            // The cast throws if the updater is used for any table other than a project table.
            var projectTable = (ProjectTableInfo)tableInfo;
            // These columns feed AssociateId, GroupId, RowId and the ERP delete check in
            // ProjectSentry, so they must always be selected.
            sql.ReturnFields.Add(projectTable.ProjectId, projectTable.AssociateId, projectTable.GroupId, projectTable.Registered,
                projectTable.RegisteredAssociateId, projectTable.ActiveErpLinks);

            //BEWARE security logic here, believes the caller not doing an outer join
            if (!sql.IsTableOuterJoined(tableInfo))
            {
                // Without the project licence, a restriction on id 0 makes the query return no
                // projects.
                if (SoContext.CurrentPrincipal != null && !SoContext.CurrentPrincipal.HasLicense("zenretix.project"))
                    sql.RestrictionAnd(projectTable.ProjectId.Equal(0));
            }
        }
    }
    /// <summary>
    /// Adds rights tables to a Sentry query related to project members.
    /// </summary>
    [SentryQueryTableUpdater("projectmember")]
    public class SentryQueryProjectMemberTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        /// <summary>
        /// Modifies a Sentry query related to project members.
        /// </summary>
        /// <param name="sql">The security query to modify.</param>
        /// <param name="tableInfo">The table the query accesses.</param>
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            // Member rows are checked through their project, contact and person, so each of those
            // is joined unless the query already relates it.
            var projectmemberTableInfo = (ProjectMemberTableInfo)tableInfo;
            var projectTableInfo = TablesInfo.GetProjectTableInfo();
            var contactTableInfo = TablesInfo.GetContactTableInfo();
            var personTableInfo = TablesInfo.GetPersonTableInfo();
            sql.ReturnFields.Add(projectmemberTableInfo.ProjectmemberId,
                                projectmemberTableInfo.Registered, projectmemberTableInfo.RegisteredAssociateId);

            RelationInfo[] r = sql.GetRelations(projectmemberTableInfo, projectTableInfo.Definition);
            if (r == null || r.Length == 0)
            {
                // The inner join drops members whose project cannot be read, and the project
                // updater then adds its own columns and licence filter.
                sql.JoinRestriction.InnerJoin(projectmemberTableInfo.ProjectId.Equal(projectTableInfo.ProjectId));
                new SentryQueryProjectTableUpdater().ModifySelect(sql, projectTableInfo);
            }
            RelationInfo[] conts = sql.GetRelations(projectmemberTableInfo, contactTableInfo.Definition);
            if (conts == null || conts.Length == 0)
            {
                // Contact and person are optional on a member, so outer joins keep members that
                // have neither.
                sql.JoinRestriction.LeftOuterJoin(projectmemberTableInfo.ContactId.Equal(contactTableInfo.ContactId));
                new SentryQueryContactTableUpdater().ModifySelect(sql, contactTableInfo);
            }
            RelationInfo[] pers = sql.GetRelations(projectmemberTableInfo, personTableInfo.Definition);
            if (pers == null || pers.Length == 0)
            {
                sql.JoinRestriction.LeftOuterJoin(projectmemberTableInfo.PersonId.Equal(personTableInfo.PersonId));
                new SentryQueryPersonTableUpdater().ModifySelect(sql, personTableInfo);
            }
        }

    }
}
