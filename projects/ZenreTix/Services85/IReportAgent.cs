namespace ZenreTix.Services85
{
    [Agent("Report Agent", "Interface for the Report Agent. Run reports, set favourites, labels")]
    public interface IReportAgent : IAgent
    {
        ZenreTix.Services85.ReportEntity CreateDefaultReportEntity();
        ZenreTix.Services85.ReportEntity SaveReportEntity(ZenreTix.Services85.ReportEntity reportEntity);
        ZenreTix.Services85.ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity();
        ZenreTix.Services85.ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ZenreTix.Services85.ReportLabelLayoutEntity reportLabelLayoutEntity);
        void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId);
        ZenreTix.Services85.ReportEntity GetReportEntity(int reportEntityId);
        ZenreTix.Services85.ReportEntity CreateFavorite(int sourceId, string name, string description);
        void DeleteFavorite(int reportEntityId);
        ZenreTix.Services85.ReportEntity UpdateFavorite(ZenreTix.Services85.ReportEntity reportEntity);
        string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions);
        int ImportReport(string report);
        bool DeleteReport(int reportId);
        ZenreTix.Services85.ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId);
    }
}
