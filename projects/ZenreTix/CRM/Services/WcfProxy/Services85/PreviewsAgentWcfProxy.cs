/*
 * Implements the previews agent over a WCF previews service, passing the inherited Execute helper
 * one lambda that fills the request and one that calls the service.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Wcf.WcfPreviewsService;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    [AgentRemote(typeof(IPreviewsAgent), ServiceAgentVersion.Services85)]
    public class PreviewsAgentWcfProxy : SoWcfClient<IWcfPreviewsService>, IPreviewsAgent
    {
        #region IPreviewsAgent Members

        public string GetPreview(string previewHint)
        {
            // The first lambda copies the hint into the request; the string returned is the
            // response's Response member.
            return Execute<GetPreviewRequest, GetPreviewResponse>(
                request => request.PreviewHint = previewHint,
                (service, request) => service.GetPreview(request)
            ).Response;
        }
        #endregion
    }
}
