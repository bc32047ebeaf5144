/*
 * Adapts the CRM report agent to Services86 types for report entities, label layouts, favorites
 * and report generation. Entities go inward through their converter's FromServices86 and come back
 * through ToServices86 around each inherited InnerAgent call. Ids, names and report text pass
 * unchanged, and the String, Int32 and Boolean results are returned without conversion.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class ReportAgent : AgentBase<ZenreTix.CRM.Services.IReportAgent>, IReportAgent, IAgent
    {
        public ReportEntity CreateDefaultReportEntity() {
            return ReportEntityConverter.ToServices86(InnerAgent.CreateDefaultReportEntity());
        }
        public ReportEntity SaveReportEntity(ReportEntity reportEntity) {
            // The saved entity returned is the inner agent's result converted, not the instance
            // passed in.
            return ReportEntityConverter.ToServices86(InnerAgent.SaveReportEntity(ReportEntityConverter.FromServices86(reportEntity)));
        }
        public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity() {
            return ReportLabelLayoutEntityConverter.ToServices86(InnerAgent.CreateDefaultReportLabelLayoutEntity());
        }
        public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity) {
            return ReportLabelLayoutEntityConverter.ToServices86(InnerAgent.SaveReportLabelLayoutEntity(ReportLabelLayoutEntityConverter.FromServices86(reportLabelLayoutEntity)));
        }
        public void DeleteReportLabelLayoutEntity(Int32 reportLabelLayoutEntityId) {
            InnerAgent.DeleteReportLabelLayoutEntity(reportLabelLayoutEntityId);
        }
        public ReportEntity GetReportEntity(Int32 reportEntityId) {
            return ReportEntityConverter.ToServices86(InnerAgent.GetReportEntity(reportEntityId));
        }
        /// <summary>
        /// Builds a favorite from a source id plus name and description, all forwarded unchanged;
        /// the new report entity is converted outward.
        /// </summary>
        public ReportEntity CreateFavorite(Int32 sourceId, String name, String description) {
            return ReportEntityConverter.ToServices86(InnerAgent.CreateFavorite(sourceId, name, description));
        }
        public void DeleteFavorite(Int32 reportEntityId) {
            InnerAgent.DeleteFavorite(reportEntityId);
        }
        /// <summary>
        /// The favorite is converted inward and updated, and the inner agent's result is converted
        /// back.
        /// </summary>
        public ReportEntity UpdateFavorite(ReportEntity reportEntity) {
            return ReportEntityConverter.ToServices86(InnerAgent.UpdateFavorite(ReportEntityConverter.FromServices86(reportEntity)));
        }
        /// <summary>
        /// Only restrictions needs conversion, through ArchiveRestrictionInfoConverter; the
        /// generated result is the inner agent's String returned as is.
        /// </summary>
        public String GenerateReport(Int32 reportId, Int32 labelLayoutId, String filename, String language, String fileType, ArchiveRestrictionInfo[] restrictions) {
            return InnerAgent.GenerateReport(reportId, labelLayoutId, filename, language, fileType, ArchiveRestrictionInfoConverter.FromServices86(restrictions));
        }
        /// <summary>
        /// The report string goes in unchanged, and the Int32 the inner agent returns is passed
        /// back.
        /// </summary>
        public Int32 ImportReport(String report) {
            return InnerAgent.ImportReport(report);
        }
        /// <summary>
        /// Unlike DeleteReportLabelLayoutEntity, this returns the inner agent's Boolean outcome.
        /// </summary>
        public Boolean DeleteReport(Int32 reportId) {
            return InnerAgent.DeleteReport(reportId);
        }
        public ReportLabelLayoutEntity GetReportLabelLayoutEntity(Int32 reportLabelLayoutEntityId) {
            return ReportLabelLayoutEntityConverter.ToServices86(InnerAgent.GetReportLabelLayoutEntity(reportLabelLayoutEntityId));
        }
    }
}
