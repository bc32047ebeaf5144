/*
 * Has no body fields, so the CreateDefaultEMailCustomHeader wrapper is sent empty. What the
 * message carries is only the credentials and time zone headers, which the
 * SoWcfAuthenticatedRequest base holds.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailCustomHeader", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultEMailCustomHeaderRequest: SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailCustomHeaderRequest()
        {
        }

        public CreateDefaultEMailCustomHeaderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
