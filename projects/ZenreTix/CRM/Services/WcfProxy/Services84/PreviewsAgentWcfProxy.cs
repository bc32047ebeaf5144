using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services84.Wcf;
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Registers this proxy as the remote implementation of IPreviewsAgent for the SoCrmService84
    /// service version.
    /// </summary>
    [AgentRemote(typeof(IPreviewsAgent), ServiceAgentVersion.Services84)]
    public class PreviewsAgentWcfProxy : SoWcfClient<IWcfPreviewsService>, IPreviewsAgent
    {
        /// <summary>
        /// Gets preview data based on the given preview hint.
        /// </summary>
        /// <param name="previewHint"> - Preview hint </param>
        /// <returns> Some preview data </returns>
        public string GetPreview(string previewHint) =>

            Execute(request =>
            {
                // The hint is the only request field set; the service's Response string is
                // returned unchanged.
                request.PreviewHint = previewHint;
            },
            (IWcfPreviewsService service, WcfPreviewsService.GetPreviewRequest request) =>
                service.GetPreview(request)).Response;
    }
}
