/*
 * Forwards report, favorite and label layout operations to the InnerAgent inherited from
 * AgentBase. Entities are converted with ReportEntityConverter or ReportLabelLayoutEntityConverter
 * on the way in and out. Ids, names and report text pass unchanged, and string, int and bool
 * results are returned as the inner agent gives them. No fields are declared, so nothing is kept
 * between calls.
 */
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    public class ReportAgent : AgentBase<ZenreTix.CRM.Services.IReportAgent>, IReportAgent
    {
        public ReportEntity CreateDefaultReportEntity()
        {
            return ReportEntityConverter.ToServices88(InnerAgent.CreateDefaultReportEntity());
        }

        public ReportEntity SaveReportEntity(ReportEntity reportEntity)
        {
            return ReportEntityConverter.ToServices88(InnerAgent.SaveReportEntity(ReportEntityConverter.FromServices88(reportEntity)));
        }

        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            return ReportLabelLayoutEntityConverter.ToServices88(InnerAgent.CreateDefaultReportLabelLayoutEntity());
        }

        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            return ReportLabelLayoutEntityConverter.ToServices88(InnerAgent.SaveReportLabelLayoutEntity(ReportLabelLayoutEntityConverter.FromServices88(reportLabelLayoutEntity)));
        }

        public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            InnerAgent.DeleteReportLabelLayoutEntity(reportLabelLayoutEntityId);
        }

        public ReportEntity GetReportEntity(int reportEntityId)
        {
            return ReportEntityConverter.ToServices88(InnerAgent.GetReportEntity(reportEntityId));
        }

        /// <summary>
        /// sourceId, name and description are forwarded in that order, and the new favorite comes
        /// back as a converted ReportEntity.
        /// </summary>
        public ReportEntity CreateFavorite(int sourceId, string name, string description)
        {
            return ReportEntityConverter.ToServices88(InnerAgent.CreateFavorite(sourceId, name, description));
        }

        public void DeleteFavorite(int reportEntityId)
        {
            InnerAgent.DeleteFavorite(reportEntityId);
        }

        public ReportEntity UpdateFavorite(ReportEntity reportEntity)
        {
            return ReportEntityConverter.ToServices88(InnerAgent.UpdateFavorite(ReportEntityConverter.FromServices88(reportEntity)));
        }

        /// <summary>
        /// Only the restrictions array is converted; the other five arguments and the returned
        /// string pass through unchanged.
        /// </summary>
        public string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
        {
            return InnerAgent.GenerateReport(reportId, labelLayoutId, filename, language, fileType, ArchiveRestrictionInfoConverter.FromServices88(restrictions));
        }

        public int ImportReport(string report)
        {
            return InnerAgent.ImportReport(report);
        }

        /// <summary>
        /// Returns the inner agent's bool as is, whereas DeleteFavorite and
        /// DeleteReportLabelLayoutEntity are void.
        /// </summary>
        public bool DeleteReport(int reportId)
        {
            return InnerAgent.DeleteReport(reportId);
        }

        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            return ReportLabelLayoutEntityConverter.ToServices88(InnerAgent.GetReportLabelLayoutEntity(reportLabelLayoutEntityId));
        }
    }
}
