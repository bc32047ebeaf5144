/*
 * Implements the previews agent as a WCF client: a call fills a request object with the preview
 * hint, sends it to the remote previews service, and returns the response's string.
 */
using System.ServiceModel;
using System.Security.Permissions;

using ZenreTix.Services;

using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    [AgentRemote(typeof(IPreviewsAgent), ServiceAgentVersion.Services87)]
    public class PreviewsAgentWcfProxy : SoWcfClient<ZenreTix.Services87.Wcf.IWcfPreviewsService>, IPreviewsAgent
    {
        public string GetPreview(string previewHint)
        {
            // Execute takes two callbacks, one that fills the request and one that invokes the
            // service with it.
            return Execute<ZenreTix.Services87.Wcf.WcfPreviewsService.GetPreviewRequest, ZenreTix.Services87.Wcf.WcfPreviewsService.GetPreviewResponse>(
                (request) => { request.PreviewHint = previewHint; },
                (service, request) => { return service.GetPreview(request); }).Response;
        }
    }
}
