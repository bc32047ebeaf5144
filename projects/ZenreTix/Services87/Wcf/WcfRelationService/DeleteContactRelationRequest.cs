/*
 * Builds the DeleteContactRelation message, whose one body element is the integer
 * ContactRelationEntityId. The credentials and time zone headers are held by the
 * SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the DeleteContactRelation WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "DeleteContactRelation", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteContactRelationRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactRelationEntityId;

        /// <summary>
        /// ContactRelationEntityId stays 0 until it is assigned.
        /// </summary>
        public DeleteContactRelationRequest()
        {
        }

        public DeleteContactRelationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the headers to the base, then stores the id without a range check, so 0 or a
        /// negative id is sent as given.
        /// </summary>
        public DeleteContactRelationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactRelationEntityId) :
            base(soCredentials, timeZone)
        {
            this.ContactRelationEntityId = contactRelationEntityId;
        }
    }
}
