/*
 * Implements the BLOB agent contract for the Services84 version, mostly by forwarding each call to
 * a WCF BLOB service. Nearly every method follows one pattern: Execute gets a lambda that fills a
 * typed request and a lambda that sends it through the service contract, and the method then reads
 * the payload from response.Response. Entities pass through BlobEntityConverter in both
 * directions. Images travel as base64 strings, out through TypeConversion.ConvertToBase64String
 * and back through ConvertToImage. Raw streams skip WCF and go through BlobEntityProxyCustom, and
 * the contact and batch members throw NotSupportedException.
 */
#pragma warning disable IDE1006 // Naming Styles
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.Util;

    using ZenreTix.Data;

    using Wcf = ZenreTix.Services84.Wcf;
    using Converters = ZenreTix.Services84.Converters;

    /// <summary>
    /// The attribute pairs the IBLOBAgent contract with the Services84 version, and the base class
    /// supplies Execute and the typed channel to IWcfBLOBService.
    /// </summary>
    [AgentRemote(typeof(IBLOBAgent), ServiceAgentVersion.Services84)]
    public class BLOBAgentWcfProxy : SoWcfClient<Wcf.IWcfBLOBService>, IBLOBAgent
    {
        /// <summary>
        /// Private helper behind SetBlobStream. A new BlobEntityProxyCustom is built for each call,
        /// so nothing carries over between uploads, and the stream goes to the proxy without
        /// passing through Execute.
        /// </summary>
        void CustomSetBlobStream(int blobEntityId, System.IO.Stream stream)
        {
            BlobEntityProxyCustom proxy = new BlobEntityProxyCustom();
            proxy.SetBlobStream(blobEntityId, stream);
        }

        /// <summary>
        /// Read-side counterpart of CustomSetBlobStream, also with a fresh proxy per call; the
        /// caller gets back exactly the stream the proxy returns.
        /// </summary>
        public System.IO.Stream CustomGetBlobStream(int blobEntityId)
        {
            BlobEntityProxyCustom proxy = new BlobEntityProxyCustom();
            return proxy.GetBlobStream(blobEntityId);
        }


        /// <summary>
        /// The request lambda is empty because this call sends no input; the defaults come from the
        /// service, and the converter maps the Services84 entity back to the local BlobEntity.
        /// </summary>
        public BlobEntity CreateDefaultBlobEntity()
        {
            var response = Execute<Wcf.WcfBLOBService.CreateDefaultBlobEntityRequest, Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse>(request =>
            {
            }, (service, request) => service.CreateDefaultBlobEntity(request)
            );

            return Converters.BlobEntityConverter.FromServices84(response.Response);

        }

        /// <summary>
        /// The entity is converted inside the request lambda, so conversion happens as part of the
        /// Execute call. The returned object is built from the service response, not the instance
        /// passed in, so callers should use the return value.
        /// </summary>
        public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
        {
            var response = Execute<Wcf.WcfBLOBService.SaveBlobEntityRequest, Wcf.WcfBLOBService.SaveBlobEntityResponse>(request =>
            {
                request.BlobEntity = Converters.BlobEntityConverter.ToServices84(blobEntity);
            }, (service, request) => service.SaveBlobEntity(request)
            );

            return Converters.BlobEntityConverter.FromServices84(response.Response);

        }

        /// <summary>
        /// Nothing is read from the response; the response type is named only because Execute needs
        /// both type arguments.
        /// </summary>
        public void DeleteBlobEntity(int blobEntityId)
        {
            Execute<Wcf.WcfBLOBService.DeleteBlobEntityRequest, Wcf.WcfBLOBService.DeleteBlobEntityResponse>(request =>
            {
                request.BlobEntityId = blobEntityId;
            }, (service, request) => service.DeleteBlobEntity(request)
            );

        }

        /// <summary>
        /// Sends only the id and converts whatever entity the service returns.
        /// </summary>
        public BlobEntity GetBlobEntity(int blobEntityId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetBlobEntityRequest, Wcf.WcfBLOBService.GetBlobEntityResponse>(request =>
            {
                request.BlobEntityId = blobEntityId;
            }, (service, request) => service.GetBlobEntity(request)
            );

            return Converters.BlobEntityConverter.FromServices84(response.Response);

        }

        #region SetBlobStream

        /// <summary>
        /// Routed through the custom stream path rather than Execute, unlike the entity methods
        /// above.
        /// </summary>
        public void SetBlobStream(int blobEntityId, System.IO.Stream stream)
        {
            CustomSetBlobStream(blobEntityId, stream);
        }
        #endregion //SetBlobStream

        #region GetBlobStream

        /// <summary>
        /// Same custom path as SetBlobStream, so the stream comes from BlobEntityProxyCustom, not
        /// from a WCF response.
        /// </summary>
        public System.IO.Stream GetBlobStream(int blobEntityId)
        {
            return CustomGetBlobStream(blobEntityId);
        }
        #endregion //GetBlobStream

        /// <summary>
        /// The service answers with an encoded payload in response.Response, which ConvertToImage
        /// turns into a System.Drawing.Image.
        /// </summary>
        public System.Drawing.Image GetProjectImage(int projectId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetProjectImageRequest, Wcf.WcfBLOBService.GetProjectImageResponse>(request =>
            {
                request.ProjectId = projectId;
            }, (service, request) => service.GetProjectImage(request)
            );

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// Same round trip as GetProjectImage, keyed by person id instead of project id.
        /// </summary>
        public System.Drawing.Image GetPersonImage(int personId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetPersonImageRequest, Wcf.WcfBLOBService.GetPersonImageResponse>(request =>
            {
                request.PersonId = personId;
            }, (service, request) => service.GetPersonImage(request)
            );

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// The image is encoded to a base64 string inside the request lambda, so it is sent as text
        /// rather than as an image object.
        /// </summary>
        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
            Execute<Wcf.WcfBLOBService.SetProjectImageRequest, Wcf.WcfBLOBService.SetProjectImageResponse>(request =>
            {
                request.ProjectId = projectId;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SetProjectImage(request)
            );

        }

        /// <summary>
        /// Same upload shape as SetProjectImage, keyed by person id.
        /// </summary>
        public void SetPersonImage(int personId, System.Drawing.Image image)
        {
            Execute<Wcf.WcfBLOBService.SetPersonImageRequest, Wcf.WcfBLOBService.SetPersonImageResponse>(request =>
            {
                request.PersonId = personId;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SetPersonImage(request)
            );

        }

        /// <summary>
        /// Unlike SetProjectImage, no image data is sent here: the request only names the project
        /// and an existing blob id for the service to link.
        /// </summary>
        public void ChangeProjectImage(int projectId, int blobId)
        {
            Execute<Wcf.WcfBLOBService.ChangeProjectImageRequest, Wcf.WcfBLOBService.ChangeProjectImageResponse>(request =>
            {
                request.ProjectId = projectId;
                request.BlobId = blobId;
            }, (service, request) => service.ChangeProjectImage(request)
            );

        }

        /// <summary>
        /// The request carries no project id, only the description and the encoded image.
        /// </summary>
        public void SaveProjectImage(string description, System.Drawing.Image image)
        {
            Execute<Wcf.WcfBLOBService.SaveProjectImageRequest, Wcf.WcfBLOBService.SaveProjectImageResponse>(request =>
            {
                request.Description = description;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SaveProjectImage(request)
            );

        }

        /// <summary>
        /// Looks up the entity linked to a project and converts it like GetBlobEntity does.
        /// </summary>
        public BlobEntity GetBlobEntityOnProject(int projectId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetBlobEntityOnProjectRequest, Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse>(request =>
            {
                request.ProjectId = projectId;
            }, (service, request) => service.GetBlobEntityOnProject(request)
            );

            return Converters.BlobEntityConverter.FromServices84(response.Response);

        }

        /// <summary>
        /// Same lookup keyed by person id.
        /// </summary>
        public BlobEntity GetBlobEntityOnPerson(int personId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetBlobEntityOnPersonRequest, Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse>(request =>
            {
                request.PersonId = personId;
            }, (service, request) => service.GetBlobEntityOnPerson(request)
            );

            return Converters.BlobEntityConverter.FromServices84(response.Response);

        }

        /// <summary>
        /// Same lookup keyed by country id.
        /// </summary>
        public BlobEntity GetBlobEntityOnCountry(int countryId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetBlobEntityOnCountryRequest, Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse>(request =>
            {
                request.CountryId = countryId;
            }, (service, request) => service.GetBlobEntityOnCountry(request)
            );

            return Converters.BlobEntityConverter.FromServices84(response.Response);

        }

        /// <summary>
        /// Same lookup keyed by product id.
        /// </summary>
        public BlobEntity GetBlobEntityOnProduct(int productId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetBlobEntityOnProductRequest, Wcf.WcfBLOBService.GetBlobEntityOnProductResponse>(request =>
            {
                request.ProductId = productId;
            }, (service, request) => service.GetBlobEntityOnProduct(request)
            );

            return Converters.BlobEntityConverter.FromServices84(response.Response);

        }

        /// <summary>
        /// Links an existing blob to a person by id, with no image data, mirroring
        /// ChangeProjectImage.
        /// </summary>
        public void ChangePersonImage(int personId, int blobId)
        {
            Execute<Wcf.WcfBLOBService.ChangePersonImageRequest, Wcf.WcfBLOBService.ChangePersonImageResponse>(request =>
            {
                request.PersonId = personId;
                request.BlobId = blobId;
            }, (service, request) => service.ChangePersonImage(request)
            );

        }

        /// <summary>
        /// Before sending, the link type is mapped to its Services84 form and the image is
        /// base64-encoded. The int in response.Response is returned as is, with no converter
        /// applied.
        /// </summary>
        public int SaveImageStream(BlobLinkType type, System.Drawing.Image image, string description)
        {
            var response = Execute<Wcf.WcfBLOBService.SaveImageStreamRequest, Wcf.WcfBLOBService.SaveImageStreamResponse>(request =>
            {
                request.Type = Converters.BlobLinkTypeConverter.ToServices84(type);
                request.Image = TypeConversion.ConvertToBase64String(image);
                request.Description = description;
            }, (service, request) => service.SaveImageStream(request)
            );

            return response.Response;

        }

        /// <summary>
        /// Full-size product image; GetProductThumbnail below is a separate service call.
        /// </summary>
        public System.Drawing.Image GetProductImage(int productId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetProductImageRequest, Wcf.WcfBLOBService.GetProductImageResponse>(request =>
            {
                request.ProductId = productId;
            }, (service, request) => service.GetProductImage(request)
            );

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// Encodes the image as for the other Set methods, keyed by product id.
        /// </summary>
        public void SetProductImage(int productId, System.Drawing.Image image)
        {
            Execute<Wcf.WcfBLOBService.SetProductImageRequest, Wcf.WcfBLOBService.SetProductImageResponse>(request =>
            {
                request.ProductId = productId;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SetProductImage(request)
            );

        }

        /// <summary>
        /// Fetches the product thumbnail through its own request type and decodes it with the same
        /// ConvertToImage step.
        /// </summary>
        public System.Drawing.Image GetProductThumbnail(int productId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetProductThumbnailRequest, Wcf.WcfBLOBService.GetProductThumbnailResponse>(request =>
            {
                request.ProductId = productId;
            }, (service, request) => service.GetProductThumbnail(request)
            );

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// Uploads a thumbnail separately from SetProductImage, so setting one does not send the
        /// other.
        /// </summary>
        public void SetProductThumbnail(int productId, System.Drawing.Image image)
        {
            Execute<Wcf.WcfBLOBService.SetProductThumbnailRequest, Wcf.WcfBLOBService.SetProductThumbnailResponse>(request =>
            {
                request.ProductId = productId;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SetProductThumbnail(request)
            );

        }

        /// <summary>
        /// Links an existing blob to a product by id, mirroring ChangeProjectImage.
        /// </summary>
        public void ChangeProductImage(int productId, int blobId)
        {
            Execute<Wcf.WcfBLOBService.ChangeProductImageRequest, Wcf.WcfBLOBService.ChangeProductImageResponse>(request =>
            {
                request.ProductId = productId;
                request.BlobId = blobId;
            }, (service, request) => service.ChangeProductImage(request)
            );

        }

        /// <summary>
        /// Read-only here: this class offers no matching setter for quote line images.
        /// </summary>
        public System.Drawing.Image GetQuoteLineImage(int quoteLineId)
        {
            var response = Execute<Wcf.WcfBLOBService.GetQuoteLineImageRequest, Wcf.WcfBLOBService.GetQuoteLineImageResponse>(request =>
            {
                request.QuoteLineId = quoteLineId;
            }, (service, request) => service.GetQuoteLineImage(request)
            );

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// Key and value are plain strings passed straight through, with no converter on either
        /// side.
        /// </summary>
        public string GetAppData(string key)
        {
            var response = Execute<Wcf.WcfBLOBService.GetAppDataRequest, Wcf.WcfBLOBService.GetAppDataResponse>(request =>
            {
                request.Key = key;
            }, (service, request) => service.GetAppData(request)
            );

            return response.Response;
        }

        /// <summary>
        /// Sends the key and data together; the response is not read.
        /// </summary>
        public void SetAppData(string key, string data)
        {
            Execute<Wcf.WcfBLOBService.SetAppDataRequest, Wcf.WcfBLOBService.SetAppDataResponse>(request =>
            {
                request.Key = key;
                request.Data = data;
            }, (service, request) => service.SetAppData(request)
            );


        }

        /// <summary>
        /// Width and height go to the service unchanged, with no range check in this method, and
        /// the result is decoded like the other image getters.
        /// </summary>
        public System.Drawing.Image GetPersonImageWithSize(int personId, int width, int height)
        {
            var response = Execute<Wcf.WcfBLOBService.GetPersonImageWithSizeRequest, Wcf.WcfBLOBService.GetPersonImageWithSizeResponse>(request =>
            {
                request.PersonId = personId;
                request.Width = width;
                request.Height = height;
            }, (service, request) => service.GetPersonImageWithSize(request)
            );

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// Same sized fetch as GetPersonImageWithSize, keyed by project id.
        /// </summary>
        public System.Drawing.Image GetProjectImageWithSize(int projectId, int width, int height)
        {
            var response = Execute<Wcf.WcfBLOBService.GetProjectImageWithSizeRequest, Wcf.WcfBLOBService.GetProjectImageWithSizeResponse>(request =>
            {
                request.ProjectId = projectId;
                request.Width = width;
                request.Height = height;
            }, (service, request) => service.GetProjectImageWithSize(request)
            );

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// Same sized fetch, keyed by chat topic id.
        /// </summary>
        public System.Drawing.Image GetChatImageWithSize(int chatTopicId, int width, int height)
        {
            var response = Execute<Wcf.WcfBLOBService.GetChatImageWithSizeRequest, Wcf.WcfBLOBService.GetChatImageWithSizeResponse>(request =>
            {
                request.ChatTopicId = chatTopicId;
                request.Width = width;
                request.Height = height;
            }, (service, request) => service.GetChatImageWithSize(request)
            );

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// This and the contact members below throw at once without calling the service, so on this
        /// version callers must handle NotSupportedException for contact images.
        /// </summary>
        public System.Drawing.Image GetContactImage(int contactId)
        {
            throw new System.NotSupportedException();
        }

        public void SetContactImage(int contactId, System.Drawing.Image image)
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

        public System.Drawing.Image GetContactImageWithSize(int contactId, int width, int height)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Batch output is not offered through this proxy either; the call throws before any
        /// request is built.
        /// </summary>
        public System.IO.Stream GetOutputFromBatch(int batchTaskId)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException like GetOutputFromBatch, so no cleanup request is ever sent
        /// from here.
        /// </summary>
        public void CleanupBatchTask(int batchTaskId)
        {
            throw new System.NotSupportedException();
        }
    }
}
#pragma warning restore IDE1006 // Naming Styles
