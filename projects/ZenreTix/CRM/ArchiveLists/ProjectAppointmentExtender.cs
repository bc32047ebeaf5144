using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectAppointmentExtender.
    /// </summary>
    public class ProjectAppointmentExtender : AppointmentExtenderBase
    {
        public ProjectAppointmentExtender(Features features) : base (features) {}

        public ProjectAppointmentExtender() : base(Features.None) {}

        /// <summary>
        /// Lists appointments of the project.
        /// </summary>
        protected override AppointmentTableInfo SetJoin()
        {
            AppointmentTableInfo ourTable = TablesInfo.GetAppointmentTableInfo();
            ProjectTableInfo prjInfo = (ProjectTableInfo)Parent.TableToExtend;

            // DocumentId restriction is part of the join, so only appointments whose DocumentId is 0
            // are joined.
            SetLeftOuterOrInnerJoin(prjInfo.ProjectId.Equal(ourTable.ProjectId), ourTable.DocumentId.Equal(S.Parameter(0)));
            return ourTable;
        }
    }
}
