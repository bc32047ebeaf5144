/*
 * Defines the wrapped SOAP request for SaveContactRelation, whose single body member is a whole
 * ContactRelationEntity serialized inside the wrapper; the constructors with arguments forward
 * credentials and time zone to the base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfRelationService
{
    [MessageContract(WrapperName="SaveContactRelation", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class SaveContactRelationRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first element inside the wrapper, named after the field rather
        /// than after SaveContactRelation.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ContactRelationEntity ContactRelationEntity;

        /// <summary>
        /// Leaves ContactRelationEntity at its default until it is assigned.
        /// </summary>
        public SaveContactRelationRequest()
        {
        }

        public SaveContactRelationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SaveContactRelationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactRelationEntity contactRelationEntity)
            : base(soCredentials, timeZone)
        {
            this.ContactRelationEntity = contactRelationEntity;
        }

    }
}
