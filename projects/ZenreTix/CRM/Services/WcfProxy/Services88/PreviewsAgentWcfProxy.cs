/*
 * Serves IPreviewsAgent preview requests by passing the caller's hint to the WCF previews service
 * and returning the string from its reply.
 */
using WcfPreviewsService = ZenreTix.Services88.Wcf.WcfPreviewsService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    [AgentRemote(typeof(IPreviewsAgent), ServiceAgentVersion.Services88)]
    public class PreviewsAgentWcfProxy : SoWcfClient<IWcfPreviewsService>, IPreviewsAgent
    {

        #region IPreviewsAgent Members

        public string GetPreview(string previewHint)
        {
            // Execute gets two lambdas: one fills the request's PreviewHint, the other hands that
            // request to the service's GetPreview and returns its response.
            var result=Execute<WcfPreviewsService.GetPreviewRequest, WcfPreviewsService.GetPreviewResponse >(
                request =>
                {
                    request.PreviewHint=previewHint;
                },
                (service,request) =>
                {
                    return service.GetPreview(request);
                });
    
            // Only the response's Response text goes back to the caller.
            return result.Response;
        }

        #endregion
    }

}
