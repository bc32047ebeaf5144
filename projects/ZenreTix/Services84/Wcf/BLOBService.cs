/*
 * Publishes stored-entity operations, image reads and writes for projects, persons, products,
 * quote lines and chat topics, and keyed app data, each forwarding to the BLOBAgent through the
 * inherited Execute. Each method gives Execute its request and a lambda that reads arguments from
 * the captured request and calls the agent. Image getters wrap the agent's result with
 * ConvertToSerializableType. Most image setters pass request.Image through ConvertToImage first.
 * Entity lookups, app data and the agent's save results go back in Response unconverted, and void
 * operations return an empty response after the agent call. The class has no fields, so calls
 * share no state here.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfBLOBService: each operation runs on the versioned BLOBAgent.
    /// </summary>
    public class BLOBService : SoWcfService<ZenreTix.Services84.BLOBAgent>, IWcfBLOBService
    {
        public global::ZenreTix.Services84.Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse CreateDefaultBlobEntity(global::ZenreTix.Services84.Wcf.WcfBLOBService.CreateDefaultBlobEntityRequest request)
        {
            // No request field is read; the default entity is created entirely by the agent.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse { Response = agent.CreateDefaultBlobEntity() });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveBlobEntityResponse SaveBlobEntity(global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveBlobEntityRequest request)
        {
            // Response holds whatever the agent's save returns, not the entity sent in the
            // request.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveBlobEntityResponse { Response = agent.SaveBlobEntity(request.BlobEntity) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.DeleteBlobEntityResponse DeleteBlobEntity(global::ZenreTix.Services84.Wcf.WcfBLOBService.DeleteBlobEntityRequest request)
        {
            // The delete completes before the empty response is built, so an agent failure leaves
            // the lambda without a return.
            return Execute(request, agent => { agent.DeleteBlobEntity(request.BlobEntityId); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.DeleteBlobEntityResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityResponse GetBlobEntity(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityRequest request)
        {
            // The entity is returned exactly as the agent gives it; no image conversion applies to
            // entities.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityResponse { Response = agent.GetBlobEntity(request.BlobEntityId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageResponse GetProjectImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageRequest request)
        {
            // The project image is wrapped with ConvertToSerializableType before it goes into
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetProjectImage(request.ProjectId)) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageResponse GetPersonImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageRequest request)
        {
            // Same conversion as GetProjectImage, keyed by PersonId instead.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetPersonImage(request.PersonId)) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProjectImageResponse SetProjectImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProjectImageRequest request)
        {
            // ConvertToImage runs while the arguments are evaluated, so a conversion failure means
            // SetProjectImage is never called.
            return Execute(request, agent => { agent.SetProjectImage(request.ProjectId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProjectImageResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.SetPersonImageResponse SetPersonImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.SetPersonImageRequest request)
        {
            // Same order as SetProjectImage: convert request.Image, call the agent with PersonId,
            // then return an empty response.
            return Execute(request, agent => { agent.SetPersonImage(request.PersonId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.SetPersonImageResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProjectImageResponse ChangeProjectImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProjectImageRequest request)
        {
            // Only ProjectId and BlobId are forwarded; no image data travels with this call, so no
            // conversion is needed.
            return Execute(request, agent => { agent.ChangeProjectImage(request.ProjectId, request.BlobId); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProjectImageResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveProjectImageResponse SaveProjectImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveProjectImageRequest request)
        {
            // Takes Description in place of a project id; the converted image and the description
            // are the agent's only inputs.
            return Execute(request, agent => { agent.SaveProjectImage(request.Description, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveProjectImageResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse GetBlobEntityOnProject(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProjectRequest request)
        {
            // The stored entity for ProjectId is returned without conversion, unlike
            // GetProjectImage.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse { Response = agent.GetBlobEntityOnProject(request.ProjectId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse GetBlobEntityOnPerson(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnPersonRequest request)
        {
            // The person counterpart of GetBlobEntityOnProject; the result is returned
            // unconverted.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse { Response = agent.GetBlobEntityOnPerson(request.PersonId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse GetBlobEntityOnCountry(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnCountryRequest request)
        {
            // Keyed by CountryId; the result is returned as the agent gives it.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse { Response = agent.GetBlobEntityOnCountry(request.CountryId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProductResponse GetBlobEntityOnProduct(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProductRequest request)
        {
            // Keyed by ProductId; the result goes back unconverted in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProductResponse { Response = agent.GetBlobEntityOnProduct(request.ProductId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangePersonImageResponse ChangePersonImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangePersonImageRequest request)
        {
            // Like ChangeProjectImage, it forwards two ids (PersonId, BlobId) and carries no image
            // payload.
            return Execute(request, agent => { agent.ChangePersonImage(request.PersonId, request.BlobId); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangePersonImageResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveImageStreamResponse SaveImageStream(global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveImageStreamRequest request)
        {
            // Arguments go in the order Type, converted Image, Description. Unlike the other image
            // saves here, the agent's return value is sent back in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.SaveImageStreamResponse { Response = agent.SaveImageStream(request.Type, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image), request.Description) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProductImageResponse GetProductImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProductImageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProductImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetProductImage(request.ProductId)) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProductImageResponse SetProductImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProductImageRequest request)
        {
            // request.Image is handed to the agent as sent, without the ConvertToImage step that
            // SetProjectImage and SetPersonImage apply.
            return Execute(request, agent => { agent.SetProductImage(request.ProductId, request.Image); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProductImageResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProductThumbnailResponse GetProductThumbnail(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProductThumbnailRequest request)
        {
            // The thumbnail is serialized with ConvertToSerializableType, the same as the full
            // product image.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProductThumbnailResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetProductThumbnail(request.ProductId)) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProductThumbnailResponse SetProductThumbnail(global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProductThumbnailRequest request)
        {
            // As in SetProductImage, request.Image reaches the agent as sent, without
            // ConvertToImage.
            return Execute(request, agent => { agent.SetProductThumbnail(request.ProductId, request.Image); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.SetProductThumbnailResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProductImageResponse ChangeProductImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProductImageRequest request)
        {
            // Forwards ProductId and BlobId only, matching the other Change operations.
            return Execute(request, agent => { agent.ChangeProductImage(request.ProductId, request.BlobId); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProductImageResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetQuoteLineImageResponse GetQuoteLineImage(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetQuoteLineImageRequest request)
        {
            // Keyed by QuoteLineId; the agent's image is serialized before it is returned.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetQuoteLineImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetQuoteLineImage(request.QuoteLineId)) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetAppDataResponse GetAppData(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetAppDataRequest request)
        {
            // Key is forwarded as given, and the agent's data goes back in Response with no
            // conversion.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetAppDataResponse { Response = agent.GetAppData(request.Key) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.SetAppDataResponse SetAppData(global::ZenreTix.Services84.Wcf.WcfBLOBService.SetAppDataRequest request)
        {
            // Key and Data are forwarded unchanged, and the empty response is built only after the
            // agent returns.
            return Execute(request, agent => { agent.SetAppData(request.Key, request.Data); return new global::ZenreTix.Services84.Wcf.WcfBLOBService.SetAppDataResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageWithSizeResponse GetPersonImageWithSize(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageWithSizeRequest request)
        {
            // Width and Height are forwarded unchanged with no range check here; for example, a
            // request with Width 0 and Height 0 reaches the agent as 0 and 0. The sized image is
            // then serialized like the others.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageWithSizeResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetPersonImageWithSize(request.PersonId, request.Width, request.Height)) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageWithSizeResponse GetProjectImageWithSize(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageWithSizeRequest request)
        {
            // Same shape as GetPersonImageWithSize, keyed by ProjectId.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageWithSizeResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetProjectImageWithSize(request.ProjectId, request.Width, request.Height)) });
        }

        public global::ZenreTix.Services84.Wcf.WcfBLOBService.GetChatImageWithSizeResponse GetChatImageWithSize(global::ZenreTix.Services84.Wcf.WcfBLOBService.GetChatImageWithSizeRequest request)
        {
            // Keyed by ChatTopicId, with Width and Height passed through unchanged before the
            // result is serialized.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfBLOBService.GetChatImageWithSizeResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetChatImageWithSize(request.ChatTopicId, request.Width, request.Height)) });
        }
    }
}
