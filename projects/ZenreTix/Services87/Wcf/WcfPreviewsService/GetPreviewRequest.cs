/*
 * Defines the GetPreview request contract, a wrapped message whose body holds one PreviewHint
 * string in the shared namespace, with credential and time-zone values passed to the
 * SoWcfAuthenticatedRequest base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPreviewsService {
    #region Request and Response Classes for GetPreview


    [MessageContract(WrapperName = "GetPreview",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreviewRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string PreviewHint;
        /// <summary>
        /// PreviewHint stays null with this constructor and with the two-argument one.
        /// </summary>
        public GetPreviewRequest() : base() { }
        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string previewHint)
            : base(soCredentials, timeZone) {
            this.PreviewHint = previewHint;
        }
    }

    #endregion
}
