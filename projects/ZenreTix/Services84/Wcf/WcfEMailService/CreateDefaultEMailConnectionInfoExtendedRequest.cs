/*
 * Message contract for CreateDefaultEMailConnectionInfoExtended that declares no body members, so
 * the wrapper element carries nothing apart from what the base class contributes.
 */
namespace ZenreTix.Services84.Wcf.WcfEMailService;

using System.ServiceModel;



[MessageContract(WrapperName = "CreateDefaultEMailConnectionInfoExtended", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class CreateDefaultEMailConnectionInfoExtendedRequest : SoWcfAuthenticatedRequest
{
            public CreateDefaultEMailConnectionInfoExtendedRequest() {}
            public CreateDefaultEMailConnectionInfoExtendedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
}
