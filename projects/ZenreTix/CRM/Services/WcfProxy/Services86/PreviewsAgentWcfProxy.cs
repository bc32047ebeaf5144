/*
 * Fetches a preview string over WCF: GetPreview puts the caller's hint into a GetPreviewRequest,
 * passes it to the service through the inherited Execute helper, and returns the reply's Response
 * field.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;
using W = ZenreTix.Services86.Wcf.WcfPreviewsService;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof (IPreviewsAgent), ServiceAgentVersion.Services86)]
    public class PreviewsAgentWcfProxy : ZenreTix.SoWcfClient<IWcfPreviewsService>, IPreviewsAgent
    {
        // IPreviewsAgent Members

        public string GetPreview(string previewHint)
        {
            // The first lambda fills the request object and the second sends it to the service.
            return this.Execute<W.GetPreviewRequest, W.GetPreviewResponse>( 
                request =>
                    {
                        request.PreviewHint = previewHint;
                    },
                (service, request) => service.GetPreview(request)).Response;
        }
    }
}
