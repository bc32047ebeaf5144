/*
 * Defines no body members, so the CreateDefaultEMailSOInfo wrapper is sent empty. The credentials
 * and time zone pass straight through to the SoWcfAuthenticatedRequest base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailSOInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultEMailSOInfoRequest: SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailSOInfoRequest()
        {
        }

        public CreateDefaultEMailSOInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
