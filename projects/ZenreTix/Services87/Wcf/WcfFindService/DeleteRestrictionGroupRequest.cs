/*
 * Carries the inputs of the DeleteRestrictionGroup call as a wrapped WCF message contract whose
 * five body members are written in Order sequence under one wrapper element. Authentication and
 * time zone data come from the inherited request through the base constructor. The body fields are
 * plain public fields, so a caller may set them directly or through the full constructor.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRestrictionGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteRestrictionGroupRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StorageType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string StorageKey;

        /// <summary>
        /// Rank is the one value-type member: when the full constructor is not used it stays 0
        /// rather than null, so it is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Rank;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Context;

        public DeleteRestrictionGroupRequest()
        {
        }

        /// <summary>
        /// Passes only the headers on; the body fields keep their defaults, null strings and Rank
        /// 0, until set.
        /// </summary>
        public DeleteRestrictionGroupRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public DeleteRestrictionGroupRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    string storageType,
                    string providerName,
                    string storageKey,
                    int rank,
                    string context) : 
                base(soCredentials, timeZone)
        {
            this.StorageType = storageType;
            this.ProviderName = providerName;
            this.StorageKey = storageKey;
            this.Rank = rank;
            this.Context = context;
        }
    }
}
