/*
 * Body-less wrapped request for CreateDefaultEMailConnectionInfo; the second constructor forwards
 * credentials and time zone to the base, while the parameterless one forwards nothing.
 */
namespace ZenreTix.Services84.Wcf.WcfEMailService;

using System.ServiceModel;



[MessageContract(WrapperName = "CreateDefaultEMailConnectionInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class CreateDefaultEMailConnectionInfoRequest : SoWcfAuthenticatedRequest
{
            public CreateDefaultEMailConnectionInfoRequest() {}
            public CreateDefaultEMailConnectionInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
}
