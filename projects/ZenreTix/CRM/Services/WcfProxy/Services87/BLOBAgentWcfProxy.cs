/*
 * Client-side implementation of IBLOBAgent that forwards blob, image and app-data calls to the
 * remote IWcfBLOBService contract through the SoWcfClient base. Most methods share one shape:
 * Execute receives a delegate that fills a typed request object and a second delegate that passes
 * that request to the matching service operation and returns its typed response. The caller-facing
 * value is then built from that response's Response member with BlobEntityConverter.FromServices87
 * or TypeConversion.ConvertToImage, or returned as is. Raw blob streams do not go through Execute;
 * they use a fresh BlobEntityProxyCustom on every call. The contact-image and batch-task members
 * throw NotSupportedException.
 */
using System.Drawing;
using System.IO;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using ZenreTix.Services87;
    using ZenreTix.Services87.Converters;
    using ZenreTix.Services87.Wcf;

    /// <summary>
    /// The attribute ties this class to IBLOBAgent and ServiceAgentVersion.Services87. The class
    /// declares no fields, so each call builds its own request inside its delegate, and no per-call
    /// state is kept between methods.
    /// </summary>
    [AgentRemote(typeof(IBLOBAgent), ServiceAgentVersion.Services87)]
    public class BLOBAgentWcfProxy : SoWcfClient<IWcfBLOBService>, IBLOBAgent
    {
        /// <summary>
        /// Stream upload sidesteps Execute and the typed request classes. A new
        /// BlobEntityProxyCustom is created on each call, so nothing is shared or reused between
        /// calls to this method and CustomGetBlobStream. The stream is passed straight to the
        /// proxy; this method does not read, rewind or close it.
        /// </summary>
        private void CustomSetBlobStream(int blobEntityId, Stream stream)
        {
            BlobEntityProxyCustom proxy = new BlobEntityProxyCustom();
            proxy.SetBlobStream(blobEntityId, stream);
        }

        /// <summary>
        /// Counterpart of CustomSetBlobStream, reached through GetBlobStream. It also builds a
        /// throwaway BlobEntityProxyCustom and hands back whatever stream it returns, unchanged.
        /// </summary>
        public Stream CustomGetBlobStream(int blobEntityId)
        {
            BlobEntityProxyCustom proxy = new BlobEntityProxyCustom();
            Stream answer = proxy.GetBlobStream(blobEntityId);
            return answer;
        }

        public BlobEntity CreateDefaultBlobEntity()
        {
            // The request delegate is empty because this operation sends no arguments. The first
            // delegate only fills the request; the second calls the matching service operation;
            // FromServices87 turns the Services87 entity in Response into the program's
            // BlobEntity.
            return BlobEntityConverter.FromServices87(Execute<WcfBLOBService.CreateDefaultBlobEntityRequest, WcfBLOBService.CreateDefaultBlobEntityResponse>(
                delegate(WcfBLOBService.CreateDefaultBlobEntityRequest request) { },
                delegate(IWcfBLOBService service, WcfBLOBService.CreateDefaultBlobEntityRequest request) { return service.CreateDefaultBlobEntity(request); }).Response);
        }

        public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
        {
            return BlobEntityConverter.FromServices87(Execute<WcfBLOBService.SaveBlobEntityRequest, WcfBLOBService.SaveBlobEntityResponse>(
                delegate(WcfBLOBService.SaveBlobEntityRequest request)
                {
                    // The argument goes out converted to the Services87 shape. The method returns
                    // the service's own entity, converted back, so callers should use the returned
                    // object rather than assume their argument now matches what was stored.
                    request.BlobEntity = BlobEntityConverter.ToServices87(blobEntity);
                },
                delegate(IWcfBLOBService service, WcfBLOBService.SaveBlobEntityRequest request) { return service.SaveBlobEntity(request); }).Response);
        }

        public void DeleteBlobEntity(int blobEntityId)
        {
            // The response is never read; the method returns nothing and gives the caller no
            // confirmation beyond the call itself.
            Execute<WcfBLOBService.DeleteBlobEntityRequest, WcfBLOBService.DeleteBlobEntityResponse>(
                delegate(WcfBLOBService.DeleteBlobEntityRequest request)
                {
                    request.BlobEntityId = blobEntityId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.DeleteBlobEntityRequest request) { return service.DeleteBlobEntity(request); });
        }

        public BlobEntity GetBlobEntity(int blobEntityId)
        {
            // Same round trip as CreateDefaultBlobEntity, with the id as the only request field.
            // Whatever FromServices87 makes of the Response value is what the caller gets.
            return BlobEntityConverter.FromServices87(Execute<WcfBLOBService.GetBlobEntityRequest, WcfBLOBService.GetBlobEntityResponse>(
                delegate(WcfBLOBService.GetBlobEntityRequest request)
                {
                    request.BlobEntityId = blobEntityId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityRequest request) { return service.GetBlobEntity(request); }).Response);
        }

        public void SetBlobStream(int blobEntityId, Stream stream)
        {
            // Public entry point that only forwards to the private stream helper, keeping the
            // interface member apart from the proxy-based code.
            CustomSetBlobStream(blobEntityId, stream);
        }

        public Stream GetBlobStream(int blobEntityId)
        {
            // Forwards to CustomGetBlobStream, which is also public, so both names reach the same
            // code.
            return CustomGetBlobStream(blobEntityId);
        }

        public Image GetProjectImage(int projectId)
        {
            // The typed response's Response value is passed to ConvertToImage, which builds the
            // Image handed back to the caller.
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetProjectImageRequest, WcfBLOBService.GetProjectImageResponse>(
                delegate(WcfBLOBService.GetProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetProjectImageRequest request) { return service.GetProjectImage(request); }).Response);
        }

        public Image GetPersonImage(int personId)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetPersonImageRequest, WcfBLOBService.GetPersonImageResponse>(
                delegate(WcfBLOBService.GetPersonImageRequest request)
                {
                    request.PersonId = personId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetPersonImageRequest request) { return service.GetPersonImage(request); }).Response);
        }

        public void SetProjectImage(int projectId, Image image)
        {
            // Write counterpart of GetProjectImage; the service response is discarded.
            Execute<WcfBLOBService.SetProjectImageRequest, WcfBLOBService.SetProjectImageResponse>(
                delegate(WcfBLOBService.SetProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                    // The Image is encoded with ConvertToBase64String, because the request carries
                    // the picture as a string field and not as an Image.
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate(IWcfBLOBService service, WcfBLOBService.SetProjectImageRequest request) { return service.SetProjectImage(request); });
        }

        public void SetPersonImage(int personId, Image image)
        {
            Execute<WcfBLOBService.SetPersonImageRequest, WcfBLOBService.SetPersonImageResponse>(
                delegate(WcfBLOBService.SetPersonImageRequest request)
                {
                    request.PersonId = personId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate(IWcfBLOBService service, WcfBLOBService.SetPersonImageRequest request) { return service.SetPersonImage(request); });
        }

        public void ChangeProjectImage(int projectId, int blobId)
        {
            // Sends only two ids and no image data, unlike SetProjectImage, which uploads a
            // picture.
            Execute<WcfBLOBService.ChangeProjectImageRequest, WcfBLOBService.ChangeProjectImageResponse>(
                delegate(WcfBLOBService.ChangeProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                    request.BlobId = blobId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.ChangeProjectImageRequest request) { return service.ChangeProjectImage(request); });
        }

        public void SaveProjectImage(string description, Image image)
        {
            // Takes no project id; the request carries only the description and the encoded image.
            Execute<WcfBLOBService.SaveProjectImageRequest, WcfBLOBService.SaveProjectImageResponse>(
                delegate(WcfBLOBService.SaveProjectImageRequest request)
                {
                    request.Description = description;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate(IWcfBLOBService service, WcfBLOBService.SaveProjectImageRequest request) { return service.SaveProjectImage(request); });
        }

        public BlobEntity GetBlobEntityOnProject(int projectId)
        {
            // The GetBlobEntityOn... methods differ only in the key they send (project, person,
            // country or product id); each converts the Response with the same FromServices87
            // call.
            return BlobEntityConverter.FromServices87(Execute<WcfBLOBService.GetBlobEntityOnProjectRequest, WcfBLOBService.GetBlobEntityOnProjectResponse>(
                delegate(WcfBLOBService.GetBlobEntityOnProjectRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnProjectRequest request) { return service.GetBlobEntityOnProject(request); }).Response);
        }

        public BlobEntity GetBlobEntityOnPerson(int personId)
        {
            return BlobEntityConverter.FromServices87(Execute<WcfBLOBService.GetBlobEntityOnPersonRequest, WcfBLOBService.GetBlobEntityOnPersonResponse>(
                delegate(WcfBLOBService.GetBlobEntityOnPersonRequest request)
                {
                    request.PersonId = personId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnPersonRequest request) { return service.GetBlobEntityOnPerson(request); }).Response);
        }

        public BlobEntity GetBlobEntityOnCountry(int countryId)
        {
            return BlobEntityConverter.FromServices87(Execute<WcfBLOBService.GetBlobEntityOnCountryRequest, WcfBLOBService.GetBlobEntityOnCountryResponse>(
                delegate(WcfBLOBService.GetBlobEntityOnCountryRequest request)
                {
                    request.CountryId = countryId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnCountryRequest request) { return service.GetBlobEntityOnCountry(request); }).Response);
        }

        public BlobEntity GetBlobEntityOnProduct(int productId)
        {
            return BlobEntityConverter.FromServices87(Execute<WcfBLOBService.GetBlobEntityOnProductRequest, WcfBLOBService.GetBlobEntityOnProductResponse>(
                delegate(WcfBLOBService.GetBlobEntityOnProductRequest request)
                {
                    request.ProductId = productId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnProductRequest request) { return service.GetBlobEntityOnProduct(request); }).Response);
        }

        public void ChangePersonImage(int personId, int blobId)
        {
            // Person counterpart of ChangeProjectImage: two ids go out and the response is
            // ignored.
            Execute<WcfBLOBService.ChangePersonImageRequest, WcfBLOBService.ChangePersonImageResponse>(
                delegate(WcfBLOBService.ChangePersonImageRequest request)
                {
                    request.PersonId = personId;
                    request.BlobId = blobId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.ChangePersonImageRequest request) { return service.ChangePersonImage(request); });
        }

        public int SaveImageStream(BlobLinkType type, Image image, string description)
        {
            // Unlike most reads, the Response value is returned directly as the int result, with
            // no converter.
            return Execute<WcfBLOBService.SaveImageStreamRequest, WcfBLOBService.SaveImageStreamResponse>(
                delegate(WcfBLOBService.SaveImageStreamRequest request)
                {
                    // The link type is translated with BlobLinkTypeConverter to its Services87
                    // form before the encoded image and description are added.
                    request.Type = BlobLinkTypeConverter.ToServices87(type);
                    request.Image = TypeConversion.ConvertToBase64String(image);
                    request.Description = description;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.SaveImageStreamRequest request) { return service.SaveImageStream(request); }).Response;
        }

        public Image GetProductImage(int productId)
        {
            // Same pattern as GetProjectImage and GetPersonImage, keyed by product id.
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetProductImageRequest, WcfBLOBService.GetProductImageResponse>(
                delegate(WcfBLOBService.GetProductImageRequest request)
                {
                    request.ProductId = productId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetProductImageRequest request) { return service.GetProductImage(request); }).Response);
        }

        public void SetProductImage(int productId, Image image)
        {
            Execute<WcfBLOBService.SetProductImageRequest, WcfBLOBService.SetProductImageResponse>(
                delegate(WcfBLOBService.SetProductImageRequest request)
                {
                    request.ProductId = productId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate(IWcfBLOBService service, WcfBLOBService.SetProductImageRequest request) { return service.SetProductImage(request); });
        }

        public Image GetProductThumbnail(int productId)
        {
            // Thumbnails use their own operations, separate from GetProductImage; both go through
            // the same ConvertToImage step.
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetProductThumbnailRequest, WcfBLOBService.GetProductThumbnailResponse>(
                delegate(WcfBLOBService.GetProductThumbnailRequest request)
                {
                    request.ProductId = productId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetProductThumbnailRequest request) { return service.GetProductThumbnail(request); }).Response);
        }

        public void SetProductThumbnail(int productId, Image image)
        {
            // Encodes the image like SetProductImage but calls the thumbnail operation.
            Execute<WcfBLOBService.SetProductThumbnailRequest, WcfBLOBService.SetProductThumbnailResponse>(
                delegate(WcfBLOBService.SetProductThumbnailRequest request)
                {
                    request.ProductId = productId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate(IWcfBLOBService service, WcfBLOBService.SetProductThumbnailRequest request) { return service.SetProductThumbnail(request); });
        }

        public void ChangeProductImage(int productId, int blobId)
        {
            // Product counterpart of ChangeProjectImage and ChangePersonImage.
            Execute<WcfBLOBService.ChangeProductImageRequest, WcfBLOBService.ChangeProductImageResponse>(
                delegate(WcfBLOBService.ChangeProductImageRequest request)
                {
                    request.ProductId = productId;
                    request.BlobId = blobId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.ChangeProductImageRequest request) { return service.ChangeProductImage(request); });
        }

        public Image GetQuoteLineImage(int quoteLineId)
        {
            // Read-only: the class has no matching setter for quote-line images.
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetQuoteLineImageRequest, WcfBLOBService.GetQuoteLineImageResponse>(
                delegate(WcfBLOBService.GetQuoteLineImageRequest request)
                {
                    request.QuoteLineId = quoteLineId;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetQuoteLineImageRequest request) { return service.GetQuoteLineImage(request); }).Response);
        }

        public string GetAppData(string key)
        {
            // Returns the Response string unchanged; no conversion is applied on this side.
            return Execute<WcfBLOBService.GetAppDataRequest, WcfBLOBService.GetAppDataResponse>(
                delegate(WcfBLOBService.GetAppDataRequest request)
                {
                    request.Key = key;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetAppDataRequest request) { return service.GetAppData(request); }).Response;
        }

        public void SetAppData(string key, string data)
        {
            // Key and data are copied into the request as given; this side does no checks on
            // either value.
            Execute<WcfBLOBService.SetAppDataRequest, WcfBLOBService.SetAppDataResponse>(
                delegate(WcfBLOBService.SetAppDataRequest request)
                {
                    request.Key = key;
                    request.Data = data;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.SetAppDataRequest request) { return service.SetAppData(request); });
        }

        public Image GetPersonImageWithSize(int personId, int width, int height)
        {
            // Width and height are forwarded as given; this side neither validates nor enforces
            // them, so any sizing happens in the service.
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetPersonImageWithSizeRequest, WcfBLOBService.GetPersonImageWithSizeResponse>(
                delegate(WcfBLOBService.GetPersonImageWithSizeRequest request)
                {
                    request.PersonId = personId;
                    request.Width = width;
                    request.Height = height;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetPersonImageWithSizeRequest request) { return service.GetPersonImageWithSize(request); }).Response);
        }

        public Image GetProjectImageWithSize(int projectId, int width, int height)
        {
            // Same request shape as GetPersonImageWithSize, keyed by project id.
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetProjectImageWithSizeRequest, WcfBLOBService.GetProjectImageWithSizeResponse>(
                delegate(WcfBLOBService.GetProjectImageWithSizeRequest request)
                {
                    request.ProjectId = projectId;
                    request.Width = width;
                    request.Height = height;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetProjectImageWithSizeRequest request) { return service.GetProjectImageWithSize(request); }).Response);
        }

        public Image GetChatImageWithSize(int chatTopicId, int width, int height)
        {
            // Same request shape again, keyed by chat topic id, for chat images.
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetChatImageWithSizeRequest, WcfBLOBService.GetChatImageWithSizeResponse>(
                delegate(WcfBLOBService.GetChatImageWithSizeRequest request)
                {
                    request.ChatTopicId = chatTopicId;
                    request.Width = width;
                    request.Height = height;
                },
                delegate(IWcfBLOBService service, WcfBLOBService.GetChatImageWithSizeRequest request) { return service.GetChatImageWithSize(request); }).Response);
        }

        public Image GetContactImage(int contactId)
        {
            // This member and the four contact members below it throw NotSupportedException at
            // once without contacting the service, so callers must avoid them or catch the
            // exception.
            throw new System.NotSupportedException();
        }

        public void SetContactImage(int contactId, Image image)
        {
            throw new System.NotSupportedException();
        }

        public void ChangeContactImage(int contactId, int blobId)
        {
            throw new System.NotSupportedException();
        }

        public BlobEntity GetBlobEntityOnContact(int contactId)
        {
            throw new System.NotSupportedException();
        }

        public Image GetContactImageWithSize(int contactId, int width, int height)
        {
            throw new System.NotSupportedException();
        }

        public Stream GetOutputFromBatch(int batchTaskId)
        {
            // Batch output is also not offered by this proxy; callers get NotSupportedException
            // and no stream.
            throw new System.NotSupportedException();
        }

        public void CleanupBatchTask(int batchTaskId)
        {
            // Like GetOutputFromBatch, this throws before any request is built, so no batch task
            // is cleaned up through this class.
            throw new System.NotSupportedException();
        }
    }
}
