/*
 * Defines the wrapped SOAP request for CreateDefaultContactRelationEntity; it has no body members,
 * so the empty wrapper element carries only the credentials and time zone passed to the base
 * constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "CreateDefaultContactRelationEntity", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class CreateDefaultContactRelationEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultContactRelationEntityRequest()
        {
        }

        public CreateDefaultContactRelationEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
}
