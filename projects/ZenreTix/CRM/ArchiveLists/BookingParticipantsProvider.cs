namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The participants of a booking (appointmentRestrictionId): its associates, external persons
    /// and resources, as rows typed "associate", "externalPerson" and "resource".
    /// </summary>
    public class BookingParticipantsProvider : MultiQueryProviderBase
    {
        public BookingParticipantsProvider()
        {
            // Each sub-provider takes only the restrictions it knows.
            RestrictionRequiresAll = false;
            AddSubProvider(new BookingParticipantsAssociateProvider());
            AddSubProvider(new BookingParticipantsExternalPersonProvider());
            AddSubProvider(new BookingParticipantsResourceProvider());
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
