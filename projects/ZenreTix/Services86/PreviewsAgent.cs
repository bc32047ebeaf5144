/*
 * Passes a preview hint string to the inner CRM previews agent from AgentBase and returns its
 * string result without any conversion.
 */
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class PreviewsAgent : AgentBase<ZenreTix.CRM.Services.IPreviewsAgent>, ZenreTix.Services86.IPreviewsAgent
    {
        public string GetPreview(string previewHint)
        {
            return InnerAgent.GetPreview(previewHint);
        }
    }
}
