/*
 * Report and label layout calls are forwarded to the CRM report agent. Entities are converted out
 * and back through ReportEntityConverter or ReportLabelLayoutEntityConverter. Ids, strings, ints
 * and bools pass unchanged, and GenerateReport converts only its restrictions array.
 */
namespace ZenreTix.Services87
{
    public class ReportAgent : AgentBase<ZenreTix.CRM.Services.IReportAgent>, IReportAgent
    {
        public ReportEntity CreateDefaultReportEntity()
        {
            return ZenreTix.Services87.Converters.ReportEntityConverter.ToServices87(InnerAgent.CreateDefaultReportEntity());
        }

        public ReportEntity SaveReportEntity(ReportEntity reportEntity)
        {
            return ZenreTix.Services87.Converters.ReportEntityConverter.ToServices87(InnerAgent.SaveReportEntity(ZenreTix.Services87.Converters.ReportEntityConverter.FromServices87(reportEntity)));
        }

        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
        {
            return ZenreTix.Services87.Converters.ReportLabelLayoutEntityConverter.ToServices87(InnerAgent.CreateDefaultReportLabelLayoutEntity());
        }

        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
        {
            return ZenreTix.Services87.Converters.ReportLabelLayoutEntityConverter.ToServices87(InnerAgent.SaveReportLabelLayoutEntity(ZenreTix.Services87.Converters.ReportLabelLayoutEntityConverter.FromServices87(reportLabelLayoutEntity)));
        }

        /// <summary>
        /// Returns nothing and passes the layout id unchanged, while DeleteReport returns
        /// InnerAgent's bool as is.
        /// </summary>
        public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            InnerAgent.DeleteReportLabelLayoutEntity(reportLabelLayoutEntityId);
        }

        public ReportEntity GetReportEntity(int reportEntityId)
        {
            return ZenreTix.Services87.Converters.ReportEntityConverter.ToServices87(InnerAgent.GetReportEntity(reportEntityId));
        }

        /// <summary>
        /// Creating a favorite forwards sourceId, name and description unchanged and returns the
        /// new entity converted by ReportEntityConverter.
        /// </summary>
        public ReportEntity CreateFavorite(int sourceId, string name, string description)
        {
            return ZenreTix.Services87.Converters.ReportEntityConverter.ToServices87(InnerAgent.CreateFavorite(sourceId, name, description));
        }

        public void DeleteFavorite(int reportEntityId)
        {
            InnerAgent.DeleteFavorite(reportEntityId);
        }

        /// <summary>
        /// Round-trips the favorite through ReportEntityConverter, the same converter that
        /// SaveReportEntity uses.
        /// </summary>
        public ReportEntity UpdateFavorite(ReportEntity reportEntity)
        {
            return ZenreTix.Services87.Converters.ReportEntityConverter.ToServices87(InnerAgent.UpdateFavorite(ZenreTix.Services87.Converters.ReportEntityConverter.FromServices87(reportEntity)));
        }

        /// <summary>
        /// Only restrictions is converted, through the array form of
        /// ArchiveRestrictionInfoConverter.FromServices87. The other five arguments and the
        /// returned string pass through unchanged.
        /// </summary>
        public string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
        {
            return InnerAgent.GenerateReport(reportId, labelLayoutId, filename, language, fileType, ZenreTix.Services87.Converters.ArchiveRestrictionInfoConverter.FromServices87(restrictions));
        }

        /// <summary>
        /// The report arrives as a single string and is forwarded whole, and the int that
        /// InnerAgent returns reaches the caller unchanged.
        /// </summary>
        public int ImportReport(string report)
        {
            return InnerAgent.ImportReport(report);
        }

        public bool DeleteReport(int reportId)
        {
            return InnerAgent.DeleteReport(reportId);
        }

        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
        {
            return ZenreTix.Services87.Converters.ReportLabelLayoutEntityConverter.ToServices87(InnerAgent.GetReportLabelLayoutEntity(reportLabelLayoutEntityId));
        }
    }
}
