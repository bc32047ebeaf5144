/*
 * Registers an archive provider that insists on a statusdefId restriction, converts the given
 * restrictions through the restriction storage factory under the FindProject provider's name,
 * strips statusdefId from the result and passes the rest to the base provider.
 */
using ZenreTix.CRM.ArchiveProxies;
using ZenreTix.DsInfo;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The second argument evaluates to 1,073,741,823.
    /// </summary>
    [ArchiveProvider(ProviderName, 1024 * 1024 * 1024 - 1)]
    public class SaintProjectProvider : FindProjectProvider
    {
        public const string ProviderName = "SaintProject";

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            var StatusDefIdResctriction = ArchiveRestrictionInfo.ExtractRestriction("statusdefId", restrictions);
            // A missing statusdefId restriction fails with an exception before any conversion
            // runs.
            if (StatusDefIdResctriction == null)
                throw new SoException("Error, no restriction with statusdefId is given", null, "Error, no restriction with statusdefId is given");

            var storageRestrictions = RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, FindProjectProvider.ProviderName, "Criteria", "statusdefId", "statusdef");
            // The base provider receives the converted restrictions without statusdefId.
            ArchiveRestrictionInfo.ExtractAndDropRestriction("statusdefId", ref storageRestrictions);

            return base.SetRestriction(storageRestrictions);
        }

        protected ArchiveColumnInfo _colStatusDefId = new ArchiveColumnInfo("statusdefId", "[SR_SAINT_STATUSDEFINITION]", "[SR_SAINT_STATUSDEFINITION]", "int", false, false, "5c", "int");
    }


}
