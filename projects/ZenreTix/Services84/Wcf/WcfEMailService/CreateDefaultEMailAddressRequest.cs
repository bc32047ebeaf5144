/*
 * Wrapped message contract for CreateDefaultEMailAddress that declares no body members, so callers
 * supply only the credentials and time zone passed to the base.
 */
namespace ZenreTix.Services84.Wcf.WcfEMailService;

using System.ServiceModel;



[MessageContract(WrapperName = "CreateDefaultEMailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class CreateDefaultEMailAddressRequest : SoWcfAuthenticatedRequest
{
            public CreateDefaultEMailAddressRequest() {}
            public CreateDefaultEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
}
