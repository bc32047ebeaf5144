using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to Set the users entity selection.<br />
    /// </summary>
    [MessageContract(WrapperName="SetChosenEntities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetChosenEntitiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GuiName, ProviderName and Entities are sent in that order because of Order 0 to 2.
        /// Renumbering them changes the element order the service reads.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string GuiName;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ProviderName;
        /// <summary>
        /// The entity names are sent in array order, exactly as given. Duplicates and empty entries
        /// are not removed here.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string[] Entities;
        /// <summary>Initializes a new instance of the SetChosenEntitiesRequest class.</summary>
        public SetChosenEntitiesRequest()
        {
        }

        /// <summary>Initializes a new instance of the SetChosenEntitiesRequest class.</summary>
        public SetChosenEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the SetChosenEntitiesRequest class.</summary>
        public SetChosenEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string[] entities):
                base(soCredentials, timeZone)
        {
            this.GuiName = guiName;
            this.ProviderName = providerName;
            // The array is kept by reference, not copied, so later changes by the caller are sent
            // too. No argument is checked, and null is passed through.
            this.Entities = entities;
        }
    }
}
