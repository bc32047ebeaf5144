using ZenreTix.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Security.Permissions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The number here is 2^30 - 1.
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SaintPersonProvider : FindContactProvider
    {
        public new const string ProviderName = "SaintPerson";


        protected ArchiveColumnInfo _colStatusDefId = new ArchiveColumnInfo("statusdefId", "[SR_SAINT_STATUSDEFINITION]", "[SR_SAINT_STATUSDEFINITION]", "int", false, false, "5c", "int");

        /// <summary>
        /// Universal constructor
        /// </summary>
        public SaintPersonProvider() { }

        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            // Need to transform the statusDefId because the find person can only use one restriction although there can be multiple rows with same personId with different statusDefId's

            // perform conversion from restriction with StatusDefId to ids of persons that match
            //  This operation happens on our settings.
            ArchiveRestrictionInfo statusdefRestiction = ArchiveRestrictionInfo.ExtractRestriction("statusdefId", restrictions);
            if (statusdefRestiction == null)
            {
                // Without a statusdefId restriction there is nothing to transform, so the call
                // fails.
                throw new SoException("Error, no restriction with statusdefId is given", null, "Error, no restriction with statusdefId is given");
            }

            ArchiveRestrictionInfo[] persIds = RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, FindContactProvider.ProviderName, "Criteria", "statusdefId", "statusdef");
            // The statusdefId restriction is removed because the base provider has no such column.
            ArchiveRestrictionInfo.ExtractAndDropRestriction("statusdefId", ref persIds);

            // Add additional restriction on personId > 0 
            // so archive will not include saintpersinfo records that belong to the archivestorage table records. 
            ArchiveRestrictionInfo persIdRestriction = new ArchiveRestrictionInfo("personId", "greater", "0");
            // Only added when missing, so a personId restriction the caller already gave is kept.
            persIds = ArchiveRestrictionInfo.AddRestrictionIfMissing(persIds, persIdRestriction);

            // no need to transform further. let our baseclass do its work and search on personId
            return base.SetRestriction(persIds);
        }
    }
}
