/*
 * Implements IBLOBAgent by forwarding each call to an IWcfBLOBService operation through the
 * inherited Execute method, which every member except the two stream methods calls with a pair of
 * delegates. The first delegate fills in a typed request message from the method's arguments, and
 * the second calls the matching service operation with that request. The Response value of the
 * result is then turned back into the agent's types: BlobEntityConverter.FromServices88 for blob
 * entities, TypeConversion.ConvertToImage for images, TypeConversion.ConvertToStream for batch
 * output, or returned as is for strings and ints. Blob streams bypass Execute and go through a new
 * BlobEntityProxyCustom for each call. The class declares no fields, so no state is shared between
 * its calls.
 */
using WcfBLOBService = ZenreTix.Services88.Wcf.WcfBLOBService;
using System;
using System.IO;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.Services;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
using System.Drawing;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute links this class to the IBLOBAgent contract and the Services88 agent version;
    /// every member of that interface below is a thin translation onto the WCF service contract.
    /// </summary>
    [AgentRemote(typeof(IBLOBAgent), ServiceAgentVersion.Services88)]
    public class BLOBAgentWcfProxy : SoWcfClient<IWcfBLOBService>, IBLOBAgent
    {
        /// <summary>
        /// Writes the stream through a BlobEntityProxyCustom that is created for this call alone
        /// and then dropped, so no proxy instance is reused between calls; the stream is passed on
        /// unchanged and never wrapped in a request message.
        /// </summary>
        private void CustomSetBlobStream(int blobEntityId, Stream stream)
        {
            BlobEntityProxyCustom stillEt = new BlobEntityProxyCustom();
            stillEt.SetBlobStream(blobEntityId, stream);
        }

        /// <summary>
        /// Reading a blob uses a fresh BlobEntityProxyCustom in the same way as the setter above;
        /// the returned Stream comes straight from that proxy, and this class neither reads nor
        /// disposes it.
        /// </summary>
        public Stream CustomGetBlobStream(int blobEntityId)
        {
            BlobEntityProxyCustom stillEt = new BlobEntityProxyCustom();
            return stillEt.GetBlobStream(blobEntityId);
        }

        /// <summary>
        /// The request-filling delegate is empty because this request needs no arguments; the
        /// service's answer is converted from the Services88 shape into the agent's BlobEntity.
        /// </summary>
        public BlobEntity CreateDefaultBlobEntity()
        {
            // Each generic Execute call in this class follows this pattern: the type arguments
            // pick the request and response message types, the first delegate sets up the request,
            // and the second delegate sends it; here the Response member of the result is the
            // value to convert.
            return BlobEntityConverter.FromServices88(Execute<WcfBLOBService.CreateDefaultBlobEntityRequest, WcfBLOBService.CreateDefaultBlobEntityResponse>(
                delegate (WcfBLOBService.CreateDefaultBlobEntityRequest request) { },
                delegate (IWcfBLOBService service, WcfBLOBService.CreateDefaultBlobEntityRequest request)
                {
                    return service.CreateDefaultBlobEntity(request);
                }).Response);
        }

        /// <summary>
        /// The argument is converted to the Services88 shape before it is sent, and the caller
        /// receives the converted Response from the service rather than the object it passed in.
        /// </summary>
        public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
        {
            return BlobEntityConverter.FromServices88(Execute<WcfBLOBService.SaveBlobEntityRequest, WcfBLOBService.SaveBlobEntityResponse>(
                delegate (WcfBLOBService.SaveBlobEntityRequest request)
                {
                    // Conversion happens inside the fill delegate, so it runs only when Execute
                    // builds the request.
                    request.BlobEntity = BlobEntityConverter.ToServices88(blobEntity);
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SaveBlobEntityRequest request)
                {
                    return service.SaveBlobEntity(request);
                }).Response);
        }

        /// <summary>
        /// Only the id travels to the service; the DeleteBlobEntityResponse that Execute returns is
        /// discarded, so this method gives the caller no result.
        /// </summary>
        public void DeleteBlobEntity(int blobEntityId)
        {
            Execute<WcfBLOBService.DeleteBlobEntityRequest, WcfBLOBService.DeleteBlobEntityResponse>(
                delegate (WcfBLOBService.DeleteBlobEntityRequest request)
                {
                    request.BlobEntityId = blobEntityId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.DeleteBlobEntityRequest request)
                {
                    return service.DeleteBlobEntity(request);
                });
        }

        /// <summary>
        /// Same pattern as CreateDefaultBlobEntity, with the id as the single request field; the
        /// response is converted by BlobEntityConverter.FromServices88.
        /// </summary>
        public BlobEntity GetBlobEntity(int blobEntityId)
        {
            return BlobEntityConverter.FromServices88(Execute<WcfBLOBService.GetBlobEntityRequest, WcfBLOBService.GetBlobEntityResponse>(
                delegate (WcfBLOBService.GetBlobEntityRequest request)
                {
                    request.BlobEntityId = blobEntityId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetBlobEntityRequest request)
                {
                    return service.GetBlobEntity(request);
                }).Response);
        }

        /// <summary>
        /// Stream upload is delegated to CustomSetBlobStream rather than Execute, so it takes a
        /// different path from every other member of this class.
        /// </summary>
        public void SetBlobStream(int blobEntityId, Stream stream)
        {
            CustomSetBlobStream(blobEntityId, stream);
        }

        /// <summary>
        /// Forwards to CustomGetBlobStream; like the setter, it makes no WCF request through
        /// Execute.
        /// </summary>
        public Stream GetBlobStream(int blobEntityId)
        {
            return CustomGetBlobStream(blobEntityId);
        }

        /// <summary>
        /// The response value is handed to TypeConversion.ConvertToImage, so the caller gets an
        /// Image rather than the raw wire value.
        /// </summary>
        public Image GetProjectImage(int projectId)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetProjectImageRequest, WcfBLOBService.GetProjectImageResponse>(
                delegate (WcfBLOBService.GetProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetProjectImageRequest request)
                {
                    return service.GetProjectImage(request);
                }).Response);
        }

        /// <summary>
        /// Same shape as GetProjectImage, keyed by a person id instead of a project id.
        /// </summary>
        public Image GetPersonImage(int personId)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetPersonImageRequest, WcfBLOBService.GetPersonImageResponse>(
                delegate (WcfBLOBService.GetPersonImageRequest request)
                {
                    request.PersonId = personId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetPersonImageRequest request)
                {
                    return service.GetPersonImage(request);
                }).Response);
        }

        public void SetProjectImage(int projectId, Image image)
        {
            // The response is not read; a void setter only needs Execute to complete.
            Execute<WcfBLOBService.SetProjectImageRequest, WcfBLOBService.SetProjectImageResponse>(
                delegate (WcfBLOBService.SetProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                    // This message carries the Image itself, as do SetPersonImage and
                    // SaveProjectImage; the other image setters send its bytes, and the getters
                    // use ConvertToImage on the response.
                    request.Image = image;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SetProjectImageRequest request)
                {
                    return service.SetProjectImage(request);
                });
        }

        public void SetPersonImage(int personId, Image image)
        {
            Execute<WcfBLOBService.SetPersonImageRequest, WcfBLOBService.SetPersonImageResponse>(
                delegate (WcfBLOBService.SetPersonImageRequest request)
                {
                    request.PersonId = personId;
                    request.Image = image;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SetPersonImageRequest request)
                {
                    return service.SetPersonImage(request);
                });
        }

        /// <summary>
        /// Only two ids are sent, the project and a blob id, and no image data; contrast
        /// SetProjectImage, which carries the Image itself.
        /// </summary>
        public void ChangeProjectImage(int projectId, int blobId)
        {
            Execute<WcfBLOBService.ChangeProjectImageRequest, WcfBLOBService.ChangeProjectImageResponse>(
                delegate (WcfBLOBService.ChangeProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                    request.BlobId = blobId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.ChangeProjectImageRequest request)
                {
                    return service.ChangeProjectImage(request);
                });
        }

        /// <summary>
        /// Unlike SetProjectImage, no project id is sent, only the description and the Image;
        /// nothing is returned to tell the caller where the image was stored.
        /// </summary>
        public void SaveProjectImage(string description, Image image)
        {
            Execute<WcfBLOBService.SaveProjectImageRequest, WcfBLOBService.SaveProjectImageResponse>(
                delegate (WcfBLOBService.SaveProjectImageRequest request)
                {
                    request.Description = description;
                    request.Image = image;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SaveProjectImageRequest request)
                {
                    return service.SaveProjectImage(request);
                });
        }

        /// <summary>
        /// This lookup and the ones for person, country, product and contact differ only in which
        /// id field the fill delegate sets; each converts the response with
        /// BlobEntityConverter.FromServices88.
        /// </summary>
        public BlobEntity GetBlobEntityOnProject(int projectId)
        {
            return BlobEntityConverter.FromServices88(Execute<WcfBLOBService.GetBlobEntityOnProjectRequest, WcfBLOBService.GetBlobEntityOnProjectResponse>(
                delegate (WcfBLOBService.GetBlobEntityOnProjectRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnProjectRequest request)
                {
                    return service.GetBlobEntityOnProject(request);
                }).Response);
        }

        /// <summary>
        /// Same shape as GetBlobEntityOnProject, with PersonId as the request field.
        /// </summary>
        public BlobEntity GetBlobEntityOnPerson(int personId)
        {
            return BlobEntityConverter.FromServices88(Execute<WcfBLOBService.GetBlobEntityOnPersonRequest, WcfBLOBService.GetBlobEntityOnPersonResponse>(
                delegate (WcfBLOBService.GetBlobEntityOnPersonRequest request)
                {
                    request.PersonId = personId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnPersonRequest request)
                {
                    return service.GetBlobEntityOnPerson(request);
                }).Response);
        }

        /// <summary>
        /// Same shape again, keyed by country id; there is no matching image getter or setter for
        /// countries in this class.
        /// </summary>
        public BlobEntity GetBlobEntityOnCountry(int countryId)
        {
            return BlobEntityConverter.FromServices88(Execute<WcfBLOBService.GetBlobEntityOnCountryRequest, WcfBLOBService.GetBlobEntityOnCountryResponse>(
                delegate (WcfBLOBService.GetBlobEntityOnCountryRequest request)
                {
                    request.CountryId = countryId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnCountryRequest request)
                {
                    return service.GetBlobEntityOnCountry(request);
                }).Response);
        }

        /// <summary>
        /// Product counterpart of the lookups above; the product image itself is fetched separately
        /// by GetProductImage.
        /// </summary>
        public BlobEntity GetBlobEntityOnProduct(int productId)
        {
            return BlobEntityConverter.FromServices88(Execute<WcfBLOBService.GetBlobEntityOnProductRequest, WcfBLOBService.GetBlobEntityOnProductResponse>(
                delegate (WcfBLOBService.GetBlobEntityOnProductRequest request)
                {
                    request.ProductId = productId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnProductRequest request)
                {
                    return service.GetBlobEntityOnProduct(request);
                }).Response);
        }

        /// <summary>
        /// Like ChangeProjectImage, this sends only the person id and a blob id, with no image
        /// data.
        /// </summary>
        public void ChangePersonImage(int personId, int blobId)
        {
            Execute<WcfBLOBService.ChangePersonImageRequest, WcfBLOBService.ChangePersonImageResponse>(
                delegate (WcfBLOBService.ChangePersonImageRequest request)
                {
                    request.PersonId = personId;
                    request.BlobId = blobId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.ChangePersonImageRequest request)
                {
                    return service.ChangePersonImage(request);
                });
        }

        /// <summary>
        /// The only image upload here that returns a value: the int in the response is returned
        /// without conversion, while the link type and the image are converted before sending.
        /// </summary>
        public int SaveImageStream(BlobLinkType type, Image image, string description)
        {
            return Execute<WcfBLOBService.SaveImageStreamRequest, WcfBLOBService.SaveImageStreamResponse>(
                delegate (WcfBLOBService.SaveImageStreamRequest request)
                {
                    // The agent's BlobLinkType enum is mapped to its Services88 counterpart, since
                    // the request message uses the service's own type.
                    request.Type = BlobLinkTypeConverter.ToServices88(type);
                    // Unlike SaveProjectImage, the image is sent as a base64 string produced by
                    // TypeConversion.ConvertToBase64String, not as an Image.
                    request.Image = TypeConversion.ConvertToBase64String(image);
                    request.Description = description;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SaveImageStreamRequest request)
                {
                    return service.SaveImageStream(request);
                }).Response;
        }

        /// <summary>
        /// Same shape as GetProjectImage; the product's response is turned into an Image by
        /// ConvertToImage.
        /// </summary>
        public Image GetProductImage(int productId)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetProductImageRequest, WcfBLOBService.GetProductImageResponse>(
                delegate (WcfBLOBService.GetProductImageRequest request)
                {
                    request.ProductId = productId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetProductImageRequest request)
                {
                    return service.GetProductImage(request);
                }).Response);
        }

        /// <summary>
        /// Product images are sent as a base64 string, which is the encoding the getter reverses
        /// through ConvertToImage on the way back.
        /// </summary>
        public void SetProductImage(int productId, Image image)
        {
            Execute<WcfBLOBService.SetProductImageRequest, WcfBLOBService.SetProductImageResponse>(
                delegate (WcfBLOBService.SetProductImageRequest request)
                {
                    request.ProductId = productId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SetProductImageRequest request)
                {
                    return service.SetProductImage(request);
                });
        }

        /// <summary>
        /// Thumbnail reads use their own request type but convert the response the same way as full
        /// product images.
        /// </summary>
        public Image GetProductThumbnail(int productId)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetProductThumbnailRequest, WcfBLOBService.GetProductThumbnailResponse>(
                delegate (WcfBLOBService.GetProductThumbnailRequest request)
                {
                    request.ProductId = productId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetProductThumbnailRequest request)
                {
                    return service.GetProductThumbnail(request);
                }).Response);
        }

        /// <summary>
        /// Mirrors SetProductImage, with the same base64 encoding; the two calls send the same
        /// encoded image to separate service operations.
        /// </summary>
        public void SetProductThumbnail(int productId, Image image)
        {
            Execute<WcfBLOBService.SetProductThumbnailRequest, WcfBLOBService.SetProductThumbnailResponse>(
                delegate (WcfBLOBService.SetProductThumbnailRequest request)
                {
                    request.ProductId = productId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SetProductThumbnailRequest request)
                {
                    return service.SetProductThumbnail(request);
                });
        }

        /// <summary>
        /// Sends the product id and a blob id only; no image bytes travel with this request.
        /// </summary>
        public void ChangeProductImage(int productId, int blobId)
        {
            Execute<WcfBLOBService.ChangeProductImageRequest, WcfBLOBService.ChangeProductImageResponse>(
                delegate (WcfBLOBService.ChangeProductImageRequest request)
                {
                    request.ProductId = productId;
                    request.BlobId = blobId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.ChangeProductImageRequest request)
                {
                    return service.ChangeProductImage(request);
                });
        }

        /// <summary>
        /// A getter with no matching setter in this class; the quote line id is the single request
        /// field.
        /// </summary>
        public Image GetQuoteLineImage(int quoteLineId)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetQuoteLineImageRequest, WcfBLOBService.GetQuoteLineImageResponse>(
                delegate (WcfBLOBService.GetQuoteLineImageRequest request)
                {
                    request.QuoteLineId = quoteLineId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetQuoteLineImageRequest request)
                {
                    return service.GetQuoteLineImage(request);
                }).Response);
        }

        /// <summary>
        /// The response string is returned as is, with no conversion; the key is passed through
        /// unchanged, including null or empty values.
        /// </summary>
        public string GetAppData(string key)
        {
            return Execute<WcfBLOBService.GetAppDataRequest, WcfBLOBService.GetAppDataResponse>(
                delegate (WcfBLOBService.GetAppDataRequest request)
                {
                    request.Key = key;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetAppDataRequest request)
                {
                    return service.GetAppData(request);
                }).Response;
        }

        /// <summary>
        /// Key and data travel together in one request, and the response is ignored, so a caller
        /// learns of failure only if Execute throws.
        /// </summary>
        public void SetAppData(string key, string data)
        {
            Execute<WcfBLOBService.SetAppDataRequest, WcfBLOBService.SetAppDataResponse>(
                delegate (WcfBLOBService.SetAppDataRequest request)
                {
                    request.Key = key;
                    request.Data = data;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SetAppDataRequest request)
                {
                    return service.SetAppData(request);
                });
        }

        /// <summary>
        /// Width and height are copied into the request without any check, so zero or negative
        /// values reach the service unchanged; the result is converted with ConvertToImage like the
        /// unsized getter.
        /// </summary>
        public Image GetPersonImageWithSize(int personId, int width, int height)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetPersonImageWithSizeRequest, WcfBLOBService.GetPersonImageWithSizeResponse>(
                delegate (WcfBLOBService.GetPersonImageWithSizeRequest request)
                {
                    request.PersonId = personId;
                    request.Width = width;
                    request.Height = height;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetPersonImageWithSizeRequest request)
                {
                    return service.GetPersonImageWithSize(request);
                }).Response);
        }

        /// <summary>
        /// Project counterpart of GetPersonImageWithSize, with the same three request fields in the
        /// same roles.
        /// </summary>
        public Image GetProjectImageWithSize(int projectId, int width, int height)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetProjectImageWithSizeRequest, WcfBLOBService.GetProjectImageWithSizeResponse>(
                delegate (WcfBLOBService.GetProjectImageWithSizeRequest request)
                {
                    request.ProjectId = projectId;
                    request.Width = width;
                    request.Height = height;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetProjectImageWithSizeRequest request)
                {
                    return service.GetProjectImageWithSize(request);
                }).Response);
        }

        /// <summary>
        /// Keyed by chat topic id rather than an entity id; otherwise identical in shape to the
        /// other sized image getters.
        /// </summary>
        public Image GetChatImageWithSize(int chatTopicId, int width, int height)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetChatImageWithSizeRequest, WcfBLOBService.GetChatImageWithSizeResponse>(
                delegate (WcfBLOBService.GetChatImageWithSizeRequest request)
                {
                    request.ChatTopicId = chatTopicId;
                    request.Width = width;
                    request.Height = height;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetChatImageWithSizeRequest request)
                {
                    return service.GetChatImageWithSize(request);
                }).Response);
        }

        /// <summary>
        /// Contact counterpart of GetPersonImage; the response goes through ConvertToImage.
        /// </summary>
        public Image GetContactImage(int contactId)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetContactImageRequest, WcfBLOBService.GetContactImageResponse>(
                delegate (WcfBLOBService.GetContactImageRequest request)
                {
                    request.ContactId = contactId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetContactImageRequest request)
                {
                    return service.GetContactImage(request);
                }).Response);
        }

        /// <summary>
        /// Contact images are sent base64-encoded like product images, unlike person and project
        /// images, which carry the Image itself.
        /// </summary>
        public void SetContactImage(int contactId, Image image)
        {
            Execute<WcfBLOBService.SetContactImageRequest, WcfBLOBService.SetContactImageResponse>(
                delegate (WcfBLOBService.SetContactImageRequest request)
                {
                    request.ContactId = contactId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate (IWcfBLOBService service, WcfBLOBService.SetContactImageRequest request)
                {
                    return service.SetContactImage(request);
                });
        }

        /// <summary>
        /// Same pattern as ChangePersonImage, with contact and blob ids only.
        /// </summary>
        public void ChangeContactImage(int contactId, int blobId)
        {
            Execute<WcfBLOBService.ChangeContactImageRequest, WcfBLOBService.ChangeContactImageResponse>(
                delegate (WcfBLOBService.ChangeContactImageRequest request)
                {
                    request.ContactId = contactId;
                    request.BlobId = blobId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.ChangeContactImageRequest request)
                {
                    return service.ChangeContactImage(request);
                });
        }

        /// <summary>
        /// Contact member of the GetBlobEntityOn family; the response is converted by
        /// BlobEntityConverter.FromServices88.
        /// </summary>
        public BlobEntity GetBlobEntityOnContact(int contactId)
        {
            return BlobEntityConverter.FromServices88(Execute<WcfBLOBService.GetBlobEntityOnContactRequest, WcfBLOBService.GetBlobEntityOnContactResponse>(
                delegate (WcfBLOBService.GetBlobEntityOnContactRequest request)
                {
                    request.ContactId = contactId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnContactRequest request)
                {
                    return service.GetBlobEntityOnContact(request);
                }).Response);
        }

        /// <summary>
        /// Sized contact image getter; width and height are passed on unchecked, as in the other
        /// sized getters.
        /// </summary>
        public Image GetContactImageWithSize(int contactId, int width, int height)
        {
            return TypeConversion.ConvertToImage(Execute<WcfBLOBService.GetContactImageWithSizeRequest, WcfBLOBService.GetContactImageWithSizeResponse>(
                delegate (WcfBLOBService.GetContactImageWithSizeRequest request)
                {
                    request.ContactId = contactId;
                    request.Width = width;
                    request.Height = height;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetContactImageWithSizeRequest request)
                {
                    return service.GetContactImageWithSize(request);
                }).Response);
        }

        /// <summary>
        /// The response is turned into a Stream by TypeConversion.ConvertToStream rather than an
        /// Image; the caller receives that Stream and this method does not close it.
        /// </summary>
        public Stream GetOutputFromBatch(int batchTaskId)
        {
            return TypeConversion.ConvertToStream(Execute<WcfBLOBService.GetOutputFromBatchRequest, WcfBLOBService.GetOutputFromBatchResponse>(
                delegate (WcfBLOBService.GetOutputFromBatchRequest request)
                {
                    request.BatchTaskId = batchTaskId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.GetOutputFromBatchRequest request)
                {
                    return service.GetOutputFromBatch(request);
                }).Response);
        }

        /// <summary>
        /// Takes the same batch task id as GetOutputFromBatch; this class enforces no order between
        /// the two calls, and the response is discarded.
        /// </summary>
        public void CleanupBatchTask(int batchTaskId)
        {
            Execute<WcfBLOBService.CleanupBatchTaskRequest, WcfBLOBService.CleanupBatchTaskResponse>(
                delegate (WcfBLOBService.CleanupBatchTaskRequest request)
                {
                    request.BatchTaskId = batchTaskId;
                },
                delegate (IWcfBLOBService service, WcfBLOBService.CleanupBatchTaskRequest request)
                {
                    return service.CleanupBatchTask(request);
                });
        }
    }
}
