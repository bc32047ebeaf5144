/*
 * With no body members, the CreateDefaultEMailEntity wrapper element is empty. Both constructors
 * only give the SoWcfAuthenticatedRequest base what it needs, or nothing at all.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultEMailEntityRequest: SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailEntityRequest()
        {
        }

        public CreateDefaultEMailEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
