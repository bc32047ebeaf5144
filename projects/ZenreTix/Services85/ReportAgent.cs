/*
 * Wraps the inner report agent from AgentBase, covering report entities, label layouts, favorites,
 * and report generation and import. Entity arguments and results cross through
 * ReportEntityConverter or ReportLabelLayoutEntityConverter, while ids, names and other strings
 * travel unconverted. Nothing is caught, so inner failures reach the caller as thrown.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
    public class ReportAgent : AgentBase<ZenreTix.CRM.Services.IReportAgent>, IReportAgent
    {
        public ReportEntity CreateDefaultReportEntity()
        {
            return ReportEntityConverter.ToServices85(InnerAgent.CreateDefaultReportEntity());
        }

        public ReportEntity SaveReportEntity(ReportEntity reportEntity)
        {
            return ReportEntityConverter.ToServices85(InnerAgent.SaveReportEntity(ReportEntityConverter.FromServices85(reportEntity)));
        }

        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            return ReportLabelLayoutEntityConverter.ToServices85(InnerAgent.CreateDefaultReportLabelLayoutEntity());
        }

        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            return ReportLabelLayoutEntityConverter.ToServices85(InnerAgent.SaveReportLabelLayoutEntity(ReportLabelLayoutEntityConverter.FromServices85(reportLabelLayoutEntity)));
        }

        public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            InnerAgent.DeleteReportLabelLayoutEntity(reportLabelLayoutEntityId);
        }

        public ReportEntity GetReportEntity(int reportEntityId)
        {
            return ReportEntityConverter.ToServices85(InnerAgent.GetReportEntity(reportEntityId));
        }

        /// <summary>
        /// sourceId, name and description are forwarded as given; the new favorite comes back as a
        /// converted ReportEntity, the same type that UpdateFavorite takes and returns.
        /// </summary>
        public ReportEntity CreateFavorite(int sourceId, string name, string description)
        {
            return ReportEntityConverter.ToServices85(InnerAgent.CreateFavorite(sourceId, name, description));
        }

        public void DeleteFavorite(int reportEntityId)
        {
            InnerAgent.DeleteFavorite(reportEntityId);
        }

        public ReportEntity UpdateFavorite(ReportEntity reportEntity)
        {
            return ReportEntityConverter.ToServices85(InnerAgent.UpdateFavorite(ReportEntityConverter.FromServices85(reportEntity)));
        }

        /// <summary>
        /// Only the restrictions array is converted; the five other arguments pass through, and the
        /// inner string result is returned unconverted.
        /// </summary>
        public string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
        {
            return InnerAgent.GenerateReport(reportId, labelLayoutId, filename, language, fileType, ArchiveRestrictionInfoConverter.FromServices85(restrictions));
        }

        /// <summary>
        /// The report is handed over as a string, and the inner int result is returned as it is.
        /// </summary>
        public int ImportReport(string report)
        {
            return InnerAgent.ImportReport(report);
        }

        /// <summary>
        /// Unlike DeleteFavorite and DeleteReportLabelLayoutEntity, which return nothing, this
        /// returns the inner agent's bool.
        /// </summary>
        public bool DeleteReport(int reportId)
        {
            return InnerAgent.DeleteReport(reportId);
        }

        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            return ReportLabelLayoutEntityConverter.ToServices85(InnerAgent.GetReportLabelLayoutEntity(reportLabelLayoutEntityId));
        }
    }
}
