/*
 * Holds two request messages that carry no body members. Each derives from
 * SoWcfAuthenticatedRequest and sends only the base credentials and time-zone headers, inside an
 * empty wrapper element.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services87;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfDatabaseService
{
    /// <summary>
    /// The wrapper name is all that tells this request apart from GetStepsFromNetServerCodeRequest.
    /// Both classes have the same members and constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStepsInDatabase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStepsInDatabaseRequest : SoWcfAuthenticatedRequest
    {

        public GetStepsInDatabaseRequest()
        {
        }

        public GetStepsInDatabaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStepsFromNetServerCode", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStepsFromNetServerCodeRequest : SoWcfAuthenticatedRequest
    {

        public GetStepsFromNetServerCodeRequest()
        {
        }

        public GetStepsFromNetServerCodeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
}
