namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Participants picked out explicitly (associateRestrictionId or groupRestrictionId,
    /// externalPersonRestrictionId, resourceRestrictionId), as rows typed "associate", "externalPerson" and "resource".
    /// </summary>
    public class ExplicitParticipantsProvider : MultiQueryProviderBase
    {
        public ExplicitParticipantsProvider()
        {
            // Each sub-provider takes only the restrictions it knows.
            RestrictionRequiresAll = false;
            AddSubProvider(new ExplicitParticipantsAssociateProvider());
            AddSubProvider(new ExplicitParticipantsExternalPersonProvider());
            AddSubProvider(new ExplicitParticipantsResourceProvider());
        }

        /// <summary>
        /// A sub-provider that takes none of the restrictions is dropped, so it cannot list
        /// everything unrestricted.
        /// </summary>
        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            return SetRestrictionAndDropUnrestrictedProviders(restrictions);
        }
    }
}
