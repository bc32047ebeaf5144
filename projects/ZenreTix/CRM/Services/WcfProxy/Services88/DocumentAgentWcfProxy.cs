/*
 * Implements IDocumentAgent over a channel typed IWcfDocumentService, reached through the
 * inherited Execute helper. Most methods work the same way: Execute gets one delegate that copies
 * the arguments onto a typed request and a second that calls the service operation of the same
 * name. The response payload is then mapped back to local types by a Services88 converter, by
 * TypeConversion, or by plain assignment when it is already a string, int or long. The three
 * Custom methods, and GetDocumentStream, GetDocumentStreamFromEntity and SetDocumentStream that
 * forward to them, never call Execute and go through a fresh DocumentEntityProxyCustom instead.
 * The class declares no fields, so its methods share no state here. The alias on this line lets
 * the code write request and response types as WcfDocumentService.Xxx.
 */
using WcfDocumentService = ZenreTix.Services88.Wcf.WcfDocumentService;
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    #region Using Directives

    using System;
    using System.IO;
    using System.ServiceModel;
    using System.Collections.Specialized;
    using System.Web.Services.Protocols;
    using System.IdentityModel.Selectors;
    using System.ServiceModel.Description;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.Channels;

    using ZenreTix;
    using ZenreTix.CRM;
    using ZenreTix.Data;
    using ZenreTix.Util;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.DCF.Services;
    using ZenreTix.CRM.Database;
    using ZenreTix.CRM.Logging;
    using ZenreTix.CRM.Options;

    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Objects;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Extensions;
    using ZenreTix.CRM.Services.Util;

    using ZenreTix.Services88.Wcf;

    using ZenreTix.Plugins;
    using StringDictionary = ZenreTix.CRM.Services.StringDictionary;

    #endregion

    /// <summary>
    /// Represents the DocumentAgent Wcf Proxy class.
    /// </summary>
    [AgentRemote(typeof(IDocumentAgent), ServiceAgentVersion.Services88)]
    public class DocumentAgentWcfProxy : SoWcfClient<IWcfDocumentService>, IDocumentAgent
    {
        //custom code

        public System.IO.Stream CustomGetDocumentStreamFromEntity(DocumentEntity documentEntity)
        {
            // Each call builds its own DocumentEntityProxyCustom. The instance lives only in this
            // local: it is not stored in a field and not disposed here, so two calls on the same
            // proxy never share it.
            DocumentEntityProxyCustom documentEntityProxyCustom = new DocumentEntityProxyCustom();

            // The DocumentEntity goes on exactly as the caller passed it, with no
            // DocumentEntityConverter step, unlike every Execute-based method that sends an
            // entity. GetDocumentStreamFromEntity further down returns whatever this call
            // produces, unchanged.
            return documentEntityProxyCustom.GetDocumentStreamFromEntity(documentEntity);
        }


        /// <summary>
        /// GetDocumentStream reaches this method. The id goes to DocumentEntityProxyCustom rather
        /// than onto a WCF request. A read of one document by id therefore takes a different route
        /// from GetSanitizedDocumentStream, which builds a request and calls Execute.
        /// </summary>
        public System.IO.Stream CustomGetDocumentStream(int documentId)
        {
            DocumentEntityProxyCustom documentEntityProxyCustom = new DocumentEntityProxyCustom();

            // Traced: GetDocumentStream(17) calls CustomGetDocumentStream(17), which returns new
            // DocumentEntityProxyCustom().GetDocumentStream(17). No GetDocumentStreamRequest type
            // is used anywhere in this class.
            return documentEntityProxyCustom.GetDocumentStream(documentId);
        }

        /// <summary>
        /// Write counterpart of the two reads above, reached from SetDocumentStream. It neither
        /// rewinds nor closes the stream, so the caller still owns the stream and its position
        /// after the call.
        /// </summary>
        public DocumentEntity CustomSetDocumentStream(DocumentEntity documentEntity, System.IO.Stream stream, bool overwriteExistingData)
        {
            DocumentEntityProxyCustom documentEntityProxyCustom = new DocumentEntityProxyCustom();

            // overwriteExistingData is forwarded as is, and this method adds no rule of its own
            // about replacing existing data. CreateDocumentStream sends a flag of the same name
            // inside an Execute request instead.
            return documentEntityProxyCustom.SetDocumentStream(documentEntity, stream, overwriteExistingData);
        }
        //custom code end

        #region Generated Code

        /// <summary>
        /// Calls the CreateDefaultDocumentEntity on the DocumentService
        /// </summary>
        public DocumentEntity CreateDefaultDocumentEntity()
        {
            // Holds the converted result. Each value-returning method in the region below follows
            // the same three steps: declare this variable, fill it from the mapped response,
            // return it.
            DocumentEntity returnValue;

            // Execute takes the request and response types as type arguments, plus two anonymous
            // methods. The first fills the request and is empty here because this operation takes
            // no input. The second passes the filled request to the IWcfDocumentService operation
            // of the same name and returns its response object.
            WcfDocumentService.CreateDefaultDocumentEntityResponse responseValue = this.Execute<WcfDocumentService.CreateDefaultDocumentEntityRequest, WcfDocumentService.CreateDefaultDocumentEntityResponse>(delegate(WcfDocumentService.CreateDefaultDocumentEntityRequest request)
            {
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateDefaultDocumentEntityRequest request)
            {
                // The channel comes in as the service parameter of the delegate. No method in this
                // class creates or keeps a channel itself, so how the channel is opened and closed
                // is decided in SoWcfClient.
                return service.CreateDefaultDocumentEntity(request);
            });
            // Response carries the Services88 form of the entity.
            // DocumentEntityConverter.FromServices88 maps it to the local DocumentEntity, so
            // callers of IDocumentAgent get the local type and not the wire type. What happens to
            // a missing payload is decided inside that converter.
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SaveDocumentEntity on the DocumentService
        /// </summary>
        public DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity)
        {
            DocumentEntity returnValue;

            // Round trip: the entity goes out in Services88 form, and the entity the service
            // returns is mapped back with the same converter.
            WcfDocumentService.SaveDocumentEntityResponse responseValue = this.Execute<WcfDocumentService.SaveDocumentEntityRequest, WcfDocumentService.SaveDocumentEntityResponse>(delegate(WcfDocumentService.SaveDocumentEntityRequest request)
            {
                // The ToServices88 mapping sits inside the fill delegate. It therefore runs only
                // when Execute invokes that delegate, not on entry to SaveDocumentEntity, and an
                // exception from the converter is raised while Execute is running.
                request.DocumentEntity = ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(documentEntity);
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SaveDocumentEntityRequest request)
            {
                return service.SaveDocumentEntity(request);
            });
            // This method assigns nothing back to the documentEntity argument. The saved state
            // reaches the caller only through this returned object, so callers that keep using the
            // argument will not see what the service returned.
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the DeleteDocumentEntity on the DocumentService
        /// </summary>
        public void DeleteDocumentEntity(int documentEntityId)
        {
            // The value Execute returns is discarded, so the caller gets nothing back on success.
            // The response type argument is still required because it types the return of the
            // second delegate.
            this.Execute<WcfDocumentService.DeleteDocumentEntityRequest, WcfDocumentService.DeleteDocumentEntityResponse>(delegate(WcfDocumentService.DeleteDocumentEntityRequest request)
            {
                // documentEntityId is sent unchanged. This code does no range check, so 0 or a
                // negative id reaches the service, and whatever happens then is decided there.
                request.DocumentEntityId = documentEntityId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.DeleteDocumentEntityRequest request)
            {
                return service.DeleteDocumentEntity(request);
            });
        }


        /// <summary>
        /// Calls the CreateDefaultDocumentPreview on the DocumentService
        /// </summary>
        public DocumentPreview CreateDefaultDocumentPreview()
        {
            DocumentPreview returnValue;

            // Same empty-request shape as CreateDefaultDocumentEntity. Only the operation called
            // on the channel and the converter applied to the result differ.
            WcfDocumentService.CreateDefaultDocumentPreviewResponse responseValue = this.Execute<WcfDocumentService.CreateDefaultDocumentPreviewRequest, WcfDocumentService.CreateDefaultDocumentPreviewResponse>(delegate(WcfDocumentService.CreateDefaultDocumentPreviewRequest request)
            {
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateDefaultDocumentPreviewRequest request)
            {
                return service.CreateDefaultDocumentPreview(request);
            });
            // DocumentPreviewConverter is also used by GetPreviewDocumentStream and
            // GetUnsanitizedPreviewDocumentStream, so a default preview and a fetched preview come
            // back as the same local DocumentPreview type.
            returnValue = ZenreTix.Services88.Converters.DocumentPreviewConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the CreateDefaultSuggestedDocumentEntity on the DocumentService
        /// </summary>
        public SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
        {
            SuggestedDocumentEntity returnValue;

            WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse responseValue = this.Execute<WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest, WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse>(delegate(WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request)
            {
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request)
            {
                return service.CreateDefaultSuggestedDocumentEntity(request);
            });
            // SuggestedDocumentEntityConverter is the converter for this type in every place it
            // appears in this class: the create-default, save and get methods.
            returnValue = ZenreTix.Services88.Converters.SuggestedDocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SaveSuggestedDocumentEntity on the DocumentService
        /// </summary>
        public SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity)
        {
            SuggestedDocumentEntity returnValue;

            WcfDocumentService.SaveSuggestedDocumentEntityResponse responseValue = this.Execute<WcfDocumentService.SaveSuggestedDocumentEntityRequest, WcfDocumentService.SaveSuggestedDocumentEntityResponse>(delegate(WcfDocumentService.SaveSuggestedDocumentEntityRequest request)
            {
                // As in SaveDocumentEntity, the outgoing object is mapped inside the fill delegate
                // and the reply is mapped back with the same converter. Any field that converter
                // leaves out is neither sent nor returned, so it does not survive the round trip.
                request.SuggestedDocumentEntity = ZenreTix.Services88.Converters.SuggestedDocumentEntityConverter.ToServices88(suggestedDocumentEntity);
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SaveSuggestedDocumentEntityRequest request)
            {
                return service.SaveSuggestedDocumentEntity(request);
            });
            returnValue = ZenreTix.Services88.Converters.SuggestedDocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the CreateDefaultTemplateVariablesParameters on the DocumentService
        /// </summary>
        public TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
        {
            TemplateVariablesParameters returnValue;

            WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse responseValue = this.Execute<WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest, WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse>(delegate(WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request)
            {
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request)
            {
                return service.CreateDefaultTemplateVariablesParameters(request);
            });
            // The default parameter object built here has the type that
            // SubstituteTemplateVariablesEx takes. That method maps it out again with
            // TemplateVariablesParametersConverter.ToServices88, so one converter pair covers both
            // directions.
            returnValue = ZenreTix.Services88.Converters.TemplateVariablesParametersConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocument on the DocumentService
        /// </summary>
        public Document GetDocument(int documentId)
        {
            Document returnValue;

            WcfDocumentService.GetDocumentResponse responseValue = this.Execute<WcfDocumentService.GetDocumentRequest, WcfDocumentService.GetDocumentResponse>(delegate(WcfDocumentService.GetDocumentRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetDocumentRequest request)
            {
                return service.GetDocument(request);
            });
            // Here DocumentConverter.FromServices88 maps a single Document. The list methods
            // further down pass it an array payload and get Document[] back, so the same converter
            // name serves both shapes.
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentEntity on the DocumentService
        /// </summary>
        public DocumentEntity GetDocumentEntity(int documentEntityId)
        {
            DocumentEntity returnValue;

            WcfDocumentService.GetDocumentEntityResponse responseValue = this.Execute<WcfDocumentService.GetDocumentEntityRequest, WcfDocumentService.GetDocumentEntityResponse>(delegate(WcfDocumentService.GetDocumentEntityRequest request)
            {
                request.DocumentEntityId = documentEntityId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetDocumentEntityRequest request)
            {
                return service.GetDocumentEntity(request);
            });
            // Same converter as CreateDefaultDocumentEntity and SaveDocumentEntity. An entity read
            // by id, created with defaults or just saved all reach the caller as the same local
            // DocumentEntity type.
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentStreamFromEntity on the DocumentService
        /// </summary>
        public System.IO.Stream GetDocumentStreamFromEntity (DocumentEntity documentEntity)
        {
            System.IO.Stream returnValue;

            // The body makes no Execute call. The entity goes to
            // CustomGetDocumentStreamFromEntity, which passes it to a new
            // DocumentEntityProxyCustom, and the stream that comes back is returned without
            // change.
            returnValue = CustomGetDocumentStreamFromEntity(documentEntity);

            return returnValue;
        }


        /// <summary>
        /// Calls the SetDocumentStream on the DocumentService
        /// </summary>
        public DocumentEntity SetDocumentStream (DocumentEntity documentEntity, System.IO.Stream stream, bool overwriteExistingData)
        {
            DocumentEntity returnValue;

            // Routed to CustomSetDocumentStream with the three arguments in their original order,
            // and no DocumentEntityConverter mapping. CreateDocumentStream, just below, sends the
            // same kind of entity and flag through Execute instead.
            returnValue = CustomSetDocumentStream(documentEntity, stream, overwriteExistingData);            

            return returnValue;
        }


        /// <summary>
        /// Calls the CreateDocumentStream on the DocumentService
        /// </summary>
        public System.IO.Stream CreateDocumentStream (DocumentEntity documentEntity, bool overwriteExistingData)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.CreateDocumentStreamResponse responseValue = this.Execute<WcfDocumentService.CreateDocumentStreamRequest, WcfDocumentService.CreateDocumentStreamResponse>(delegate(WcfDocumentService.CreateDocumentStreamRequest request)
            {
                // The entity is mapped to Services88 form, and the overwrite flag goes with it on
                // the same request, so the service gets both in one call.
                request.DocumentEntity = ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(documentEntity);
                request.OverwriteExistingData = overwriteExistingData;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateDocumentStreamRequest request)
            {
                return service.CreateDocumentStream(request);
            });
            // TypeConversion.ConvertToStream turns the response payload into a Stream. This method
            // neither disposes nor rewinds it, so the caller owns the returned stream and is
            // responsible for closing it.
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetTemplateStream on the DocumentService
        /// </summary>
        public System.IO.Stream GetTemplateStream (string templateName, bool allowPersonal, string uiCulture)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.GetTemplateStreamResponse responseValue = this.Execute<WcfDocumentService.GetTemplateStreamRequest, WcfDocumentService.GetTemplateStreamResponse>(delegate(WcfDocumentService.GetTemplateStreamRequest request)
            {
                // templateName, allowPersonal and uiCulture are copied onto the request unchanged.
                // A null or empty name or culture is not replaced here and reaches the service as
                // given.
                request.TemplateName = templateName;
                request.AllowPersonal = allowPersonal;
                request.UiCulture = uiCulture;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetTemplateStreamRequest request)
            {
                return service.GetTemplateStream(request);
            });
            // Same ConvertToStream step as CreateDocumentStream. Every method in this class that
            // returns System.IO.Stream from an Execute call ends this way.
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetSanitizedTemplateStream on the DocumentService
        /// </summary>
        public System.IO.Stream GetSanitizedTemplateStream (string templateName, bool allowPersonal, string uiCulture)
        {
            System.IO.Stream returnValue;

            // Takes the same three inputs as GetTemplateStream and fills the request the same way.
            // Only the channel operation differs, so callers pick the sanitized or plain result by
            // choosing the method, not by passing a flag.
            WcfDocumentService.GetSanitizedTemplateStreamResponse responseValue = this.Execute<WcfDocumentService.GetSanitizedTemplateStreamRequest, WcfDocumentService.GetSanitizedTemplateStreamResponse>(delegate(WcfDocumentService.GetSanitizedTemplateStreamRequest request)
            {
                request.TemplateName = templateName;
                request.AllowPersonal = allowPersonal;
                request.UiCulture = uiCulture;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetSanitizedTemplateStreamRequest request)
            {
                return service.GetSanitizedTemplateStream(request);
            });
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetTemplateStreamFromId on the DocumentService
        /// </summary>
        public System.IO.Stream GetTemplateStreamFromId (int templateId, string uiCulture)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.GetTemplateStreamFromIdResponse responseValue = this.Execute<WcfDocumentService.GetTemplateStreamFromIdRequest, WcfDocumentService.GetTemplateStreamFromIdResponse>(delegate(WcfDocumentService.GetTemplateStreamFromIdRequest request)
            {
                // Here the template is picked by its numeric id instead of by name, and there is
                // no allowPersonal input. uiCulture still goes on the request unchanged.
                request.TemplateId = templateId;
                request.UiCulture = uiCulture;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetTemplateStreamFromIdRequest request)
            {
                return service.GetTemplateStreamFromId(request);
            });
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetSanitizedTemplateStreamFromId on the DocumentService
        /// </summary>
        public System.IO.Stream GetSanitizedTemplateStreamFromId (int templateId, string uiCulture)
        {
            System.IO.Stream returnValue;

            // Id-based counterpart of GetSanitizedTemplateStream, with the same two inputs as
            // GetTemplateStreamFromId and only the channel operation changed.
            WcfDocumentService.GetSanitizedTemplateStreamFromIdResponse responseValue = this.Execute<WcfDocumentService.GetSanitizedTemplateStreamFromIdRequest, WcfDocumentService.GetSanitizedTemplateStreamFromIdResponse>(delegate(WcfDocumentService.GetSanitizedTemplateStreamFromIdRequest request)
            {
                request.TemplateId = templateId;
                request.UiCulture = uiCulture;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetSanitizedTemplateStreamFromIdRequest request)
            {
                return service.GetSanitizedTemplateStreamFromId(request);
            });
            // Converted with the same TypeConversion.ConvertToStream step as the plain template
            // read, so the plain and sanitized id reads return the same kind of result.
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentStream on the DocumentService
        /// </summary>
        public System.IO.Stream GetDocumentStream (int documentId) 
              {
            System.IO.Stream returnValue;

            // Goes to CustomGetDocumentStream and never through Execute.
            // GetSanitizedDocumentStream, just below, does use Execute with the same documentId,
            // so the two reads of one document take different routes.
            returnValue = CustomGetDocumentStream(documentId);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetSanitizedDocumentStream on the DocumentService
        /// </summary>
        public System.IO.Stream GetSanitizedDocumentStream (int documentId)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.GetSanitizedDocumentStreamResponse responseValue = this.Execute<WcfDocumentService.GetSanitizedDocumentStreamRequest, WcfDocumentService.GetSanitizedDocumentStreamResponse>(delegate(WcfDocumentService.GetSanitizedDocumentStreamRequest request)

        {
                // The document id is the only field set. Unlike the unsanitized read above, it
                // goes onto a WCF request, and the payload comes back through ConvertToStream.
                request.DocumentId = documentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetSanitizedDocumentStreamRequest request)
            {
                return service.GetSanitizedDocumentStream(request);
            });
            // The caller owns the returned stream, as with every Stream result converted here.
            // This method does not close it.
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPreviewDocumentStream on the DocumentService
        /// </summary>
        public DocumentPreview GetPreviewDocumentStream (int documentId)
        {
            DocumentPreview returnValue;

            // Despite Stream in its name, this method returns a DocumentPreview mapped by
            // DocumentPreviewConverter, not a System.IO.Stream. TypeConversion.ConvertToStream
            // plays no part in it.
            WcfDocumentService.GetPreviewDocumentStreamResponse responseValue = this.Execute<WcfDocumentService.GetPreviewDocumentStreamRequest, WcfDocumentService.GetPreviewDocumentStreamResponse>(delegate(WcfDocumentService.GetPreviewDocumentStreamRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPreviewDocumentStreamRequest request)
            {
                return service.GetPreviewDocumentStream(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentPreviewConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetUnsanitizedPreviewDocumentStream on the DocumentService
        /// </summary>
        public DocumentPreview GetUnsanitizedPreviewDocumentStream (int documentId)
        {
            DocumentPreview returnValue;

            // Same single-DocumentId request as GetPreviewDocumentStream. The two differ only in
            // the channel operation called, and both results go through DocumentPreviewConverter.
            WcfDocumentService.GetUnsanitizedPreviewDocumentStreamResponse responseValue = this.Execute<WcfDocumentService.GetUnsanitizedPreviewDocumentStreamRequest, WcfDocumentService.GetUnsanitizedPreviewDocumentStreamResponse>(delegate(WcfDocumentService.GetUnsanitizedPreviewDocumentStreamRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetUnsanitizedPreviewDocumentStreamRequest request)
            {
                return service.GetUnsanitizedPreviewDocumentStream(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentPreviewConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the CreateNewPhysicalMailMergeDocumentFromTemplate on the DocumentService
        /// </summary>
        public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate (int documentId, string uiCulture)
        {
            DocumentEntity returnValue;

            WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse responseValue = this.Execute<WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest, WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse>(delegate(WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request)
            {
                // Only a document id and a culture go out. The other CreateNewPhysical methods
                // also send contact, person, appointment, sale, selection and project ids.
                request.DocumentId = documentId;
                request.UiCulture = uiCulture;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request)
            {
                return service.CreateNewPhysicalMailMergeDocumentFromTemplate(request);
            });
            // The new document comes back as a DocumentEntity through the same converter that the
            // other creation and save methods use.
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the CreateNewPhysicalDocumentFromTemplateWithCustomTags on the DocumentService
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags (int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
        {
            DocumentEntity returnValue;

            WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse responseValue = this.Execute<WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest, WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse>(delegate(WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request)
            {
                // The seven record ids are copied field by field. An id the caller has no use for
                // is still sent, as whatever int was passed, for example 0.
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                // The caller's array references are placed on the request unchanged: no copy is
                // made, and customTags and customValues are not compared for length here, so a
                // mismatch reaches the service as is.
                request.CustomTags = customTags;
                request.CustomValues = customValues;
                request.UiCulture = uiCulture;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request)
            {
                return service.CreateNewPhysicalDocumentFromTemplateWithCustomTags(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the CreateNewPhysicalDocumentFromTemplateWithCustomTags2 on the DocumentService
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2 (int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture)
        {
            DocumentEntity returnValue;

            WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response responseValue = this.Execute<WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request, WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response>(delegate(WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request)
            {
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                // This StringDictionary is the ZenreTix.CRM.Services type chosen by the using
                // alias, not the System.Collections.Specialized class that is also imported.
                // CustomConverters.ToServices88 turns it into the tag field, in place of the two
                // parallel arrays the method without the 2 suffix sends.
                request.CustomTags = ZenreTix.Services88.Converters.CustomConverters.ToServices88(customTags);
                request.UiCulture = uiCulture;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request)
            {
                return service.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(request);
            });
            // Same converter and return type as the array-based variant, so callers can switch
            // between the two tag styles without changing how they use the result.
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SubstituteTemplateVariables on the DocumentService
        /// </summary>
        public string SubstituteTemplateVariables(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            string returnValue;

            WcfDocumentService.SubstituteTemplateVariablesResponse responseValue = this.Execute<WcfDocumentService.SubstituteTemplateVariablesRequest, WcfDocumentService.SubstituteTemplateVariablesResponse>(delegate(WcfDocumentService.SubstituteTemplateVariablesRequest request)
            {
                // source is the text to process and goes out as given, next to the record ids that
                // the service uses for substitution.
                request.Source = source;
                // GeneratorEncodingConverter maps the ZenreTix.Data value to its Services88
                // counterpart. All three string-returning SubstituteTemplateVariables variants do
                // this before sending.
                request.GeneratorEncoding = ZenreTix.Services88.Converters.GeneratorEncodingConverter.ToServices88(generatorEncoding);
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                // This group of methods calls the culture argument cultureName, while the
                // document-creation methods call it uiCulture. Both are plain strings passed
                // through without checks.
                request.CultureName = cultureName;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SubstituteTemplateVariablesRequest request)
            {
                return service.SubstituteTemplateVariables(request);
            });

            // The response is already a string, so no converter is needed. A null Response simply
            // comes back to the caller as null.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the SubstituteTemplateVariablesWithCustomTags on the DocumentService
        /// </summary>
        public string SubstituteTemplateVariablesWithCustomTags(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            string returnValue;

            WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse responseValue = this.Execute<WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest, WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse>(delegate(WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request)
            {
                request.Source = source;
                request.GeneratorEncoding = ZenreTix.Services88.Converters.GeneratorEncodingConverter.ToServices88(generatorEncoding);
                // In this signature tags and values come before the record ids, while in
                // CreateNewPhysicalDocumentFromTemplateWithCustomTags they come after them. The
                // request fields are set by name, so the order of these assignments has no effect.
                request.CustomTags = customTags;
                request.CustomValues = customValues;
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.CultureName = cultureName;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request)
            {
                return service.SubstituteTemplateVariablesWithCustomTags(request);
            });

            // Returned as the plain string from the response, exactly as in
            // SubstituteTemplateVariables.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the SubstituteTemplateVariablesWithCustomTags2 on the DocumentService
        /// </summary>
        public string SubstituteTemplateVariablesWithCustomTags2(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            string returnValue;

            WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response responseValue = this.Execute<WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request, WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response>(delegate(WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request)
            {
                request.Source = source;
                request.GeneratorEncoding = ZenreTix.Services88.Converters.GeneratorEncodingConverter.ToServices88(generatorEncoding);
                // The StringDictionary variant of the line-up above. A single converted field
                // replaces the CustomTags and CustomValues arrays, and the remaining fields are
                // the same.
                request.CustomTags = ZenreTix.Services88.Converters.CustomConverters.ToServices88(customTags);
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.CultureName = cultureName;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request)
            {
                return service.SubstituteTemplateVariablesWithCustomTags2(request);
            });

            // Same plain string result as the two other substitution variants; the way the tags
            // were sent does not change the return type.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the CreateTempFile on the DocumentService
        /// </summary>
        public string CreateTempFile (string filename, System.IO.Stream dataStream)
        {
            string returnValue;

            // The file name and the data stream are sent together.
            WcfDocumentService.CreateTempFileResponse responseValue = this.Execute<WcfDocumentService.CreateTempFileRequest, WcfDocumentService.CreateTempFileResponse>(delegate(WcfDocumentService.CreateTempFileRequest request)
            {
                // filename is sent as given. This method neither strips path parts nor rejects an
                // empty or null name.
                request.Filename = filename;
                // This message carries the stream itself.
                request.DataStream = dataStream;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateTempFileRequest request)
            {
                // Nothing here touches the stream's position or lifetime: it is not rewound before
                // the call or closed after it, so the caller still owns it.
                return service.CreateTempFile(request);
            });

            // The string the service sends back is returned unchanged, with no conversion.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the GetTempFile on the DocumentService
        /// </summary>
        public System.IO.Stream GetTempFile (string filename)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.GetTempFileResponse responseValue = this.Execute<WcfDocumentService.GetTempFileRequest, WcfDocumentService.GetTempFileResponse>(delegate(WcfDocumentService.GetTempFileRequest request)
            {
                // Only the name goes out. What an unknown name yields is decided by the service
                // and by how ConvertToStream handles the payload.
                request.Filename = filename;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetTempFileRequest request)
            {
                return service.GetTempFile(request);
            });
            // The payload becomes a Stream through TypeConversion, the same way as for the
            // template and document reads, and the caller closes it.
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the DeleteTempFile on the DocumentService
        /// </summary>
        public void DeleteTempFile (string filename)
        {
            // Like DeleteDocumentEntity, the response is discarded and nothing is returned, so the
            // caller gets no confirmation value.
            this.Execute<WcfDocumentService.DeleteTempFileRequest, WcfDocumentService.DeleteTempFileResponse>(delegate(WcfDocumentService.DeleteTempFileRequest request)
            {
                request.Filename = filename;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.DeleteTempFileRequest request)
            {
                return service.DeleteTempFile(request);
            });
        }


        /// <summary>
        /// Calls the SetTemplateStream on the DocumentService
        /// </summary>
        public void SetTemplateStream (string filename, bool personal, System.IO.Stream stream)
        {
            // The template upload carries the stream itself, just like CreateTempFile.
            this.Execute<WcfDocumentService.SetTemplateStreamRequest, WcfDocumentService.SetTemplateStreamResponse>(delegate(WcfDocumentService.SetTemplateStreamRequest request)
            {
                request.Filename = filename;
                // personal is copied as a plain bool, and the filename is neither checked nor
                // altered here.
                request.Personal = personal;
                // The stream is sent as given.
                request.Stream = stream;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SetTemplateStreamRequest request)
            {
                // The response is dropped, as in DeleteTempFile, so the caller gets no value back
                // from a template upload.
                return service.SetTemplateStream(request);
            });
        }


        /// <summary>
        /// Calls the CreateNewPhysicalDocumentFromTemplate on the DocumentService
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplate (int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            DocumentEntity returnValue;

            // The base member of the CreateNewPhysical group: the same seven record ids and
            // uiCulture as the WithCustomTags variants, but no custom tag data at all.
            WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse responseValue = this.Execute<WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest, WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse>(delegate(WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request)
            {
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.UiCulture = uiCulture;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request)
            {
                return service.CreateNewPhysicalDocumentFromTemplate(request);
            });
            // Converted with DocumentEntityConverter, like every CreateNewPhysical method, so all
            // of them return the same local entity type.
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SubstituteMergeDocumentTemplateVariables on the DocumentService
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse responseValue = this.Execute<WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest, WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse>(delegate(WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request)
            {
                request.DocumentId = documentId;
                // associateId is used only in this method and its 2 variant. The Ex variants send
                // the full set of record ids instead.
                request.AssociateId = associateId;
                request.CustomTags = customTags;
                request.CustomValues = customValues;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request)
            {
                return service.SubstituteMergeDocumentTemplateVariables(request);
            });
            // The substitution methods that return string give back text, while the merge variants
            // return a Stream built by ConvertToStream, which the caller must close.
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SubstituteMergeDocumentTemplateVariables2 on the DocumentService
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response responseValue = this.Execute<WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request, WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response>(delegate(WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request)
            {
                request.DocumentId = documentId;
                request.AssociateId = associateId;
                // Same conversion of the aliased StringDictionary as in the other 2 methods, in
                // place of two separate arrays.
                request.CustomTags = ZenreTix.Services88.Converters.CustomConverters.ToServices88(customTags);
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request)
            {
                return service.SubstituteMergeDocumentTemplateVariables2(request);
            });
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SubstituteTemplateVariablesEx on the DocumentService
        /// </summary>
        public string SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters)
        {
            string returnValue;

            WcfDocumentService.SubstituteTemplateVariablesExResponse responseValue = this.Execute<WcfDocumentService.SubstituteTemplateVariablesExRequest, WcfDocumentService.SubstituteTemplateVariablesExResponse>(delegate(WcfDocumentService.SubstituteTemplateVariablesExRequest request)
            {
                // The whole parameter object is mapped in one call, so every input to this
                // substitution travels inside Parameters and not as separate request fields.
                request.Parameters = ZenreTix.Services88.Converters.TemplateVariablesParametersConverter.ToServices88(parameters);
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SubstituteTemplateVariablesExRequest request)
            {
                return service.SubstituteTemplateVariablesEx(request);
            });

            // Plain string result, returned as sent by the service.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the VerifyGetDocumentStream on the DocumentService
        /// </summary>
        public void VerifyGetDocumentStream(int documentId)
        {
            // Only the documentId goes out, and the response is discarded, so a successful call
            // returns nothing to the caller.
            this.Execute<WcfDocumentService.VerifyGetDocumentStreamRequest, WcfDocumentService.VerifyGetDocumentStreamResponse>(delegate(WcfDocumentService.VerifyGetDocumentStreamRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.VerifyGetDocumentStreamRequest request)
            {
                return service.VerifyGetDocumentStream(request);
            });
        }


        /// <summary>
        /// Calls the SubstituteMergeDocumentTemplateVariablesEx on the DocumentService
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse responseValue = this.Execute<WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest, WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse>(delegate(WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request)
            {
                // mergeDocumentId and documentId are two separate int fields, and passing one in
                // place of the other is not detected here. The ids follow the order contact,
                // person, project, selection, appointment, document, sale, which differs from the
                // CreateNewPhysical order contact, person, appointment, document, sale, selection,
                // project, and a mix-up compiles without error.
                request.MergeDocumentId = mergeDocumentId;
                request.ContactId = contactId;
                request.PersonId = personId;
                request.ProjectId = projectId;
                request.SelectionId = selectionId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.CustomTags = customTags;
                request.CustomValues = customValues;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request)
            {
                return service.SubstituteMergeDocumentTemplateVariablesEx(request);
            });
            // Stream result, like the other merge variants. Ownership passes to the caller.
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SubstituteMergeDocumentTemplateVariablesEx2 on the DocumentService
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags)
        {
            System.IO.Stream returnValue;

            WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response responseValue = this.Execute<WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request, WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response>(delegate(WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request)
            {
                request.MergeDocumentId = mergeDocumentId;
                request.ContactId = contactId;
                request.PersonId = personId;
                request.ProjectId = projectId;
                request.SelectionId = selectionId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                // StringDictionary counterpart of the Ex method, with the same record-id order and
                // the tags converted by CustomConverters.
                request.CustomTags = ZenreTix.Services88.Converters.CustomConverters.ToServices88(customTags);
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request)
            {
                return service.SubstituteMergeDocumentTemplateVariablesEx2(request);
            });
            returnValue = TypeConversion.ConvertToStream(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentUrl on the DocumentService
        /// </summary>
        public string GetDocumentUrl (int documentId, string versionId, bool writeableUrl)
        {
            string returnValue;

            WcfDocumentService.GetDocumentUrlResponse responseValue = this.Execute<WcfDocumentService.GetDocumentUrlRequest, WcfDocumentService.GetDocumentUrlResponse>(delegate(WcfDocumentService.GetDocumentUrlRequest request)
            {
                request.DocumentId = documentId;
                // versionId is a string, not an int. A null or empty value is passed through
                // unchanged.
                request.VersionId = versionId;
                // writeableUrl is a plain bool sent as given, and this method does nothing else
                // with it.
                request.WriteableUrl = writeableUrl;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetDocumentUrlRequest request)
            {
                return service.GetDocumentUrl(request);
            });

            // The URL string comes back unchanged from the response.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the DeletePhysicalDocument on the DocumentService
        /// </summary>
        public ReturnInfo DeletePhysicalDocument (int documentId, string[] allowedReturnType)
        {
            ReturnInfo returnValue;

            WcfDocumentService.DeletePhysicalDocumentResponse responseValue = this.Execute<WcfDocumentService.DeletePhysicalDocumentRequest, WcfDocumentService.DeletePhysicalDocumentResponse>(delegate(WcfDocumentService.DeletePhysicalDocumentRequest request)
            {
                request.DocumentId = documentId;
                // Here the parameter and the request field are AllowedReturnType, singular, while
                // the checkout methods use AllowedReturnTypes. Both carry a string array passed
                // through without checks.
                request.AllowedReturnType = allowedReturnType;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.DeletePhysicalDocumentRequest request)
            {
                return service.DeletePhysicalDocument(request);
            });
            // ReturnInfoConverter maps the result. DeletePhysicalDocument, CheckoutDocument,
            // CheckinDocument, UndoCheckoutDocument and ExecuteDocumentCommand all return
            // ReturnInfo this way.
            returnValue = ZenreTix.Services88.Converters.ReturnInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the RenameDocument on the DocumentService
        /// </summary>
        public string RenameDocument (int documentId, string newFilename)
        {
            string returnValue;

            WcfDocumentService.RenameDocumentResponse responseValue = this.Execute<WcfDocumentService.RenameDocumentRequest, WcfDocumentService.RenameDocumentResponse>(delegate(WcfDocumentService.RenameDocumentRequest request)
            {
                request.DocumentId = documentId;
                request.NewFilename = newFilename;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.RenameDocumentRequest request)
            {
                return service.RenameDocument(request);
            });

            // The service's string is returned without any fallback to newFilename, and this
            // method does not compare the two.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the GetCheckoutState on the DocumentService
        /// </summary>
        public ZenreTix.CRM.Documents.CheckoutInfo GetCheckoutState (int documentId)
        {
            ZenreTix.CRM.Documents.CheckoutInfo returnValue;

            WcfDocumentService.GetCheckoutStateResponse responseValue = this.Execute<WcfDocumentService.GetCheckoutStateRequest, WcfDocumentService.GetCheckoutStateResponse>(delegate(WcfDocumentService.GetCheckoutStateRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetCheckoutStateRequest request)
            {
                return service.GetCheckoutState(request);
            });
            // CheckoutInfo is written in full as ZenreTix.CRM.Documents.CheckoutInfo, and so are
            // VersionInfo, CommandInfo and TemplateInfo, because no using directive imports that
            // namespace.
            returnValue = ZenreTix.Services88.Converters.CheckoutInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the CheckoutDocument on the DocumentService
        /// </summary>
        public ReturnInfo CheckoutDocument (int documentId, string[] allowedReturnTypes)
        {
            ReturnInfo returnValue;

            WcfDocumentService.CheckoutDocumentResponse responseValue = this.Execute<WcfDocumentService.CheckoutDocumentRequest, WcfDocumentService.CheckoutDocumentResponse>(delegate(WcfDocumentService.CheckoutDocumentRequest request)
            {
                request.DocumentId = documentId;
                // The caller's array of allowed return types goes out unchanged. The same field
                // name is used by CheckinDocument, UndoCheckoutDocument, GetDocumentCommands and
                // ExecuteDocumentCommand.
                request.AllowedReturnTypes = allowedReturnTypes;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CheckoutDocumentRequest request)
            {
                return service.CheckoutDocument(request);
            });
            returnValue = ZenreTix.Services88.Converters.ReturnInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the CheckinDocument on the DocumentService
        /// </summary>
        public ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            ReturnInfo returnValue;

            WcfDocumentService.CheckinDocumentResponse responseValue = this.Execute<WcfDocumentService.CheckinDocumentRequest, WcfDocumentService.CheckinDocumentResponse>(delegate(WcfDocumentService.CheckinDocumentRequest request)
            {
                request.DocumentId = documentId;
                request.AllowedReturnTypes = allowedReturnTypes;
                // versionDescription and versionExtraFields go with the checkin as given, so an
                // empty description or a null array reaches the service as is.
                request.VersionDescription = versionDescription;
                request.VersionExtraFields = versionExtraFields;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CheckinDocumentRequest request)
            {
                return service.CheckinDocument(request);
            });
            returnValue = ZenreTix.Services88.Converters.ReturnInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the UndoCheckoutDocument on the DocumentService
        /// </summary>
        public ReturnInfo UndoCheckoutDocument (int documentId, string[] allowedReturnTypes)
        {
            ReturnInfo returnValue;

            WcfDocumentService.UndoCheckoutDocumentResponse responseValue = this.Execute<WcfDocumentService.UndoCheckoutDocumentRequest, WcfDocumentService.UndoCheckoutDocumentResponse>(delegate(WcfDocumentService.UndoCheckoutDocumentRequest request)
            {
                request.DocumentId = documentId;
                // Same two inputs as CheckoutDocument, so a caller can reverse a checkout with the
                // same id and return-type array it used to start one.
                request.AllowedReturnTypes = allowedReturnTypes;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.UndoCheckoutDocumentRequest request)
            {
                return service.UndoCheckoutDocument(request);
            });
            returnValue = ZenreTix.Services88.Converters.ReturnInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetVersionList on the DocumentService
        /// </summary>
        public ZenreTix.CRM.Documents.VersionInfo[] GetVersionList (int documentId)
        {
            ZenreTix.CRM.Documents.VersionInfo[] returnValue;

            WcfDocumentService.GetVersionListResponse responseValue = this.Execute<WcfDocumentService.GetVersionListRequest, WcfDocumentService.GetVersionListResponse>(delegate(WcfDocumentService.GetVersionListRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetVersionListRequest request)
            {
                return service.GetVersionList(request);
            });
            // VersionInfoConverter maps the whole array in one call, and the result is returned as
            // is. How an empty or missing list comes back is decided by that converter.
            returnValue = ZenreTix.Services88.Converters.VersionInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPluginList on the DocumentService
        /// </summary>
        public StringDictionary GetPluginList ()
        {
            StringDictionary returnValue;

            WcfDocumentService.GetPluginListResponse responseValue = this.Execute<WcfDocumentService.GetPluginListRequest, WcfDocumentService.GetPluginListResponse>(delegate(WcfDocumentService.GetPluginListRequest request)
            {
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPluginListRequest request)
            {
                return service.GetPluginList(request);
            });
            // CustomConverters.FromServices88 works in the opposite direction to the ToServices88
            // calls used for custom tags and yields the aliased StringDictionary.
            // GetPluginCapabilities, GetDocumentProperties and ValidateDocumentEntity use it too.
            returnValue = ZenreTix.Services88.Converters.CustomConverters.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPluginCapabilities on the DocumentService
        /// </summary>
        public StringDictionary GetPluginCapabilities (int pluginId)
        {
            StringDictionary returnValue;

            WcfDocumentService.GetPluginCapabilitiesResponse responseValue = this.Execute<WcfDocumentService.GetPluginCapabilitiesRequest, WcfDocumentService.GetPluginCapabilitiesResponse>(delegate(WcfDocumentService.GetPluginCapabilitiesRequest request)
            {
                // pluginId is the only input. It is an int here, the same type
                // SaveDocumentTemplateStream uses for its pluginId.
                request.PluginId = pluginId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPluginCapabilitiesRequest request)
            {
                return service.GetPluginCapabilities(request);
            });
            returnValue = ZenreTix.Services88.Converters.CustomConverters.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentProperties on the DocumentService
        /// </summary>
        public StringDictionary GetDocumentProperties (int documentId, string[] requestedProperties)
        {
            StringDictionary returnValue;

            WcfDocumentService.GetDocumentPropertiesResponse responseValue = this.Execute<WcfDocumentService.GetDocumentPropertiesRequest, WcfDocumentService.GetDocumentPropertiesResponse>(delegate(WcfDocumentService.GetDocumentPropertiesRequest request)
            {
                request.DocumentId = documentId;
                // requestedProperties is the caller's array, sent unchanged, so a null or empty
                // array goes out as is.
                request.RequestedProperties = requestedProperties;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetDocumentPropertiesRequest request)
            {
                return service.GetDocumentProperties(request);
            });
            returnValue = ZenreTix.Services88.Converters.CustomConverters.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentCommands on the DocumentService
        /// </summary>
        public ZenreTix.CRM.Documents.CommandInfo[] GetDocumentCommands (int documentId, string[] allowedReturnTypes)
        {
            ZenreTix.CRM.Documents.CommandInfo[] returnValue;

            WcfDocumentService.GetDocumentCommandsResponse responseValue = this.Execute<WcfDocumentService.GetDocumentCommandsRequest, WcfDocumentService.GetDocumentCommandsResponse>(delegate(WcfDocumentService.GetDocumentCommandsRequest request)
            {
                request.DocumentId = documentId;
                request.AllowedReturnTypes = allowedReturnTypes;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetDocumentCommandsRequest request)
            {
                return service.GetDocumentCommands(request);
            });
            // CommandInfoConverter maps the array of commands. ExecuteDocumentCommand below takes
            // a command string and not a CommandInfo, so callers pass on the string they need.
            returnValue = ZenreTix.Services88.Converters.CommandInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the ExecuteDocumentCommand on the DocumentService
        /// </summary>
        public ReturnInfo ExecuteDocumentCommand (int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
        {
            ReturnInfo returnValue;

            WcfDocumentService.ExecuteDocumentCommandResponse responseValue = this.Execute<WcfDocumentService.ExecuteDocumentCommandRequest, WcfDocumentService.ExecuteDocumentCommandResponse>(delegate(WcfDocumentService.ExecuteDocumentCommandRequest request)
            {
                request.DocumentId = documentId;
                request.VersionId = versionId;
                request.AllowedReturnTypes = allowedReturnTypes;
                // command and additionalData are sent as given, together with versionId and the
                // allowed return types. This method does not check them against anything from
                // GetDocumentCommands.
                request.Command = command;
                request.AdditionalData = additionalData;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.ExecuteDocumentCommandRequest request)
            {
                return service.ExecuteDocumentCommand(request);
            });
            returnValue = ZenreTix.Services88.Converters.ReturnInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the CreateDefaultDocumentEntityFromSuggestion on the DocumentService
        /// </summary>
        public DocumentEntity CreateDefaultDocumentEntityFromSuggestion (int suggestedDocumentId)
        {
            DocumentEntity returnValue;

            WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse responseValue = this.Execute<WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest, WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse>(delegate(WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request)
            {
                // The id of a suggested document goes out, and an ordinary DocumentEntity comes
                // back through the usual entity converter.
                request.SuggestedDocumentId = suggestedDocumentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request)
            {
                return service.CreateDefaultDocumentEntityFromSuggestion(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SaveDocumentTemplateStream on the DocumentService
        /// </summary>
        public ZenreTix.CRM.Documents.TemplateInfo SaveDocumentTemplateStream (int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
        {
            ZenreTix.CRM.Documents.TemplateInfo returnValue;

            WcfDocumentService.SaveDocumentTemplateStreamResponse responseValue = this.Execute<WcfDocumentService.SaveDocumentTemplateStreamRequest, WcfDocumentService.SaveDocumentTemplateStreamResponse>(delegate(WcfDocumentService.SaveDocumentTemplateStreamRequest request)
            {
                request.DocumentTemplateId = documentTemplateId;
                // ConvertToBase64String makes the content stream into text before the request is
                // sent, and the stream is not closed here. Base64 turns every 3 bytes into 4
                // characters, so a 3,000,000-byte template becomes a 4,000,000-character string.
                request.Content = TypeConversion.ConvertToBase64String(content);
                request.LanguageCode = languageCode;
                request.PluginId = pluginId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SaveDocumentTemplateStreamRequest request)
            {
                return service.SaveDocumentTemplateStream(request);
            });
            // TemplateInfoConverter maps the reply into ZenreTix.CRM.Documents.TemplateInfo, the
            // one place that type appears in this class.
            returnValue = ZenreTix.Services88.Converters.TemplateInfoConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SetDocumentStreamFromId on the DocumentService
        /// </summary>
        public DocumentEntity SetDocumentStreamFromId (int documentId, System.IO.Stream stream)
        {
            DocumentEntity returnValue;

            WcfDocumentService.SetDocumentStreamFromIdResponse responseValue = this.Execute<WcfDocumentService.SetDocumentStreamFromIdRequest, WcfDocumentService.SetDocumentStreamFromIdResponse>(delegate(WcfDocumentService.SetDocumentStreamFromIdRequest request)
            {
                request.DocumentId = documentId;
                // This request takes the stream as Base64 text, as in SaveDocumentTemplateStream,
                // while CreateTempFile and SetTemplateStream put the Stream object itself on their
                // requests. It also differs from SetDocumentStream, which takes an entity and goes
                // through DocumentEntityProxyCustom.
                request.Stream = TypeConversion.ConvertToBase64String(stream);
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SetDocumentStreamFromIdRequest request)
            {
                return service.SetDocumentStreamFromId(request);
            });
            // The updated entity comes back through DocumentEntityConverter, the same way as for
            // SaveDocumentEntity.
            returnValue = ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the SavePrivacyReport on the DocumentService
        /// </summary>
        public int SavePrivacyReport (string htmlReport, string title, int personId)
        {
            int returnValue;

            WcfDocumentService.SavePrivacyReportResponse responseValue = this.Execute<WcfDocumentService.SavePrivacyReportRequest, WcfDocumentService.SavePrivacyReportResponse>(delegate(WcfDocumentService.SavePrivacyReportRequest request)
            {
                // The HTML report, its title and the person id are sent as given. The HTML is not
                // checked or encoded here.
                request.HtmlReport = htmlReport;
                request.Title = title;
                request.PersonId = personId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.SavePrivacyReportRequest request)
            {
                return service.SavePrivacyReport(request);
            });

            // The int result is taken directly from the response with no conversion.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the ValidateDocumentEntity on the DocumentService
        /// </summary>
        public StringDictionary ValidateDocumentEntity (DocumentEntity documentEntity)
        {
            StringDictionary returnValue;

            WcfDocumentService.ValidateDocumentEntityResponse responseValue = this.Execute<WcfDocumentService.ValidateDocumentEntityRequest, WcfDocumentService.ValidateDocumentEntityResponse>(delegate(WcfDocumentService.ValidateDocumentEntityRequest request)
            {
                // The entity is mapped to Services88 form, as for a save, but the result is a
                // StringDictionary and not an entity.
                request.DocumentEntity = ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(documentEntity);
            },
            delegate(IWcfDocumentService service, WcfDocumentService.ValidateDocumentEntityRequest request)
            {
                return service.ValidateDocumentEntity(request);
            });
            // The result is a StringDictionary built by CustomConverters. Its keys and values are
            // whatever the service returns.
            returnValue = ZenreTix.Services88.Converters.CustomConverters.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentLength on the DocumentService
        /// </summary>
        public long GetDocumentLength (int documentId, string versionId)
        {
            long returnValue;

            WcfDocumentService.GetDocumentLengthResponse responseValue = this.Execute<WcfDocumentService.GetDocumentLengthRequest, WcfDocumentService.GetDocumentLengthResponse>(delegate(WcfDocumentService.GetDocumentLengthRequest request)
            {
                request.DocumentId = documentId;
                // Together with GetDocumentUrl, this is the only other method here that sends a
                // string versionId, again passed through unchanged.
                request.VersionId = versionId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetDocumentLengthRequest request)
            {
                return service.GetDocumentLength(request);
            });

            // A long comes straight from the response, so a length above int's maximum of
            // 2,147,483,647 bytes is kept intact by this code.
            returnValue = responseValue.Response;

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentList on the DocumentService
        /// </summary>
        public Document[] GetDocumentList(int[] documentIds)
        {
            Document[] returnValue;

            WcfDocumentService.GetDocumentListResponse responseValue = this.Execute<WcfDocumentService.GetDocumentListRequest, WcfDocumentService.GetDocumentListResponse>(delegate(WcfDocumentService.GetDocumentListRequest request)
            {
                // The caller's id array goes out unchanged. Duplicates and order are not handled
                // here, so the returned array for such input is whatever the service sends.
                request.DocumentIds = documentIds;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetDocumentListRequest request)
            {
                return service.GetDocumentList(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetAppointmentDocuments on the DocumentService
        /// </summary>
        public Document[] GetAppointmentDocuments(int appointmentId)
        {
            Document[] returnValue;

            WcfDocumentService.GetAppointmentDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetAppointmentDocumentsRequest, WcfDocumentService.GetAppointmentDocumentsResponse>(delegate(WcfDocumentService.GetAppointmentDocumentsRequest request)
            {
                // The appointment id is the only input. The array result goes through the same
                // DocumentConverter as GetDocumentList.
                request.AppointmentId = appointmentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetAppointmentDocumentsRequest request)
            {
                return service.GetAppointmentDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetSaleDocuments on the DocumentService
        /// </summary>
        public Document[] GetSaleDocuments(int saleId)
        {
            Document[] returnValue;

            WcfDocumentService.GetSaleDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetSaleDocumentsRequest, WcfDocumentService.GetSaleDocumentsResponse>(delegate(WcfDocumentService.GetSaleDocumentsRequest request)
            {
                // The sale id is the only input, with the same single-field shape as
                // GetAppointmentDocuments.
                request.SaleId = saleId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetSaleDocumentsRequest request)
            {
                return service.GetSaleDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPersonDocuments on the DocumentService
        /// </summary>
        public Document[] GetPersonDocuments(int personId)
        {
            Document[] returnValue;

            WcfDocumentService.GetPersonDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetPersonDocumentsRequest, WcfDocumentService.GetPersonDocumentsResponse>(delegate(WcfDocumentService.GetPersonDocumentsRequest request)
            {
                // The person id is the only input. The dated and template-filtered person variants
                // further down add more fields.
                request.PersonId = personId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPersonDocumentsRequest request)
            {
                return service.GetPersonDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPublishedDocument on the DocumentService
        /// </summary>
        public Document GetPublishedDocument(int documentId)
        {
            Document returnValue;

            WcfDocumentService.GetPublishedDocumentResponse responseValue = this.Execute<WcfDocumentService.GetPublishedDocumentRequest, WcfDocumentService.GetPublishedDocumentResponse>(delegate(WcfDocumentService.GetPublishedDocumentRequest request)
            {
                // Single-id read of a published document. It returns one Document, while
                // GetPublishedDocuments below takes and returns arrays.
                request.DocumentId = documentId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPublishedDocumentRequest request)
            {
                return service.GetPublishedDocument(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPublishedDocuments on the DocumentService
        /// </summary>
        public Document[] GetPublishedDocuments(int[] documentIds)
        {
            Document[] returnValue;

            WcfDocumentService.GetPublishedDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetPublishedDocumentsRequest, WcfDocumentService.GetPublishedDocumentsResponse>(delegate(WcfDocumentService.GetPublishedDocumentsRequest request)
            {
                // Array counterpart of GetPublishedDocument, with the ids passed exactly as given.
                request.DocumentIds = documentIds;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPublishedDocumentsRequest request)
            {
                return service.GetPublishedDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetMyPublishedDocuments on the DocumentService
        /// </summary>
        public Document[] GetMyPublishedDocuments()
        {
            Document[] returnValue;

            // The fill delegate is empty, so no person id travels with this request, unlike
            // GetPublishedPersonDocumentsByDate.
            WcfDocumentService.GetMyPublishedDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetMyPublishedDocumentsRequest, WcfDocumentService.GetMyPublishedDocumentsResponse>(delegate(WcfDocumentService.GetMyPublishedDocumentsRequest request)
            {
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetMyPublishedDocumentsRequest request)
            {
                return service.GetMyPublishedDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPublishedDocumentsByDate on the DocumentService
        /// </summary>
        public Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            Document[] returnValue;

            WcfDocumentService.GetPublishedDocumentsByDateResponse responseValue = this.Execute<WcfDocumentService.GetPublishedDocumentsByDateRequest, WcfDocumentService.GetPublishedDocumentsByDateResponse>(delegate(WcfDocumentService.GetPublishedDocumentsByDateRequest request)
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                // startTime and endTime are sent unchanged. There is no check that startTime comes
                // first, and their DateTime Kind is not altered.
                request.StartTime = startTime;
                request.EndTime = endTime;
                // count is passed through with no cap and no default here, so 0 or a negative
                // number reaches the service as is.
                request.Count = count;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPublishedDocumentsByDateRequest request)
            {
                return service.GetPublishedDocumentsByDate(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetContactDocumentsByTemplateTypes on the DocumentService
        /// </summary>
        public Document[] GetContactDocumentsByTemplateTypes(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            Document[] returnValue;

            WcfDocumentService.GetContactDocumentsByTemplateTypesResponse responseValue = this.Execute<WcfDocumentService.GetContactDocumentsByTemplateTypesRequest, WcfDocumentService.GetContactDocumentsByTemplateTypesResponse>(delegate(WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request)
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // DocumentTemplateIds is an array here. The Type variant below, in the singular,
                // sends one DocumentTemplateId instead.
                request.DocumentTemplateIds = documentTemplateIds;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request)
            {
                return service.GetContactDocumentsByTemplateTypes(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetContactDocumentsByTemplateType on the DocumentService
        /// </summary>
        public Document[] GetContactDocumentsByTemplateType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            Document[] returnValue;

            WcfDocumentService.GetContactDocumentsByTemplateTypeResponse responseValue = this.Execute<WcfDocumentService.GetContactDocumentsByTemplateTypeRequest, WcfDocumentService.GetContactDocumentsByTemplateTypeResponse>(delegate(WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request)
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // One template id instead of an array; the contact, date and count fields are
                // otherwise the same as in the Types variant.
                request.DocumentTemplateId = documentTemplateId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request)
            {
                return service.GetContactDocumentsByTemplateType(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetContactDocumentsByTemplateHeading on the DocumentService
        /// </summary>
        public Document[] GetContactDocumentsByTemplateHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            Document[] returnValue;

            WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse responseValue = this.Execute<WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest, WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse>(delegate(WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request)
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // The documents are chosen by a template heading id instead of a template id; the
                // other fields match the contact template variants.
                request.TemplateHeadingId = templateHeadingId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request)
            {
                return service.GetContactDocumentsByTemplateHeading(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetContactDocuments on the DocumentService
        /// </summary>
        public Document[] GetContactDocuments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            Document[] returnValue;

            WcfDocumentService.GetContactDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetContactDocumentsRequest, WcfDocumentService.GetContactDocumentsResponse>(delegate(WcfDocumentService.GetContactDocumentsRequest request)
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                // The unfiltered contact read: only the contact, the two times and count. It is
                // the base of the three contact variants above.
                request.Count = count;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetContactDocumentsRequest request)
            {
                return service.GetContactDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPublishedPersonDocumentsByDate on the DocumentService
        /// </summary>
        public Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            Document[] returnValue;

            // Takes exactly the same five inputs as GetPublishedDocumentsByDate and fills the
            // request the same way. Only the channel operation differs.
            WcfDocumentService.GetPublishedPersonDocumentsByDateResponse responseValue = this.Execute<WcfDocumentService.GetPublishedPersonDocumentsByDateRequest, WcfDocumentService.GetPublishedPersonDocumentsByDateResponse>(delegate(WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request)
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request)
            {
                return service.GetPublishedPersonDocumentsByDate(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPublishedProjectDocuments on the DocumentService
        /// </summary>
        public Document[] GetPublishedProjectDocuments(int projectId)
        {
            Document[] returnValue;

            WcfDocumentService.GetPublishedProjectDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetPublishedProjectDocumentsRequest, WcfDocumentService.GetPublishedProjectDocumentsResponse>(delegate(WcfDocumentService.GetPublishedProjectDocumentsRequest request)
            {
                // The project id is the only input, with no dates or count, unlike
                // GetProjectDocuments below.
                request.ProjectId = projectId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPublishedProjectDocumentsRequest request)
            {
                return service.GetPublishedProjectDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetProjectMemberDocumentsByTemplateTypes on the DocumentService
        /// </summary>
        public Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            Document[] returnValue;

            WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse responseValue = this.Execute<WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest, WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse>(delegate(WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request)
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // The ProjectMember methods are keyed by personId but, unlike the Person methods,
                // have no includeProjectDocuments flag.
                request.DocumentTemplateIds = documentTemplateIds;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request)
            {
                return service.GetProjectMemberDocumentsByTemplateTypes(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetProjectMemberDocumentsByTemplateType on the DocumentService
        /// </summary>
        public Document[] GetProjectMemberDocumentsByTemplateType(int personId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            Document[] returnValue;

            WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse responseValue = this.Execute<WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest, WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse>(delegate(WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request)
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // Single-template form of the ProjectMember read, with the same field layout.
                request.DocumentTemplateId = documentTemplateId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request)
            {
                return service.GetProjectMemberDocumentsByTemplateType(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetProjectMemberDocumentsByTemplateHeading on the DocumentService
        /// </summary>
        public Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            Document[] returnValue;

            WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse responseValue = this.Execute<WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest, WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse>(delegate(WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request)
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // Heading-based form of the ProjectMember read.
                request.TemplateHeadingId = templateHeadingId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request)
            {
                return service.GetProjectMemberDocumentsByTemplateHeading(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetProjectMemberDocuments on the DocumentService
        /// </summary>
        public Document[] GetProjectMemberDocuments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            Document[] returnValue;

            WcfDocumentService.GetProjectMemberDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetProjectMemberDocumentsRequest, WcfDocumentService.GetProjectMemberDocumentsResponse>(delegate(WcfDocumentService.GetProjectMemberDocumentsRequest request)
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                // The unfiltered ProjectMember read, with person, the two times and count only.
                request.Count = count;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetProjectMemberDocumentsRequest request)
            {
                return service.GetProjectMemberDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetProjectDocumentsByTemplateTypes on the DocumentService
        /// </summary>
        public Document[] GetProjectDocumentsByTemplateTypes(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            Document[] returnValue;

            WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse responseValue = this.Execute<WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest, WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse>(delegate(WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request)
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // The project variants mirror the contact ones, with ProjectId taking the place of
                // ContactId.
                request.DocumentTemplateIds = documentTemplateIds;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request)
            {
                return service.GetProjectDocumentsByTemplateTypes(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetProjectDocumentsByTemplateType on the DocumentService
        /// </summary>
        public Document[] GetProjectDocumentsByTemplateType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            Document[] returnValue;

            WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse responseValue = this.Execute<WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest, WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse>(delegate(WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request)
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // Single-template project read.
                request.DocumentTemplateId = documentTemplateId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request)
            {
                return service.GetProjectDocumentsByTemplateType(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetProjectDocumentsByTemplateHeading on the DocumentService
        /// </summary>
        public Document[] GetProjectDocumentsByTemplateHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            Document[] returnValue;

            WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse responseValue = this.Execute<WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest, WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse>(delegate(WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request)
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // Heading-based project read.
                request.TemplateHeadingId = templateHeadingId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request)
            {
                return service.GetProjectDocumentsByTemplateHeading(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetProjectDocuments on the DocumentService
        /// </summary>
        public Document[] GetProjectDocuments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            Document[] returnValue;

            WcfDocumentService.GetProjectDocumentsResponse responseValue = this.Execute<WcfDocumentService.GetProjectDocumentsRequest, WcfDocumentService.GetProjectDocumentsResponse>(delegate(WcfDocumentService.GetProjectDocumentsRequest request)
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                // The unfiltered project read within a time range. GetPublishedProjectDocuments
                // above takes no times and no count.
                request.Count = count;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetProjectDocumentsRequest request)
            {
                return service.GetProjectDocuments(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPersonDocumentsByTemplateTypes on the DocumentService
        /// </summary>
        public Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            Document[] returnValue;

            WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse responseValue = this.Execute<WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest, WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse>(delegate(WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request)
            {
                request.PersonId = personId;
                // The Person variants are the only template-filtered reads that add
                // includeProjectDocuments. It is sent as a plain bool next to the person id.
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateIds = documentTemplateIds;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request)
            {
                return service.GetPersonDocumentsByTemplateTypes(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPersonDocumentsByTemplateType on the DocumentService
        /// </summary>
        public Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            Document[] returnValue;

            WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse responseValue = this.Execute<WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest, WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse>(delegate(WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request)
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // Single-template person read, with the same flag and time fields as the Types
                // variant.
                request.DocumentTemplateId = documentTemplateId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request)
            {
                return service.GetPersonDocumentsByTemplateType(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetPersonDocumentsByTemplateHeading on the DocumentService
        /// </summary>
        public Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            Document[] returnValue;

            WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse responseValue = this.Execute<WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest, WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse>(delegate(WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request)
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                // Heading-based person read.
                request.TemplateHeadingId = templateHeadingId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request)
            {
                return service.GetPersonDocumentsByTemplateHeading(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }

        /// <summary>
        /// Calls the GetPersonDocumentsByDate on the DocumentService
        /// </summary>
        public Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            Document[] returnValue;

            WcfDocumentService.GetPersonDocumentsByDateResponse responseValue = this.Execute<WcfDocumentService.GetPersonDocumentsByDateRequest, WcfDocumentService.GetPersonDocumentsByDateResponse>(delegate(WcfDocumentService.GetPersonDocumentsByDateRequest request)
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                // Same five inputs as GetPublishedPersonDocumentsByDate, but a different channel
                // operation, so the published and unpublished person reads are chosen by method.
                request.Count = count;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetPersonDocumentsByDateRequest request)
            {
                return service.GetPersonDocumentsByDate(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetDocumentsByTemplateHeading on the DocumentService
        /// </summary>
        public Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
        {
            Document[] returnValue;

            WcfDocumentService.GetDocumentsByTemplateHeadingResponse responseValue = this.Execute<WcfDocumentService.GetDocumentsByTemplateHeadingRequest, WcfDocumentService.GetDocumentsByTemplateHeadingResponse>(delegate(WcfDocumentService.GetDocumentsByTemplateHeadingRequest request)
            {
                // Only the heading id goes out, with no owner, time range or count, unlike the
                // contact, project and person heading variants.
                request.TemplateHeadingId = templateHeadingId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetDocumentsByTemplateHeadingRequest request)
            {
                return service.GetDocumentsByTemplateHeading(request);
            });
            returnValue = ZenreTix.Services88.Converters.DocumentConverter.FromServices88(responseValue.Response);

            return returnValue;
        }


        /// <summary>
        /// Calls the GetSuggestedDocumentEntity on the DocumentService
        /// </summary>
        public SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
        {
            SuggestedDocumentEntity returnValue;

            WcfDocumentService.GetSuggestedDocumentEntityResponse responseValue = this.Execute<WcfDocumentService.GetSuggestedDocumentEntityRequest, WcfDocumentService.GetSuggestedDocumentEntityResponse>(delegate(WcfDocumentService.GetSuggestedDocumentEntityRequest request)
            {
                request.SuggestedDocumentEntityId = suggestedDocumentEntityId;
            },
            delegate(IWcfDocumentService service, WcfDocumentService.GetSuggestedDocumentEntityRequest request)
            {
                return service.GetSuggestedDocumentEntity(request);
            });
            // Mapped with SuggestedDocumentEntityConverter, so a suggestion read by id has the
            // same local type as one created with defaults or saved.
            returnValue = ZenreTix.Services88.Converters.SuggestedDocumentEntityConverter.FromServices88(responseValue.Response);

            return returnValue;
        }
        #endregion
    }
}
