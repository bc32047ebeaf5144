
/*
 * Defines the request message for GetDiaryViewEntity. It has one integer body member that names
 * the entity to fetch, and the credentials and time zone are forwarded to the authenticated base
 * class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiaryViewEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// With the shorter constructors this identifier keeps its default of 0, and 0 is
        /// serialized as the requested id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int DiaryViewEntityId;

        public GetDiaryViewEntityRequest()
        {
        }

        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Stores the identifier as given. Nothing here checks that it is positive or that it
        /// exists.
        /// </summary>
        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int diaryViewEntityId) :
                base(soCredentials,
                        timeZone)
        {
            this.DiaryViewEntityId = diaryViewEntityId;
        }
    }
}
