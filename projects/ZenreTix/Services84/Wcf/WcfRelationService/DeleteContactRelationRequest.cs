/*
 * Defines the wrapped SOAP request for DeleteContactRelation, whose body holds one integer entity
 * id; the two constructors with arguments forward credentials and time zone to the base, and only
 * the last also sets the id.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfRelationService
{
    [MessageContract(WrapperName="DeleteContactRelation", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class DeleteContactRelationRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this first inside the DeleteContactRelation wrapper; the element takes
        /// the field's name, not the wrapper's.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Int32 ContactRelationEntityId;

        /// <summary>
        /// ContactRelationEntityId stays 0 until it is assigned.
        /// </summary>
        public DeleteContactRelationRequest()
        {
        }

        public DeleteContactRelationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public DeleteContactRelationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 contactRelationEntityId)
            : base(soCredentials, timeZone)
        {
            ContactRelationEntityId = contactRelationEntityId;
        }

    }
}
