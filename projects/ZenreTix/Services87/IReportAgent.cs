namespace ZenreTix.Services87
{
    [Agent("Report Agent", "Interface for the Report Agent. Run reports, set favourites, labels")]
    public interface IReportAgent : IAgent
    {
        ZenreTix.Services87.ReportEntity CreateDefaultReportEntity();
        ZenreTix.Services87.ReportEntity SaveReportEntity(ZenreTix.Services87.ReportEntity reportEntity);
        ZenreTix.Services87.ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity();
        ZenreTix.Services87.ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ZenreTix.Services87.ReportLabelLayoutEntity reportLabelLayoutEntity);
        void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId);
        ZenreTix.Services87.ReportEntity GetReportEntity(int reportEntityId);
        ZenreTix.Services87.ReportEntity CreateFavorite(int sourceId, string name, string description);
        void DeleteFavorite(int reportEntityId);
        ZenreTix.Services87.ReportEntity UpdateFavorite(ZenreTix.Services87.ReportEntity reportEntity);
        string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions);
        int ImportReport(string report);
        bool DeleteReport(int reportId);
        ZenreTix.Services87.ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId);
    }
}
