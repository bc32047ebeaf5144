using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{

    
    /// <summary>
    /// The PreviewsAgent provides a method for retrieval of previews.
    /// </summary>
    public class PreviewsAgent : AgentBase<ZenreTix.CRM.Services.IPreviewsAgent>, IPreviewsAgent, IAgent
    {
        /// <summary>
        /// The hint string goes in and the preview string comes out, both without conversion.
        /// </summary>
        public string GetPreview(string previewHint)
        {
            // Strings need no converter, so the inner result is returned directly.
            return InnerAgent.GetPreview(previewHint);
        }
    }
}
