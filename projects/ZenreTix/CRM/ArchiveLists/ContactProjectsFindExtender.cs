/*
 * Links a contact query to the contact's projects by joining contact to project member on contact
 * id, then project member to project on project id, and hands back the project table from SetJoin.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Includes archivelistrows for each project the contact is associated with
    /// </summary>
    public class ContactProjectsFindExtender : ProjectExtenderBase
    {
        public ContactProjectsFindExtender(ProjectExtenderBase.Features features)
            : base(features)
        {
        }

        public ContactProjectsFindExtender()
            : base(ProjectExtenderBase.Features.Publish | ProjectExtenderBase.Features.Associate)
        {
        }

        protected override ProjectTableInfo SetJoin()
        {
            ProjectTableInfo projectTable = ZenreTix.Data.TablesInfo.GetProjectTableInfo();
            ProjectMemberTableInfo projectMemberTable = ZenreTix.Data.TablesInfo.GetProjectMemberTableInfo();
            // The parent's table is cast to ContactTableInfo, so this extender only works under a
            // parent whose table is the contact table; any other table type throws an
            // InvalidCastException here.
            ContactTableInfo contactTable = (ContactTableInfo)Parent.TableToExtend;

            SetLeftOuterOrInnerJoin(contactTable.ContactId.Equal(projectMemberTable.ContactId));
            SetLeftOuterOrInnerJoin(projectMemberTable.ProjectId.Equal(projectTable.ProjectId));

            return projectTable;
        }
    }
}
