namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The archive provider for contacts on dynamic selections in Add Members.
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionAddMembersProvider : SelectionCombinedContactProviderBase<SelectionAddStaticContactMemberExtender>, IArchiveCombinedContactPersonProvider
    {
        /// <summary>
        /// Name by which this provider is known.
        /// </summary>
        public const string ProviderName = "SelectionStaticContactAddMembers";
        /// <summary>
        /// Entity names registered with the archive framework; rows are typed by these strings.
        /// </summary>
        private const string contactEntity = "contact";
        private const string dynamicContactEntity = "dynamicContact";

     
        /// <summary>
        /// Construct a selection add members provider
        /// </summary>
        public SelectionAddMembersProvider()
        {
            // Registers the single contact row type this provider exposes; the extender type
            // supplied as the generic argument builds the query.
            RegisterEntity(new ArchiveRowTypeInfo(contactEntity, "[SR_SINGULAR_CONTACT]",false));
        }

    }
}
