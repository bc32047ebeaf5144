/*
 * Wrapped request for CreateDefaultEMailEntity with no body members; its two constructors differ
 * only in whether credentials and time zone reach the base constructor.
 */
namespace ZenreTix.Services84.Wcf.WcfEMailService;

using System.ServiceModel;



[MessageContract(WrapperName = "CreateDefaultEMailEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class CreateDefaultEMailEntityRequest : SoWcfAuthenticatedRequest
{
            public CreateDefaultEMailEntityRequest() {}
            public CreateDefaultEMailEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
}
