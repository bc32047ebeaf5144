/*
 * Maps the IBLOBAgent contract onto the Services86 BLOB web service. Each call becomes a typed
 * request/response pair. Nearly every method follows one shape: it hands Execute one delegate that
 * copies the arguments into the request and a second that passes the request to the matching
 * IWcfBLOBService operation, then reads the Response member of the result. Values cross the
 * boundary through converters: BlobEntityConverter for blob metadata, BlobLinkTypeConverter for
 * link types, and TypeConversion for images. Raw blob content is the exception and goes through a
 * separate BlobEntityProxyCustom helper instead of Execute. The methods shown keep no fields of
 * their own, and each call builds its own request.
 */
using System;
using System.ServiceModel;
using System.Drawing;

using ZenreTix.CRM.Services.Util;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using System.IO;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute pairs this proxy with the IBLOBAgent interface and the Services86 agent
    /// version. Execute and the IWcfBLOBService channel type come from the SoWcfClient base.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ZenreTix.CRM.Services.IBLOBAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services86)]
    public class BLOBAgentWcfProxy : SoWcfClient<IWcfBLOBService>, IBLOBAgent
    {
        /// <summary>
        /// Uploads blob content outside the Execute pipeline. A fresh BlobEntityProxyCustom is
        /// built on every call and the caller's stream is passed to it as is. This method neither
        /// rewinds nor disposes the stream.
        /// </summary>
        void CustomSetBlobStream( int blobEntityId, Stream stream )
        {
            // A new helper per call means no uploader instance is shared between calls made
            // through this proxy.
            BlobEntityProxyCustom uploader = new BlobEntityProxyCustom();
            uploader.SetBlobStream( blobEntityId, stream );
        }

        /// <summary>
        /// Download counterpart of the upload helper, and unlike it this one is public. The stream
        /// produced by the helper is returned directly, without being read, copied or disposed
        /// here.
        /// </summary>
        public Stream CustomGetBlobStream( int blobEntityId )
        {
            BlobEntityProxyCustom downloader = new BlobEntityProxyCustom();
            return downloader.GetBlobStream( blobEntityId );
        }     

        #region IBLOBAgent Members
        /// <summary>
        /// Asks the service for a blob entity filled with its default values. The request carries
        /// no fields, which is why the setup delegate is empty.
        /// </summary>
        public BlobEntity CreateDefaultBlobEntity()
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.CreateDefaultBlobEntityRequest, ZenreTix.Services86.Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse>(
                (request) =>
                {
                    /*empty*/
                },
                (service, request) =>
                {
                    return service.CreateDefaultBlobEntity(request);
                });

            // The Services86 entity in the response is turned back into the client-side BlobEntity
            // type before it is returned.
            return BlobEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The whole entity is converted to Services86 form and sent. The method returns the entity
        /// the service answers with, not the argument, so callers should use the return value to
        /// see anything the service filled in or changed.
        /// </summary>
        public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.SaveBlobEntityRequest, ZenreTix.Services86.Wcf.WcfBLOBService.SaveBlobEntityResponse>(
                (request) =>
                {
                    request.BlobEntity = BlobEntityConverter.ToServices86(blobEntity);
                },
                (service, request) =>
                {
                    return service.SaveBlobEntity(request);
                });

            return BlobEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Only the id travels to the service. The response object that Execute returns is ignored,
        /// so this method reports no result of its own.
        /// </summary>
        public void DeleteBlobEntity(int blobEntityId)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.DeleteBlobEntityRequest, ZenreTix.Services86.Wcf.WcfBLOBService.DeleteBlobEntityResponse>(
                (request) =>
                {
                    request.BlobEntityId = blobEntityId;
                },
                (service, request) =>
                {
                    return service.DeleteBlobEntity(request);
                });
        }

        /// <summary>
        /// Same round trip as CreateDefaultBlobEntity, but keyed by an existing blob entity id.
        /// </summary>
        public BlobEntity GetBlobEntity(int blobEntityId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityResponse>(
                (request) =>
                {
                    request.BlobEntityId = blobEntityId;
                },
                (service, request) =>
                {
                    return service.GetBlobEntity(request);
                });

            return BlobEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The interface member only forwards to CustomSetBlobStream, so stream uploads never pass
        /// through Execute or the request converters.
        /// </summary>
        public void SetBlobStream(int blobEntityId, System.IO.Stream stream)
        {
            CustomSetBlobStream( blobEntityId, stream );
        }

        /// <summary>
        /// Likewise forwards to CustomGetBlobStream, and the caller receives the helper's stream
        /// unchanged.
        /// </summary>
        public System.IO.Stream GetBlobStream(int blobEntityId)
        {
            return CustomGetBlobStream(blobEntityId);
        } // GetBlobStream()

        /// <summary>
        /// Getters for images all follow this pattern: an id goes out, and whatever form the image
        /// takes in the Response member is rebuilt into a System.Drawing.Image by
        /// TypeConversion.ConvertToImage.
        /// </summary>
        public Image GetProjectImage(int projectId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetProjectImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetProjectImageResponse>(
                (request) =>
                {
                    request.ProjectId = projectId;
                },
                (service, request) =>
                {
                    return service.GetProjectImage(request);
                });

            return TypeConversion.ConvertToImage(response.Response);
        }

        public Image GetPersonImage(int personId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetPersonImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetPersonImageResponse>(
                (request) =>
                {
                    request.PersonId = personId;
                },
                (service, request) =>
                {
                    return service.GetPersonImage(request);
                });

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// Setters for images encode the Image with TypeConversion.ConvertToBase64String before it
        /// is placed in the request, so the image travels as text. The response is ignored.
        /// </summary>
        public void SetProjectImage(int projectId, Image image)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.SetProjectImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.SetProjectImageResponse>(
                (request) =>
                {
                    request.ProjectId = projectId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                (service, request) =>
                {
                    return service.SetProjectImage(request);
                });
        }

        /// <summary>
        /// Same encoding and call shape as SetProjectImage, keyed by a person id.
        /// </summary>
        public void SetPersonImage(int personId, Image image)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.SetPersonImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.SetPersonImageResponse>(
                (request) =>
                {
                    request.PersonId = personId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                (service, request) =>
                {
                    return service.SetPersonImage(request);
                });
        }

        /// <summary>
        /// Unlike SetProjectImage, no image data is sent. The request names an existing blob by id,
        /// so no encoding step takes place.
        /// </summary>
        public void ChangeProjectImage(int projectId, int blobId)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.ChangeProjectImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.ChangeProjectImageResponse>(
                (request) =>
                {
                    request.ProjectId = projectId;
                    request.BlobId = blobId;
                },
                (service, request) =>
                {
                    return service.ChangeProjectImage(request);
                });
        }

        /// <summary>
        /// The only image save here with no target id. The request carries just the description and
        /// the Base64-encoded image.
        /// </summary>
        public void SaveProjectImage(string description, Image image)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.SaveProjectImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.SaveProjectImageResponse>(
                (request) =>
                {
                    request.Description = description;
                    request.Image = TypeConversion.ConvertToBase64String( image );
                },
                (service, request) =>
                {
                    return service.SaveProjectImage(request);
                });
        }

        /// <summary>
        /// Looks up the blob entity linked to a project. The conversion back to BlobEntity is the
        /// same one GetBlobEntity uses.
        /// </summary>
        public BlobEntity GetBlobEntityOnProject(int projectId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnProjectRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse>(
                (request) =>
                {
                    request.ProjectId = projectId;
                },
                (service, request) =>
                {
                    return service.GetBlobEntityOnProject(request);
                });

            return BlobEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Person variant of the linked-entity lookup, with the same conversion back to BlobEntity.
        /// </summary>
        public BlobEntity GetBlobEntityOnPerson(int personId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnPersonRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse>(
                (request) =>
                {
                    request.PersonId = personId;
                },
                (service, request) =>
                {
                    return service.GetBlobEntityOnPerson(request);
                });

            return BlobEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Country variant of the linked-entity lookup. This proxy has no matching image getter or
        /// setter for countries.
        /// </summary>
        public BlobEntity GetBlobEntityOnCountry(int countryId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnCountryRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse>(
                (request) =>
                {
                    request.CountryId = countryId;
                },
                (service, request) =>
                {
                    return service.GetBlobEntityOnCountry(request);
                });

            return BlobEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Product variant of the linked-entity lookup, with the same FromServices86 conversion.
        /// </summary>
        public BlobEntity GetBlobEntityOnProduct(int productId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnProductRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnProductResponse>(
                (request) =>
                {
                    request.ProductId = productId;
                },
                (service, request) =>
                {
                    return service.GetBlobEntityOnProduct(request);
                });

            return BlobEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Person counterpart of ChangeProjectImage. Both ids are sent and no image data travels.
        /// </summary>
        public void ChangePersonImage(int personId, int blobId)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.ChangePersonImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.ChangePersonImageResponse>(
                (request) =>
                {
                    request.PersonId = personId;
                    request.BlobId = blobId;
                },
                (service, request) =>
                {
                    return service.ChangePersonImage(request);
                });
        }

        /// <summary>
        /// The only call here that needs BlobLinkTypeConverter, which maps the client link type
        /// onto its Services86 counterpart. Unlike the other image saves, this one returns a value:
        /// the integer from the response, passed through unchanged.
        /// </summary>
        public int SaveImageStream(ZenreTix.Data.BlobLinkType type, Image image, string description)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.SaveImageStreamRequest, ZenreTix.Services86.Wcf.WcfBLOBService.SaveImageStreamResponse>(
                (request) =>
                {
                    request.Type = BlobLinkTypeConverter.ToServices86(type);
                    request.Image = TypeConversion.ConvertToBase64String(image);
                    request.Description = description;
                },
                (service, request) =>
                {
                    return service.SaveImageStream(request);
                });

            return response.Response;
        }

        /// <summary>
        /// Product image getter, decoded with ConvertToImage like the project and person getters.
        /// </summary>
        public Image GetProductImage(int productId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetProductImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetProductImageResponse>(
                (request) =>
                {
                    request.ProductId = productId;
                },
                (service, request) =>
                {
                    return service.GetProductImage(request);
                });

            return TypeConversion.ConvertToImage(response.Response);
        }

        /// <summary>
        /// Product image setter, with the same Base64 encoding as the other image setters.
        /// </summary>
        public void SetProductImage(int productId, Image image)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.SetProductImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.SetProductImageResponse>(
                (request) =>
                {
                    request.ProductId = productId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                (service, request) =>
                {
                    return service.SetProductImage(request);
                });
        }

        /// <summary>
        /// A separate service operation from GetProductImage. No resizing happens in this proxy, so
        /// any difference between image and thumbnail comes from the service.
        /// </summary>
        public Image GetProductThumbnail(int productId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetProductThumbnailRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetProductThumbnailResponse>(
                (request) =>
                {
                    request.ProductId = productId;
                },
                (service, request) =>
                {
                    return service.GetProductThumbnail(request);
                });

            return TypeConversion.ConvertToImage(response.Response);

        }

        /// <summary>
        /// Thumbnail setter. It writes through SetProductThumbnail, not SetProductImage, so the two
        /// product pictures are set independently.
        /// </summary>
        public void SetProductThumbnail(int productId, Image image)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.SetProductThumbnailRequest, ZenreTix.Services86.Wcf.WcfBLOBService.SetProductThumbnailResponse>(
                (request) =>
                {
                    request.ProductId = productId;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                (service, request) =>
                {
                    return service.SetProductThumbnail(request);
                });
        }

        /// <summary>
        /// Product counterpart of ChangeProjectImage and ChangePersonImage, pointing the product at
        /// an existing blob id.
        /// </summary>
        public void ChangeProductImage(int productId, int blobId)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.ChangeProductImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.ChangeProductImageResponse>(
                (request) =>
                {
                    request.ProductId = productId;
                    request.BlobId = blobId;
                },
                (service, request) =>
                {
                    return service.ChangeProductImage(request);
                });
        }

        /// <summary>
        /// Read-only access for quote lines: this proxy offers a getter but no setter or change
        /// call for them.
        /// </summary>
        public Image GetQuoteLineImage(int quoteLineId)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetQuoteLineImageRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetQuoteLineImageResponse>(
                (request) =>
                {
                    request.QuoteLineId = quoteLineId;
                },
                (service, request) =>
                {
                    return service.GetQuoteLineImage(request);
                });

            return TypeConversion.ConvertToImage(response.Response);
        }

        /// <summary>
        /// The application data value is a plain string on both sides, so neither the key nor the
        /// result goes through any converter.
        /// </summary>
        public string GetAppData(string key)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetAppDataRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetAppDataResponse>(
                (request) =>
                {
                    request.Key = key;
                },
                (service, request) =>
                {
                    // The service response is returned to Execute unchanged. Holding it in a local
                    // first does not alter the result.
                    var ret = service.GetAppData(request);
                    return ret;
                });

            return response.Response;
        }

        /// <summary>
        /// Stores a string under a key. The response is ignored, like the other void calls.
        /// </summary>
        public void SetAppData(string key, string data)
        {
            Execute<ZenreTix.Services86.Wcf.WcfBLOBService.SetAppDataRequest, ZenreTix.Services86.Wcf.WcfBLOBService.SetAppDataResponse>(
                (request) =>
                {
                    request.Key = key;
                    request.Data = data;
                },
                (service, request) =>
                {
                    return service.SetAppData(request);
                });
        }

        /// <summary>
        /// Width and height are copied into the request as given. They are not checked here, so
        /// zero or negative sizes reach the service unchanged.
        /// </summary>
        public Image GetPersonImageWithSize(int personId, int width, int height)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetPersonImageWithSizeRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetPersonImageWithSizeResponse>(
                (request) =>
                {
                    request.PersonId = personId;
                    request.Width = width;
                    request.Height = height;
                },
                (service, request) =>
                {
                    return service.GetPersonImageWithSize(request);
                });

            return TypeConversion.ConvertToImage(response.Response);
        }

        /// <summary>
        /// Project variant of the sized image request, with the same unchecked width and height.
        /// </summary>
        public Image GetProjectImageWithSize(int projectId, int width, int height)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetProjectImageWithSizeRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetProjectImageWithSizeResponse>(
                (request) =>
                {
                    request.ProjectId = projectId;
                    request.Width = width;
                    request.Height = height;
                },
                (service, request) =>
                {
                    return service.GetProjectImageWithSize(request);
                });

            return TypeConversion.ConvertToImage(response.Response);
        }

        /// <summary>
        /// Sized image for a chat topic. This is the only chat-related call in the proxy, and the
        /// result is decoded with ConvertToImage like the other getters.
        /// </summary>
        public Image GetChatImageWithSize(int chatTopicId, int width, int height)
        {
            var response = Execute<ZenreTix.Services86.Wcf.WcfBLOBService.GetChatImageWithSizeRequest, ZenreTix.Services86.Wcf.WcfBLOBService.GetChatImageWithSizeResponse>(
                (request) =>
                {
                    request.ChatTopicId = chatTopicId;
                    request.Width = width;
                    request.Height = height;
                },
                (service, request) =>
                {
                    return service.GetChatImageWithSize(request);
                });

            return TypeConversion.ConvertToImage(response.Response);
        }

        public System.Drawing.Image GetContactImage(int contactId)
        {
            throw new NotImplementedException();
        }

        public void SetContactImage(int contactId, System.Drawing.Image image)
        {
            throw new NotImplementedException();
        }

        public void ChangeContactImage(int contactId, int blobId)
        {
            throw new NotImplementedException();
        }

        public BlobEntity GetBlobEntityOnContact(int contactId)
        {
            throw new NotImplementedException();
        }

        public System.Drawing.Image GetContactImageWithSize(int contactId, int width, int height)
        {
            throw new NotImplementedException();
        }

        public System.IO.Stream GetOutputFromBatch(int batchTaskId)
        {
            throw new NotImplementedException();
        }

        public void CleanupBatchTask(int batchTaskId)
        {
            throw new NotImplementedException();
        }
        
        #endregion
    }
}
