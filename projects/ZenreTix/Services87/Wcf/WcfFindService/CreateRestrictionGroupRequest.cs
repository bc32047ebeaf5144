/*
 * Carries the inputs of the CreateRestrictionGroup call as a wrapped WCF message contract: four
 * string body members are serialized, in their Order sequence, inside one wrapper element, while
 * credentials and time zone travel through the inherited authenticated request. Callers fill it
 * through the full constructor or by setting the public fields after one of the shorter ones.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateRestrictionGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 to 3 fixes the element sequence inside the wrapper; renumbering or changing the
        /// namespace alters the XML the receiving side parses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string Context;

        /// <summary>
        /// Leaves all four strings null; nothing is passed to the base constructor.
        /// </summary>
        public CreateRestrictionGroupRequest()
        {
        }

        public CreateRestrictionGroupRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public CreateRestrictionGroupRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName,
                    string storageKey,
                    string context) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Context = context;
        }
    }
}
