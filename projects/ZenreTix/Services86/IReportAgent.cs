namespace ZenreTix.Services86
{
    [Agent("Report Agent", "Interface for the Report Agent. Run reports, set favourites, labels")]
    public interface IReportAgent : IAgent
    {
        ZenreTix.Services86.ReportEntity CreateDefaultReportEntity();
        ZenreTix.Services86.ReportEntity SaveReportEntity(ZenreTix.Services86.ReportEntity reportEntity);
        ZenreTix.Services86.ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity();
        ZenreTix.Services86.ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ZenreTix.Services86.ReportLabelLayoutEntity reportLabelLayoutEntity);
        void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId);
        ZenreTix.Services86.ReportEntity GetReportEntity(int reportEntityId);
        ZenreTix.Services86.ReportEntity CreateFavorite(int sourceId, string name, string description);
        void DeleteFavorite(int reportEntityId);
        ZenreTix.Services86.ReportEntity UpdateFavorite(ZenreTix.Services86.ReportEntity reportEntity);
        string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions);
        int ImportReport(string report);
        bool DeleteReport(int reportId);
        ZenreTix.Services86.ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId);
    }
}
