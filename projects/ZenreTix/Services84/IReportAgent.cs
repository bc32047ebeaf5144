namespace ZenreTix.Services84
{
    [Agent("Report Agent", "Interface for the Report Agent. Run reports, set favourites, labels")]
    public interface IReportAgent : IAgent
    {
        ZenreTix.Services84.ReportEntity CreateDefaultReportEntity();
        ZenreTix.Services84.ReportEntity SaveReportEntity(ZenreTix.Services84.ReportEntity reportEntity);
        ZenreTix.Services84.ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity();
        ZenreTix.Services84.ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ZenreTix.Services84.ReportLabelLayoutEntity reportLabelLayoutEntity);
        void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId);
        ZenreTix.Services84.ReportEntity GetReportEntity(int reportEntityId);
        ZenreTix.Services84.ReportEntity CreateFavorite(int sourceId, string name, string description);
        void DeleteFavorite(int reportEntityId);
        ZenreTix.Services84.ReportEntity UpdateFavorite(ZenreTix.Services84.ReportEntity reportEntity);
        string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions);
        int ImportReport(string report);
        bool DeleteReport(int reportId);
        ZenreTix.Services84.ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId);
    }
}
