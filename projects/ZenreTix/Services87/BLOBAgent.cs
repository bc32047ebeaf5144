/*
 * Adapts the version 87 binary object contract onto InnerAgent, which comes from AgentBase. Blob
 * entities go through BlobEntityConverter: FromServices87 on the way in and ToServices87 on the
 * way out. Link types go through BlobLinkTypeConverter. Ids, images, streams, sizes and app data
 * strings are forwarded as they are. The class keeps no fields of its own, and none of its calls
 * depends on another being made first.
 */
using System.Web;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87
{
    /// <summary>
    /// Exposes binary object and image calls with the older data types. Streams and images are
    /// passed through unchanged.
    /// </summary>
    public class BLOBAgent : AgentBase<ZenreTix.CRM.Services.IBLOBAgent>, ZenreTix.Services87.IBLOBAgent
    {
        public BlobEntity CreateDefaultBlobEntity()
        {
            // The default values come from the current service, and this layer only converts them
            // to the older type.
            ZenreTix.CRM.Services.BlobEntity result = InnerAgent.CreateDefaultBlobEntity();
            return BlobEntityConverter.ToServices87(result);
        }

        public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
        {
            // The entity is converted down, saved, and the result converted back up. Callers
            // should use the returned entity, because it is what the current service gave back,
            // not the object they passed in.
            ZenreTix.CRM.Services.BlobEntity result = InnerAgent.SaveBlobEntity(BlobEntityConverter.FromServices87(blobEntity));
            return BlobEntityConverter.ToServices87(result);
        }

        public void DeleteBlobEntity(int blobEntityId)
        {
            // The id goes on without any check here, so handling of unknown ids is left to the
            // current service.
            InnerAgent.DeleteBlobEntity(blobEntityId);
        }

        public BlobEntity GetBlobEntity(int blobEntityId)
        {
            // This is the same pattern as CreateDefaultBlobEntity, but the entity is looked up by
            // its own id.
            ZenreTix.CRM.Services.BlobEntity result = InnerAgent.GetBlobEntity(blobEntityId);
            return BlobEntityConverter.ToServices87(result);
        }

        /// <summary>
        /// The stream is handed on as the same object, and this layer neither reads, rewinds nor
        /// disposes it.
        /// </summary>
        public void SetBlobStream(int blobEntityId, System.IO.Stream stream)
        {
            InnerAgent.SetBlobStream(blobEntityId, stream);
        }

        public System.IO.Stream GetBlobStream(int blobEntityId)
        {
            // The returned stream is passed straight back to the caller, who then owns it.
            return InnerAgent.GetBlobStream(blobEntityId);
        }

        public System.Drawing.Image GetProjectImage(int projectId)
        {
            // Images are System.Drawing.Image objects on both contracts, so no converter is
            // involved in any image call.
            return InnerAgent.GetProjectImage(projectId);
        }

        public System.Drawing.Image GetPersonImage(int personId)
        {
            return InnerAgent.GetPersonImage(personId);
        }

        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
            // The image object itself is handed over, and this layer does not copy, resize or
            // dispose it.
            InnerAgent.SetProjectImage(projectId, image);
        }

        public void SetPersonImage(int personId, System.Drawing.Image image)
        {
            InnerAgent.SetPersonImage(personId, image);
        }

        public void ChangeProjectImage(int projectId, int blobId)
        {
            // This takes an existing blob id instead of image data, and both ids are forwarded
            // unchanged.
            InnerAgent.ChangeProjectImage(projectId, blobId);
        }

        public void SaveProjectImage(string description, System.Drawing.Image image)
        {
            // No project id is passed here, only the description and the image.
            InnerAgent.SaveProjectImage(description, image);
        }

        public BlobEntity GetBlobEntityOnProject(int projectId)
        {
            // This lookup and the three below it share one pattern and differ only in which owner
            // id selects the blob entity.
            ZenreTix.CRM.Services.BlobEntity result = InnerAgent.GetBlobEntityOnProject(projectId);
            return BlobEntityConverter.ToServices87(result);
        }

        public BlobEntity GetBlobEntityOnPerson(int personId)
        {
            ZenreTix.CRM.Services.BlobEntity result = InnerAgent.GetBlobEntityOnPerson(personId);
            return BlobEntityConverter.ToServices87(result);
        }

        public BlobEntity GetBlobEntityOnCountry(int countryId)
        {
            ZenreTix.CRM.Services.BlobEntity result = InnerAgent.GetBlobEntityOnCountry(countryId);
            return BlobEntityConverter.ToServices87(result);
        }

        public BlobEntity GetBlobEntityOnProduct(int productId)
        {
            ZenreTix.CRM.Services.BlobEntity result = InnerAgent.GetBlobEntityOnProduct(productId);
            return BlobEntityConverter.ToServices87(result);
        }

        public void ChangePersonImage(int personId, int blobId)
        {
            // This is the person counterpart of ChangeProjectImage, again taking a blob id rather
            // than an image.
            InnerAgent.ChangePersonImage(personId, blobId);
        }

        public int SaveImageStream(BlobLinkType type, System.Drawing.Image image, string description)
        {
            // Only the link type needs converting, while the image and description are passed on
            // as they are.
            return InnerAgent.SaveImageStream(BlobLinkTypeConverter.FromServices87(type), image, description);
        }

        public System.Drawing.Image GetProductImage(int productId)
        {
            return InnerAgent.GetProductImage(productId);
        }

        public void SetProductImage(int productId, System.Drawing.Image image)
        {
            // The full image and the thumbnail have separate getters and setters, and this layer
            // does nothing to keep them consistent.
            InnerAgent.SetProductImage(productId, image);
        }

        public System.Drawing.Image GetProductThumbnail(int productId)
        {
            return InnerAgent.GetProductThumbnail(productId);
        }

        public void SetProductThumbnail(int productId, System.Drawing.Image image)
        {
            InnerAgent.SetProductThumbnail(productId, image);
        }

        public void ChangeProductImage(int productId, int blobId)
        {
            // Products, like projects and persons, can switch to an existing blob by its id.
            InnerAgent.ChangeProductImage(productId, blobId);
        }

        public System.Drawing.Image GetQuoteLineImage(int quoteLineId)
        {
            // Quote line images can only be read through this contract, since it has no matching
            // setter.
            return InnerAgent.GetQuoteLineImage(quoteLineId);
        }

        /// <summary>
        /// Application data is stored as key and string pairs that are forwarded unchanged.
        /// </summary>
        public string GetAppData(string key)
        {
            return InnerAgent.GetAppData(key);
        }

        public void SetAppData(string key, string data)
        {
            // This is the write side of GetAppData, and the key and data go on untouched.
            InnerAgent.SetAppData(key, data);
        }

        /// <summary>
        /// The width and height are forwarded without any checks, so any resizing or rejection of
        /// bad sizes is up to the current service.
        /// </summary>
        public System.Drawing.Image GetPersonImageWithSize(int personId, int width, int height)
        {
            return InnerAgent.GetPersonImageWithSize(personId, width, height);
        }

        public System.Drawing.Image GetProjectImageWithSize(int projectId, int width, int height)
        {
            // This forwards the size the same way as GetPersonImageWithSize, but for a project.
            return InnerAgent.GetProjectImageWithSize(projectId, width, height);
        }

        public System.Drawing.Image GetChatImageWithSize(int chatTopicId, int width, int height)
        {
            // The chat topic id selects the image here, and the sizes are forwarded unchecked.
            return InnerAgent.GetChatImageWithSize(chatTopicId, width, height);
        }
    }
}
