/*
 * Builds the GetContactRelationEntity message, carrying one integer ContactRelationEntityId at
 * Order 0. The credentials and time zone headers are held by the SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetContactRelationEntity WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "GetContactRelationEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactRelationEntityRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactRelationEntityId;

        /// <summary>
        /// ContactRelationEntityId stays 0 until it is assigned.
        /// </summary>
        public GetContactRelationEntityRequest()
        {
        }

        public GetContactRelationEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Hands the headers to the base constructor, then stores the id unchecked, so 0 or a
        /// negative value goes out as given.
        /// </summary>
        public GetContactRelationEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactRelationEntityId) :
            base(soCredentials, timeZone)
        {
            this.ContactRelationEntityId = contactRelationEntityId;
        }
    }
}
