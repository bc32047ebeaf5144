/*
 * Internal plugin that takes multi-valued string hints and a PreviewData and returns a
 * PreviewData.
 */
using System.Collections.Generic;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Previews
{
    internal interface IPreviewProviderPlugin : IPlugin
    {
        PreviewData GetPreview(Dictionary<string, List<string>> hints, PreviewData previewData);
    }
}
