/*
 * Exposes report, label layout and favorite handling in the Services84 types by relaying each call
 * to the inner agent held by AgentBase. Entities go through ReportEntityConverter or
 * ReportLabelLayoutEntityConverter in each direction. Plain ids, strings, ints and bools cross
 * unchanged. Only GenerateReport converts an argument that is not an entity: its restriction
 * array.
 */
namespace ZenreTix.Services84
{
    using ZenreTix.Services84.Converters;

    public class ReportAgent : ZenreTix.Services84.AgentBase<ZenreTix.CRM.Services.IReportAgent>, ZenreTix.Services84.IReportAgent, ZenreTix.Services84.IAgent
    {
        public ReportEntity CreateDefaultReportEntity()
        {
            return ReportEntityConverter.ToServices84(base.InnerAgent.CreateDefaultReportEntity());
        }

        public ReportEntity SaveReportEntity(ReportEntity reportEntity)
        {
            return ReportEntityConverter.ToServices84(base.InnerAgent.SaveReportEntity(ReportEntityConverter.FromServices84(reportEntity)));
        }

        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            return ReportLabelLayoutEntityConverter.ToServices84(base.InnerAgent.CreateDefaultReportLabelLayoutEntity());
        }

        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            return ReportLabelLayoutEntityConverter.ToServices84(base.InnerAgent.SaveReportLabelLayoutEntity(ReportLabelLayoutEntityConverter.FromServices84(reportLabelLayoutEntity)));
        }

        public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            base.InnerAgent.DeleteReportLabelLayoutEntity(reportLabelLayoutEntityId);
        }

        public ReportEntity GetReportEntity(int reportEntityId)
        {
            return ReportEntityConverter.ToServices84(base.InnerAgent.GetReportEntity(reportEntityId));
        }

        /// <summary>
        /// Takes a source id plus name and description and returns the converted ReportEntity that
        /// the inner agent creates.
        /// </summary>
        public ReportEntity CreateFavorite(int sourceId, string name, string description)
        {
            return ReportEntityConverter.ToServices84(base.InnerAgent.CreateFavorite(sourceId, name, description));
        }

        public void DeleteFavorite(int reportEntityId)
        {
            base.InnerAgent.DeleteFavorite(reportEntityId);
        }

        /// <summary>
        /// Round trip like SaveReportEntity, but it calls the inner UpdateFavorite.
        /// </summary>
        public ReportEntity UpdateFavorite(ReportEntity reportEntity)
        {
            return ReportEntityConverter.ToServices84(base.InnerAgent.UpdateFavorite(ReportEntityConverter.FromServices84(reportEntity)));
        }

        /// <summary>
        /// The restriction array is converted in one FromServices84 call, while the other arguments
        /// pass as given. The returned string comes straight from the inner agent.
        /// </summary>
        public string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
        {
            return base.InnerAgent.GenerateReport(reportId, labelLayoutId, filename, language, fileType, ArchiveRestrictionInfoConverter.FromServices84(restrictions));
        }

        /// <summary>
        /// Takes the report as a string and returns the inner agent's int result unchanged.
        /// </summary>
        public int ImportReport(string report)
        {
            return base.InnerAgent.ImportReport(report);
        }

        /// <summary>
        /// Unlike DeleteReportLabelLayoutEntity and DeleteFavorite, which return nothing, this
        /// returns the inner agent's bool.
        /// </summary>
        public bool DeleteReport(int reportId)
        {
            return base.InnerAgent.DeleteReport(reportId);
        }

        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            return ReportLabelLayoutEntityConverter.ToServices84(base.InnerAgent.GetReportLabelLayoutEntity(reportLabelLayoutEntityId));
        }
    }
}
