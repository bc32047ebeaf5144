
namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive list provider to respond to requests for contact rows that satisfy the criteria in the
    /// 'Company Search' dynamic selection
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionDynamicContactProvider : SelectionCombinedContactProviderBase<SelectionDynamicContactExtender>
    {
        /// <summary>
        /// The name of this provider
        /// </summary>
        public const string ProviderName = "SelectionDynamicContactProvider";

        private const string dynamicContactEntity = "dynamicContact";

        /// <summary>
        /// Default constructor
        /// </summary>
        public SelectionDynamicContactProvider()
            : base(new SelectionDynamicContactExtender(ContactExtenderBase.Features.FindOrSelection))
        {
            // Registers the dynamic contact row type; the extender built with FindOrSelection
            // features turns the selection criteria into the query.
            RegisterEntity(new ArchiveRowTypeInfo(dynamicContactEntity, "[SR_ENTITY_DYNAMICCONTACT]", false));
        }
    }
}
