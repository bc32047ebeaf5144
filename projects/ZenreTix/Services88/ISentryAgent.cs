namespace ZenreTix.Services88
{
    /// <summary>
    /// Interface for the Sentry Agent
    /// </summary>
    [Agent("Sentry Agent", "Interface for the Sentry Agent. Data and function right queries")]
    public interface ISentryAgent : IAgent
	{
        /// <summary>
        /// Get table right for entity type given in tableName. For custom tables, accepted articiable values are:
        /// CR.mr_person, CR.mr_contact
        /// </summary>
        /// <param name="tableName">The table name to check.</param>
        /// <returns>The table right</returns>
        TableRight GetNewTableRight(string tableName);

        /// <summary>
        /// Get table right for entity acording to ownership rules.
        /// </summary>
        /// <param name="tableName">The table to check.</param>
        /// <param name="contactGroupId">The id of user group to check</param>
        /// <param name="contactAssociateId">The associate id to check</param>
        /// <returns>Table right</returns>
        TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId);
        
        /// <summary>
        /// Get all function rights for the current user.
        /// </summary>
        /// <returns>A list of function right ids.</returns>
        string[] GetFunctionRights();


        /// <summary>
        /// Get true if the current user has a certain function right.
        /// </summary>
        /// <param name="functionRight">The function right to check.</param>
        /// <returns>True if the user has the function right.</returns>
        bool HasFunctionRight(string functionRight);

        /// <summary>
        /// Can set in supplied associates.
        /// </summary>
        /// <param name="associateIds">Associates to set in.</param>
        /// <returns>True if can. False if not.</returns>
        bool CanCreateAppointmentInAssociateDiaries(int[] associateIds);

        /// <summary>
        /// Can set in all diaries.
        /// </summary>
        /// <returns>True if can. False if not.</returns>
        bool CanCreateAppointmentInAllDiaries();

        /// <summary>
        /// Get table right for entity acording to contact ownership rules.
        /// </summary>
        /// <param name="tableName">The table to check.</param>
        /// <param name="contactId">The contact id to check</param>
        /// <returns>Table right</returns>
        TableRight GetTableRightByContactOwnership(string tableName, int contactId);
    }
}
