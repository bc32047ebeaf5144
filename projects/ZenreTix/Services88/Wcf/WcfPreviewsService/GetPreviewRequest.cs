/*
 * Declares the GetPreview request contract, whose wrapped body holds one string, PreviewHint, next
 * to the credentials and time zone headers that its constructors hand to
 * SoWcfAuthenticatedRequest; the parameterless and two-argument constructors leave PreviewHint
 * null.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf.WcfPreviewsService;

namespace ZenreTix.Services88.Wcf.WcfPreviewsService {
    [MessageContract(WrapperName = "GetPreview", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreviewRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string PreviewHint;

        public GetPreviewRequest() { }
        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string previewHint) : base(soCredentials, timeZone) {
            PreviewHint = previewHint;
        }
    }
}
