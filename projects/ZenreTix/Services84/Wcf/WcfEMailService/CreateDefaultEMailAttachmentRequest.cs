/*
 * Message contract for CreateDefaultEMailAttachment with an empty body, so instances differ only
 * in the credential and time-zone headers given to the base constructor.
 */
namespace ZenreTix.Services84.Wcf.WcfEMailService;

using System.ServiceModel;



[MessageContract(WrapperName = "CreateDefaultEMailAttachment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class CreateDefaultEMailAttachmentRequest : SoWcfAuthenticatedRequest
{
            public CreateDefaultEMailAttachmentRequest() {}
            public CreateDefaultEMailAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
}
