/*
 * Aspose.Words resource-loading callback that makes the loader skip every external resource it is
 * offered.
 */
using Aspose.Words.Loading;
namespace ZenreTix.CRM.Services.Implementation.BL
{
    class ImageDummyHandler : IResourceLoadingCallback
    {
        public ResourceLoadingAction ResourceLoading(ResourceLoadingArgs args)
        {
            return ResourceLoadingAction.Skip;
        }
    }
}
