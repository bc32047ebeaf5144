using ZenreTix.CRM;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Localization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Collections;
using ZenreTix.CRM.Definitions;
using ZenreTix.Projects;
using ZenreTix.CRM.Data;
 
namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Interface for ArchiveCriteriaProvider.
    /// </summary>
    public interface IArchiveCriteriaProvider : IArchiveTypedProvider<ArchiveCriteriaRow>
    {
        /// <summary>
        /// Sets the datasource (the set of restrictions a user has made) from the passed in array
        /// of ArchiveRestrictionInfo.
        /// </summary>
        /// <param name="dataSource">An array of ArchiveRestrictionInfo that makes up the set of restrictions the user have made.</param>
        void SetDataSource(ArchiveRestrictionInfo[] dataSource);

        /// <summary>
        /// Sets the datasource (the set of restrictions a user has made) from storage.
        /// </summary>
        /// <param name="storageType"></param>
        /// <param name="providerName"></param>
        /// <param name="storageKey"></param>
        void SetDataSource(string storageType, string providerName, string storageKey);

        /// <summary>
        /// Sets the datasource (the set of restrictions a user has made) from the passed in array
        /// of ArchiveRestrictionInfo while passing in array of string objects that the user whished to ignore.
        /// </summary>
        /// <param name="dataSource">An array of ArchiveRestrictionInfo that makes up the set of restrictions the user have made.</param>
        /// <param name="ignoreRestrictions"></param>
        void SetDataSource(ArchiveRestrictionInfo[] dataSource, string[] ignoreRestrictions);

        /// <summary>
        /// Sets the datasource (the set of restrictions a user has made) from storage
        /// while passing in array of string objects that the user whished to ignore when retrieving from storage.
        /// </summary>
        /// <param name="storageType"></param>
        /// <param name="providerName"></param>
        /// <param name="storageKey"></param>
        /// <param name="ignoreRestrictions"></param>
        void SetDataSource(string storageType, string providerName, string storageKey, string[] ignoreRestrictions);
    }
}
