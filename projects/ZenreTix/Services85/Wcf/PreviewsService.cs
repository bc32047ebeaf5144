namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfPreviewsService: each operation runs on the versioned PreviewsAgent.
    /// </summary>
    public class PreviewsService : SoWcfService<ZenreTix.Services85.PreviewsAgent>, IWcfPreviewsService
    {
        public global::ZenreTix.Services85.Wcf.WcfPreviewsService.GetPreviewResponse GetPreview(global::ZenreTix.Services85.Wcf.WcfPreviewsService.GetPreviewRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfPreviewsService.GetPreviewResponse { Response = agent.GetPreview(request.PreviewHint) });
        }
    }
}
