/*
 * Builds the SaveContactRelation message around one ContactRelationEntity object, sent at Order 0
 * inside the wrapper. The credentials and time zone headers are held by the
 * SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the SaveContactRelation WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "SaveContactRelation", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveContactRelationRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ContactRelationEntity ContactRelationEntity;

        /// <summary>
        /// ContactRelationEntity stays null until it is assigned.
        /// </summary>
        public SaveContactRelationRequest()
        {
        }

        public SaveContactRelationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's entity reference rather than a copy, so changes to that object
        /// before sending appear in the message. Null is accepted.
        /// </summary>
        public SaveContactRelationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactRelationEntity contactRelationEntity) :
            base(soCredentials, timeZone)
        {
            this.ContactRelationEntity = contactRelationEntity;
        }
    }
}
