namespace ZenreTix.Services88
{
    /// <summary>
    /// Declares the agent's display name and description for reports.
    /// </summary>
    [Agent("Report Agent", "Interface for the Report Agent. Run reports, set favourites, labels")]
	public interface IReportAgent : IAgent
	{
        /// <summary>
        /// Creates a default ReportEntity object
        /// </summary>
        /// <returns>The default object</returns>
        ReportEntity CreateDefaultReportEntity();

        /// <summary>
        /// Saves a ReportEntity object
        /// </summary>
        /// <param name="reportEntity">The object to save</param>
        /// <returns>The new saved object</returns>
        ReportEntity SaveReportEntity(ReportEntity reportEntity);

        /// <summary>
        /// Creates a default ReportLabelLayoutEntity object
        /// </summary>
        /// <returns>The default object</returns>
        ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity();

        /// <summary>
        /// Saves a ReportLabelLayoutEntity object
        /// </summary>
        /// <param name="reportLabelLayoutEntity">The object to save</param>
        /// <returns>The new saved object</returns>
        ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity);

        /// <summary>
        /// Deletes a ReportLabelLayoutEntity object
        /// </summary>
        /// <param name="reportLabelLayoutEntityId">The ReportLabelLayoutEntityId of the object to delete</param>
        void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId);

        /// <summary>
        /// Gets a ReportEntity object
        /// </summary>
        /// <param name="reportEntityId">Id of the object to get</param>
        /// <returns>The object</returns>
        ReportEntity GetReportEntity(int reportEntityId);


        /// <summary>
        /// A favorite is created from a source report id with its own name and description.
        /// </summary>
        ReportEntity CreateFavorite(int sourceId, string name, string description);

        /// <summary>
        /// Favorites are deleted by their report entity id.
        /// </summary>
        void DeleteFavorite(int reportEntityId);

        /// <summary>
        /// Returns the favorite as stored.
        /// </summary>
        ReportEntity UpdateFavorite(ReportEntity reportEntity);
        
        /// <summary>
        /// Label layout, language, file type and restrictions are all passed in; the result is a
        /// string.
        /// </summary>
        string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions);
        
        /// <summary>
        /// Takes the report as a string and returns an int id.
        /// </summary>
        int ImportReport(string report);
        
        /// <summary>
        /// Returns a bool outcome rather than throwing.
        /// </summary>
        bool DeleteReport(int reportId);

        /// <summary>
        /// Gets a ReportLabelLayoutEntity object
        /// </summary>
        /// <param name="reportLabelLayoutEntityId">Id of the object to get</param>
        /// <returns>The object</returns>
        ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId);
    }
}
