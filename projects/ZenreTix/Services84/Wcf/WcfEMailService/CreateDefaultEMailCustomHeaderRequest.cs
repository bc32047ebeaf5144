/*
 * Request contract for CreateDefaultEMailCustomHeader with no body members, built either with
 * credentials and time zone for the base or with no arguments at all.
 */
namespace ZenreTix.Services84.Wcf.WcfEMailService;

using System.ServiceModel;



[MessageContract(WrapperName = "CreateDefaultEMailCustomHeader", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class CreateDefaultEMailCustomHeaderRequest : SoWcfAuthenticatedRequest
{
            public CreateDefaultEMailCustomHeaderRequest() {}
            public CreateDefaultEMailCustomHeaderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
}
