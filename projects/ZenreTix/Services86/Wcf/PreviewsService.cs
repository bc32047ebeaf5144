namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfPreviewsService: each operation runs on the versioned PreviewsAgent.
    /// </summary>
    public class PreviewsService : SoWcfService<ZenreTix.Services86.PreviewsAgent>, IWcfPreviewsService
    {
        public global::ZenreTix.Services86.Wcf.WcfPreviewsService.GetPreviewResponse GetPreview(global::ZenreTix.Services86.Wcf.WcfPreviewsService.GetPreviewRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfPreviewsService.GetPreviewResponse { Response = agent.GetPreview(request.PreviewHint) });
        }
    }
}
