/*
 * Defines the CreateDefaultSelectionEntity request, which declares no body members, so the body is
 * an empty wrapper and the content comes only from the authenticated base class.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateDefaultSelectionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSelectionEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        public CreateDefaultSelectionEntityRequest()
        {
        }

        /// <summary>
        /// Passes the credential and time zone headers to the base and does no other work.
        /// </summary>
        public CreateDefaultSelectionEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}
