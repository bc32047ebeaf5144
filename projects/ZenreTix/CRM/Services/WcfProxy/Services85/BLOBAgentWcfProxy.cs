/*
 * Implements IBLOBAgent on the client side by forwarding each operation to a WCF BLOB service
 * through the Execute helper inherited from SoWcfClient<IWcfBLOBService>. Every Execute call takes
 * two delegates: the first copies the method's arguments onto a freshly typed request object, and
 * the second passes that request to the matching IWcfBLOBService operation. The Response of the
 * returned message is then converted back with BlobEntityConverter.FromServices85, turned into an
 * image with TypeConversion.ConvertToImage, returned as it is, or ignored. Outgoing images are
 * sent as base64 strings from TypeConversion.ConvertToBase64String. The two raw stream operations
 * skip Execute and go through a new BlobEntityProxyCustom instead.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using System;
using System.IO;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    [AgentRemote(typeof(IBLOBAgent), ServiceAgentVersion.Services85)]
    public partial class BLOBAgentWcfProxy : SoWcfClient<IWcfBLOBService>, IBLOBAgent
    {
        /// <summary>
        /// Builds a new BlobEntityProxyCustom on every call and hands it the id and stream
        /// unchanged. No proxy instance is shared between calls, so nothing carries over from one
        /// upload to the next. SetBlobStream is the public entry point that reaches this method.
        /// </summary>
        private void CustomSetBlobStream(Int32 blobEntityId, Stream stream)
        {
            var proxy = new BlobEntityProxyCustom();
            proxy.SetBlobStream(blobEntityId, stream);
        }

        /// <summary>
        /// Public, like the GetBlobStream wrapper that calls it, so callers can reach it either
        /// way. It also creates a new BlobEntityProxyCustom per call and returns whatever stream
        /// that proxy's GetBlobStream produces, without reading or wrapping it.
        /// </summary>
        public Stream CustomGetBlobStream(Int32 blobEntityId)
        {
            var proxy = new BlobEntityProxyCustom();
            return proxy.GetBlobStream(blobEntityId);
        }

        public BlobEntity CreateDefaultBlobEntity()
        {
            // The request-filling delegate is empty because this operation takes no arguments. It
            // is still passed because Execute expects both a filler and an invoker. The service's
            // Response is converted to the client BlobEntity type before it is returned.
            return
                BlobEntityConverter.FromServices85(
                    Execute<WcfBLOBService.CreateDefaultBlobEntityRequest, WcfBLOBService.CreateDefaultBlobEntityResponse>
                        (delegate(WcfBLOBService.CreateDefaultBlobEntityRequest request)
                        {
                        }, delegate(IWcfBLOBService service, WcfBLOBService.CreateDefaultBlobEntityRequest request)
                        {
                            // The invoker only forwards the prepared request. Request building and
                            // service calls stay in separate delegates so that Execute controls
                            // when each one runs.
                            return service.CreateDefaultBlobEntity(request);
                        }).Response);
        }

        public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
        {
            // The returned entity is a new conversion of the service's Response, not the object
            // passed in. Callers should use the return value to see what the service stored.
            return
                BlobEntityConverter.FromServices85(
                    Execute<WcfBLOBService.SaveBlobEntityRequest, WcfBLOBService.SaveBlobEntityResponse>
                        (delegate(WcfBLOBService.SaveBlobEntityRequest request)
                        {
                            // The entity is converted to the Services85 contract type inside the
                            // filler. The conversion therefore runs when Execute invokes this
                            // delegate, not when SaveBlobEntity is entered.
                            request.BlobEntity = BlobEntityConverter.ToServices85(blobEntity);
                        }, delegate(IWcfBLOBService service, WcfBLOBService.SaveBlobEntityRequest request)
                        {
                            return service.SaveBlobEntity(request);
                        }).Response);
        }

        public void DeleteBlobEntity(Int32 blobEntityId)
        {
            // The result of Execute is discarded, so nothing from the delete response reaches the
            // caller. Only failures raised through Execute would be visible.
            Execute<WcfBLOBService.DeleteBlobEntityRequest, WcfBLOBService.DeleteBlobEntityResponse>
                (delegate(WcfBLOBService.DeleteBlobEntityRequest request)
                {
                    request.BlobEntityId = blobEntityId;
                }, delegate(IWcfBLOBService service, WcfBLOBService.DeleteBlobEntityRequest request)
                {
                    return service.DeleteBlobEntity(request);
                });
        }

        public BlobEntity GetBlobEntity(Int32 blobEntityId)
        {
            // Looks an entity up by its own id and converts the Response back through
            // BlobEntityConverter, the same path used by the GetBlobEntityOn methods further down.
            return
                BlobEntityConverter.FromServices85(
                    Execute<WcfBLOBService.GetBlobEntityRequest, WcfBLOBService.GetBlobEntityResponse>
                        (delegate(WcfBLOBService.GetBlobEntityRequest request)
                        {
                            request.BlobEntityId = blobEntityId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityRequest request)
                        {
                            return service.GetBlobEntity(request);
                        }).Response);
        }

        public void SetBlobStream(Int32 blobEntityId, Stream stream)
        {
            // Routes the upload through CustomSetBlobStream rather than through Execute, so this
            // operation does not use the request/response pattern followed by the rest of the
            // class.
            CustomSetBlobStream(blobEntityId, stream);
        }

        public Stream GetBlobStream(Int32 blobEntityId)
        {
            // Returns the stream from CustomGetBlobStream as it is. No conversion is applied here.
            return CustomGetBlobStream(blobEntityId);
        }

        public System.Drawing.Image GetProjectImage(Int32 projectId)
        {
            // Image getters fetch the image data in the Response and turn it into a
            // System.Drawing.Image with TypeConversion.ConvertToImage. How an empty or missing
            // Response comes out is decided by that method.
            return
                TypeConversion.ConvertToImage(
                    Execute<WcfBLOBService.GetProjectImageRequest, WcfBLOBService.GetProjectImageResponse>(
                        delegate(WcfBLOBService.GetProjectImageRequest request)
                        {
                            request.ProjectId = projectId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetProjectImageRequest request)
                        {
                            return service.GetProjectImage(request);
                        }).Response);
        }

        public System.Drawing.Image GetPersonImage(Int32 personId)
        {
            return
                TypeConversion.ConvertToImage(
                    Execute<WcfBLOBService.GetPersonImageRequest, WcfBLOBService.GetPersonImageResponse>(
                        delegate(WcfBLOBService.GetPersonImageRequest request)
                        {
                            request.PersonId = personId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetPersonImageRequest request)
                        {
                            return service.GetPersonImage(request);
                        }).Response);
        }

        public void SetProjectImage(Int32 projectId, System.Drawing.Image image)
        {
            Execute<WcfBLOBService.SetProjectImageRequest, WcfBLOBService.SetProjectImageResponse>
                (delegate(WcfBLOBService.SetProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                    // The image is encoded with TypeConversion.ConvertToBase64String before it
                    // goes on the request. SetPersonImage, SaveProjectImage, SaveImageStream,
                    // SetProductImage and SetProductThumbnail use the same encoding step.
                    request.Image = TypeConversion.ConvertToBase64String(image);
                }, delegate(IWcfBLOBService service, WcfBLOBService.SetProjectImageRequest request)
                {
                    return service.SetProjectImage(request);
                });
        }

        public void SetPersonImage(Int32 personId, System.Drawing.Image image)
        {
            Execute<WcfBLOBService.SetPersonImageRequest, WcfBLOBService.SetPersonImageResponse>
                (delegate(WcfBLOBService.SetPersonImageRequest request)
                {
                    request.PersonId = personId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                }, delegate(IWcfBLOBService service, WcfBLOBService.SetPersonImageRequest request)
                {
                    return service.SetPersonImage(request);
                });
        }

        /// <summary>
        /// Sends only two ids and no image data, in contrast to SetProjectImage, which uploads the
        /// encoded picture. For example, ChangeProjectImage(7, 31) sends ProjectId 7 and BlobId 31
        /// and reads nothing back.
        /// </summary>
        public void ChangeProjectImage(Int32 projectId, Int32 blobId)
        {
            Execute<WcfBLOBService.ChangeProjectImageRequest, WcfBLOBService.ChangeProjectImageResponse>
                (delegate(WcfBLOBService.ChangeProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                    request.BlobId = blobId;
                }, delegate(IWcfBLOBService service, WcfBLOBService.ChangeProjectImageRequest request)
                {
                    return service.ChangeProjectImage(request);
                });
        }

        public void SaveProjectImage(string description, System.Drawing.Image image)
        {
            // Unlike the Set methods, this request carries no project id, only the description and
            // the encoded image. The response is discarded, so the caller gets no id back.
            // SaveImageStream is the variant that returns one.
            Execute<WcfBLOBService.SaveProjectImageRequest, WcfBLOBService.SaveProjectImageResponse>
                (delegate(WcfBLOBService.SaveProjectImageRequest request)
                {
                    request.Description = description;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                }, delegate(IWcfBLOBService service, WcfBLOBService.SaveProjectImageRequest request)
                {
                    return service.SaveProjectImage(request);
                });
        }

        /// <summary>
        /// Looks up a BlobEntity by the id of the owning project, not by blob id. The sibling
        /// methods for person, country and product differ only in which id field they fill.
        /// </summary>
        public BlobEntity GetBlobEntityOnProject(Int32 projectId)
        {
            return
                BlobEntityConverter.FromServices85(
                    Execute<WcfBLOBService.GetBlobEntityOnProjectRequest, WcfBLOBService.GetBlobEntityOnProjectResponse>
                        (delegate(WcfBLOBService.GetBlobEntityOnProjectRequest request)
                        {
                            request.ProjectId = projectId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnProjectRequest request)
                        {
                            return service.GetBlobEntityOnProject(request);
                        }).Response);
        }

        public BlobEntity GetBlobEntityOnPerson(Int32 personId)
        {
            // Same shape as GetBlobEntityOnProject. The person id is placed in PersonId, and the
            // Response goes back through BlobEntityConverter.FromServices85.
            return
                BlobEntityConverter.FromServices85(
                    Execute<WcfBLOBService.GetBlobEntityOnPersonRequest, WcfBLOBService.GetBlobEntityOnPersonResponse>
                        (delegate(WcfBLOBService.GetBlobEntityOnPersonRequest request)
                        {
                            request.PersonId = personId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnPersonRequest request)
                        {
                            return service.GetBlobEntityOnPerson(request);
                        }).Response);
        }

        public BlobEntity GetBlobEntityOnCountry(Int32 countryId)
        {
            // Keyed by CountryId. There is no matching image getter or setter for countries in
            // this class, so this lookup returns the BlobEntity form only.
            return
                BlobEntityConverter.FromServices85(
                    Execute<WcfBLOBService.GetBlobEntityOnCountryRequest, WcfBLOBService.GetBlobEntityOnCountryResponse>
                        (delegate(WcfBLOBService.GetBlobEntityOnCountryRequest request)
                        {
                            request.CountryId = countryId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnCountryRequest request)
                        {
                            return service.GetBlobEntityOnCountry(request);
                        }).Response);
        }

        public BlobEntity GetBlobEntityOnProduct(Int32 productId)
        {
            // Keyed by ProductId. For the image form of the same owner, use GetProductImage or
            // GetProductThumbnail.
            return
                BlobEntityConverter.FromServices85(
                    Execute<WcfBLOBService.GetBlobEntityOnProductRequest, WcfBLOBService.GetBlobEntityOnProductResponse>
                        (delegate(WcfBLOBService.GetBlobEntityOnProductRequest request)
                        {
                            request.ProductId = productId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetBlobEntityOnProductRequest request)
                        {
                            return service.GetBlobEntityOnProduct(request);
                        }).Response);
        }

        public void ChangePersonImage(Int32 personId, Int32 blobId)
        {
            // Mirrors ChangeProjectImage for persons. Only PersonId and BlobId are sent, and the
            // response is ignored.
            Execute<WcfBLOBService.ChangePersonImageRequest, WcfBLOBService.ChangePersonImageResponse>
                (delegate(WcfBLOBService.ChangePersonImageRequest request)
                {
                    request.PersonId = personId;
                    request.BlobId = blobId;
                }, delegate(IWcfBLOBService service, WcfBLOBService.ChangePersonImageRequest request)
                {
                    return service.ChangePersonImage(request);
                });
        }

        public Int32 SaveImageStream(ZenreTix.Data.BlobLinkType type, System.Drawing.Image image, string description)
        {
            // The only image upload that returns something. The Int32 Response is passed straight
            // back to the caller without any converter.
            return
                Execute<WcfBLOBService.SaveImageStreamRequest, WcfBLOBService.SaveImageStreamResponse>
                    (delegate(WcfBLOBService.SaveImageStreamRequest request)
                    {
                        // The client BlobLinkType enum is mapped to the Services85 contract type
                        // before sending. A value the converter cannot map fails here, inside the
                        // filler, before the service operation is invoked.
                        request.Type = BlobLinkTypeConverter.ToServices85(type);
                        request.Image = TypeConversion.ConvertToBase64String(image);
                        request.Description = description;
                    }, delegate(IWcfBLOBService service, WcfBLOBService.SaveImageStreamRequest request)
                    {
                        return service.SaveImageStream(request);
                    }).Response;
        }

        public System.Drawing.Image GetProductImage(Int32 productId)
        {
            // Product images follow the same fetch-and-convert path as project and person images.
            // Thumbnails have their own operations below.
            return
                TypeConversion.ConvertToImage(
                    Execute<WcfBLOBService.GetProductImageRequest, WcfBLOBService.GetProductImageResponse>(
                        delegate(WcfBLOBService.GetProductImageRequest request)
                        {
                            request.ProductId = productId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetProductImageRequest request)
                        {
                            return service.GetProductImage(request);
                        }).Response);
        }

        public void SetProductImage(Int32 productId, System.Drawing.Image image)
        {
            // Uploads the full product image. The thumbnail is stored through the separate
            // SetProductThumbnail operation, so calling this method leaves the thumbnail untouched
            // on the client side.
            Execute<WcfBLOBService.SetProductImageRequest, WcfBLOBService.SetProductImageResponse>
                (delegate(WcfBLOBService.SetProductImageRequest request)
                {
                    request.ProductId = productId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                }, delegate(IWcfBLOBService service, WcfBLOBService.SetProductImageRequest request)
                {
                    return service.SetProductImage(request);
                });
        }

        public System.Drawing.Image GetProductThumbnail(Int32 productId)
        {
            // Uses a thumbnail-specific request and response pair, separate from GetProductImage,
            // even though both are keyed by ProductId alone.
            return
                TypeConversion.ConvertToImage(
                    Execute<WcfBLOBService.GetProductThumbnailRequest, WcfBLOBService.GetProductThumbnailResponse>(
                        delegate(WcfBLOBService.GetProductThumbnailRequest request)
                        {
                            request.ProductId = productId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetProductThumbnailRequest request)
                        {
                            return service.GetProductThumbnail(request);
                        }).Response);
        }

        public void SetProductThumbnail(Int32 productId, System.Drawing.Image image)
        {
            // Encodes and sends the thumbnail exactly as SetProductImage does, but through the
            // SetProductThumbnail service operation.
            Execute<WcfBLOBService.SetProductThumbnailRequest, WcfBLOBService.SetProductThumbnailResponse>
                (delegate(WcfBLOBService.SetProductThumbnailRequest request)
                {
                    request.ProductId = productId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                }, delegate(IWcfBLOBService service, WcfBLOBService.SetProductThumbnailRequest request)
                {
                    return service.SetProductThumbnail(request);
                });
        }

        public void ChangeProductImage(Int32 productId, Int32 blobId)
        {
            // Completes the trio of Change methods. Product id and blob id are sent unchanged, and
            // nothing is returned.
            Execute<WcfBLOBService.ChangeProductImageRequest, WcfBLOBService.ChangeProductImageResponse>
                (delegate(WcfBLOBService.ChangeProductImageRequest request)
                {
                    request.ProductId = productId;
                    request.BlobId = blobId;
                }, delegate(IWcfBLOBService service, WcfBLOBService.ChangeProductImageRequest request)
                {
                    return service.ChangeProductImage(request);
                });
        }

        public System.Drawing.Image GetQuoteLineImage(Int32 quoteLineId)
        {
            // Quote line images are read-only here: this class has no matching setter, only this
            // getter converting the Response to an image.
            return
                TypeConversion.ConvertToImage(
                    Execute<WcfBLOBService.GetQuoteLineImageRequest, WcfBLOBService.GetQuoteLineImageResponse>(
                        delegate(WcfBLOBService.GetQuoteLineImageRequest request)
                        {
                            request.QuoteLineId = quoteLineId;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetQuoteLineImageRequest request)
                        {
                            return service.GetQuoteLineImage(request);
                        }).Response);
        }

        public string GetAppData(string key)
        {
            // Returns the Response string as it is, with no conversion. Callers therefore see
            // exactly what the service sent, including a null or empty value if the service sends
            // one.
            return
                Execute<WcfBLOBService.GetAppDataRequest, WcfBLOBService.GetAppDataResponse>
                    (delegate(WcfBLOBService.GetAppDataRequest request)
                    {
                        request.Key = key;
                    }, delegate(IWcfBLOBService service, WcfBLOBService.GetAppDataRequest request)
                    {
                        return service.GetAppData(request);
                    }).Response;
        }

        public void SetAppData(string key, string data)
        {
            // Key and data are copied onto the request without any checks. Whatever rules apply to
            // an empty or duplicate key are enforced by the service, not by this method.
            Execute<WcfBLOBService.SetAppDataRequest, WcfBLOBService.SetAppDataResponse>
                (delegate(WcfBLOBService.SetAppDataRequest request)
                {
                    request.Key = key;
                    request.Data = data;
                }, delegate(IWcfBLOBService service, WcfBLOBService.SetAppDataRequest request)
                {
                    return service.SetAppData(request);
                });
        }

        public System.Drawing.Image GetPersonImageWithSize(Int32 personId, Int32 width, Int32 height)
        {
            // Width and height are passed through unchanged, with no range check, so zero or
            // negative sizes reach the service as they are. For example,
            // GetPersonImageWithSize(42, 64, 64) sends PersonId 42, Width 64 and Height 64.
            return
                TypeConversion.ConvertToImage(
                    Execute<WcfBLOBService.GetPersonImageWithSizeRequest, WcfBLOBService.GetPersonImageWithSizeResponse>
                        (delegate(WcfBLOBService.GetPersonImageWithSizeRequest request)
                        {
                            request.PersonId = personId;
                            request.Width = width;
                            request.Height = height;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetPersonImageWithSizeRequest request)
                        {
                            return service.GetPersonImageWithSize(request);
                        }).Response);
        }

        public System.Drawing.Image GetProjectImageWithSize(Int32 projectId, Int32 width, Int32 height)
        {
            // Same request shape as GetPersonImageWithSize, but keyed by ProjectId. The returned
            // bytes go through TypeConversion.ConvertToImage like every other image getter.
            return
                TypeConversion.ConvertToImage(
                    Execute<WcfBLOBService.GetProjectImageWithSizeRequest, WcfBLOBService.GetProjectImageWithSizeResponse>
                        (delegate(WcfBLOBService.GetProjectImageWithSizeRequest request)
                        {
                            request.ProjectId = projectId;
                            request.Width = width;
                            request.Height = height;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetProjectImageWithSizeRequest request)
                        {
                            return service.GetProjectImageWithSize(request);
                        }).Response);
        }

        public System.Drawing.Image GetChatImageWithSize(Int32 chatTopicId, Int32 width, Int32 height)
        {
            // Keyed by ChatTopicId rather than by an entity id used elsewhere in this class. The
            // sizing arguments are forwarded unchanged, as in the other WithSize methods.
            return
                TypeConversion.ConvertToImage(
                    Execute<WcfBLOBService.GetChatImageWithSizeRequest, WcfBLOBService.GetChatImageWithSizeResponse>
                        (delegate(WcfBLOBService.GetChatImageWithSizeRequest request)
                        {
                            request.ChatTopicId = chatTopicId;
                            request.Width = width;
                            request.Height = height;
                        }, delegate(IWcfBLOBService service, WcfBLOBService.GetChatImageWithSizeRequest request)
                        {
                            return service.GetChatImageWithSize(request);
                        }).Response);
        }
    }
}
