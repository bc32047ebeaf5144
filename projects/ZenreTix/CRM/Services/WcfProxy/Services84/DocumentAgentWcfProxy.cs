/*
 * Implements the document agent contract by calling a remote WCF document service, with one method
 * per operation. Almost every method hands Execute two delegates. The first copies the caller's
 * arguments onto a typed request object, converting CRM entities, string dictionaries, encodings
 * and streams into their wire forms. The second passes that request to the matching operation on
 * the service contract. The Response of the returned object is then converted back into the type
 * the interface promises, or dropped when the method returns void; the three stream methods
 * reached through the Custom helpers use a new DocumentEntityProxyCustom on each call instead of
 * Execute.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;
using ZenreTix.Data;
using DocumentAgentVersioned = ZenreTix.Services84.Wcf.WcfDocumentService;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Services.Util;
using System.Collections.Specialized;
using GeneratorEncoding = ZenreTix.Data.GeneratorEncoding;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	/// <summary>
	/// Tags the proxy with the agent interface it serves and the Services84 version, which ties
	/// this class to IDocumentAgent for that version. Every wire call below goes through Execute,
	/// which comes from the SoWcfClient base for IWcfDocumentService. The class declares no fields,
	/// so no method here keeps state that another method reads.
	/// </summary>
	[AgentRemote(typeof(IDocumentAgent), ServiceAgentVersion.Services84)]
	public class DocumentAgentWcfProxy : SoWcfClient<IWcfDocumentService>, IDocumentAgent
	{
		/// <summary>
		/// Reads an entity's content without any Execute round trip in this class: a new
		/// DocumentEntityProxyCustom is asked for the stream. GetDocumentStreamFromEntity just
		/// calls this method, so changing it changes both entry points.
		/// </summary>
		public System.IO.Stream CustomGetDocumentStreamFromEntity(DocumentEntity documentEntity)
		{
			// A fresh proxy is created on each call and dropped afterwards, so no proxy instance
			// is reused between reads.
			var docEntityProxy	= new DocumentEntityProxyCustom();
			return docEntityProxy.GetDocumentStreamFromEntity(documentEntity);
		}

		/// <summary>
		/// Same custom-proxy route as CustomGetDocumentStreamFromEntity, but keyed by document id.
		/// GetDocumentStream forwards to this method.
		/// </summary>
		public System.IO.Stream CustomGetDocumentStream(int documentId)
		{
			var docEntityProxy	= new DocumentEntityProxyCustom();
			return docEntityProxy.GetDocumentStream(documentId);
		}

		/// <summary>
		/// Writes content for an entity through a new custom proxy and returns the entity that
		/// proxy gives back. The overwriteExistingData flag is passed on unchanged.
		/// SetDocumentStream is the interface-facing wrapper around this method.
		/// </summary>
		public DocumentEntity CustomSetDocumentStream(DocumentEntity documentEntity, System.IO.Stream stream, bool overwriteExistingData)
		{
			var docEntityProxy	= new DocumentEntityProxyCustom();
			return docEntityProxy.SetDocumentStream(documentEntity, stream, overwriteExistingData);
		}


		/// <summary>
		/// Asks the service for a pre-filled new entity. The request delegate is empty because the
		/// operation takes no arguments. The wire entity in the reply is mapped back with
		/// DocumentEntityConverter.FromServices84.
		/// </summary>
		public DocumentEntity CreateDefaultDocumentEntity()
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.CreateDefaultDocumentEntityRequest,DocumentAgentVersioned.CreateDefaultDocumentEntityResponse>(request => 
			{
			}, (service, request) =>
			{
				return service.CreateDefaultDocumentEntity(request);
			}).Response);
		}

		/// <summary>
		/// Runs a round trip: the entity is converted to its wire form with ToServices84, saved
		/// remotely, and the service's reply is converted back. This method writes nothing onto the
		/// argument, so callers must use the returned entity to see any values the service set.
		/// </summary>
		public DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity)
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.SaveDocumentEntityRequest,DocumentAgentVersioned.SaveDocumentEntityResponse>(request => 
			{
				request.DocumentEntity = DocumentEntityConverter.ToServices84(documentEntity);
			}, (service, request) =>
			{
				return service.SaveDocumentEntity(request);
			}).Response);
		}

		/// <summary>
		/// The object Execute returns is discarded. The caller gets no value back, and only an
		/// exception thrown during the call can tell it something went wrong.
		/// </summary>
		public void DeleteDocumentEntity(int documentEntityId)
		{
			Execute<DocumentAgentVersioned.DeleteDocumentEntityRequest,DocumentAgentVersioned.DeleteDocumentEntityResponse>(request => 
			{
				request.DocumentEntityId = documentEntityId;
			}, (service, request) =>
			{
				return service.DeleteDocumentEntity(request);
			});
		}

		/// <summary>
		/// Counterpart of CreateDefaultDocumentEntity for suggested documents. It uses
		/// SuggestedDocumentEntityConverter on the reply instead of DocumentEntityConverter.
		/// </summary>
		public SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
		{
			return SuggestedDocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.CreateDefaultSuggestedDocumentEntityRequest,DocumentAgentVersioned.CreateDefaultSuggestedDocumentEntityResponse>(request => 
			{
			}, (service, request) =>
			{
				return service.CreateDefaultSuggestedDocumentEntity(request);
			}).Response);
		}

		/// <summary>
		/// Mirrors SaveDocumentEntity: the suggested entity is converted out, saved, and the reply
		/// is converted back into a new object that the caller should keep.
		/// </summary>
		public SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity)
		{
			return SuggestedDocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.SaveSuggestedDocumentEntityRequest,DocumentAgentVersioned.SaveSuggestedDocumentEntityResponse>(request => 
			{
				request.SuggestedDocumentEntity = SuggestedDocumentEntityConverter.ToServices84(suggestedDocumentEntity);
			}, (service, request) =>
			{
				return service.SaveSuggestedDocumentEntity(request);
			}).Response);
		}

		/// <summary>
		/// Fetches a default parameter object in CRM form. A caller can fill it and hand it to
		/// SubstituteTemplateVariablesEx, which converts it out again with the same
		/// TemplateVariablesParametersConverter.
		/// </summary>
		public TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
		{
			return TemplateVariablesParametersConverter.FromServices84(Execute<DocumentAgentVersioned.CreateDefaultTemplateVariablesParametersRequest,DocumentAgentVersioned.CreateDefaultTemplateVariablesParametersResponse>(request => 
			{
			}, (service, request) =>
			{
				return service.CreateDefaultTemplateVariablesParameters(request);
			}).Response);
		}

		/// <summary>
		/// Looks up one document by id and turns the wire reply into a CRM Document with
		/// DocumentConverter.FromServices84. The list queries further down use the same converter
		/// on array replies.
		/// </summary>
		public Document GetDocument(int documentId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetDocumentRequest,DocumentAgentVersioned.GetDocumentResponse>(request => 
			{
				request.DocumentId = documentId;
			}, (service, request) =>
			{
				return service.GetDocument(request);
			}).Response);
		}

		/// <summary>
		/// Looks up an entity by id and returns the converted reply. Unlike the stream methods, no
		/// content travels here, only the entity's fields.
		/// </summary>
		public DocumentEntity GetDocumentEntity(int documentEntityId)
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.GetDocumentEntityRequest,DocumentAgentVersioned.GetDocumentEntityResponse>(request => 
			{
				request.DocumentEntityId = documentEntityId;
			}, (service, request) =>
			{
				return service.GetDocumentEntity(request);
			}).Response);
		}

		/// <summary>
		/// This interface member is routed to the custom proxy path rather than to a service
		/// operation, so stream reads by entity never pass through Execute in this class.
		/// </summary>
		public System.IO.Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity)
		{
			return CustomGetDocumentStreamFromEntity(documentEntity);
		}

		/// <summary>
		/// Delegates to CustomSetDocumentStream with all three arguments unchanged. By contrast,
		/// SetDocumentStreamFromId sends its content through Execute.
		/// </summary>
		public DocumentEntity SetDocumentStream(DocumentEntity documentEntity, System.IO.Stream stream, bool overwriteExistingData)
		{
			return CustomSetDocumentStream(documentEntity, stream, overwriteExistingData);
		}


		/// <summary>
		/// Asks the service to produce content for the entity. The entity and the overwrite flag
		/// are placed on the request, and the reply value is turned into a Stream by
		/// TypeConversion.ConvertToStream, the same conversion every stream-returning Execute call
		/// here uses.
		/// </summary>
		public System.IO.Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData)
		{
			return TypeConversion.ConvertToStream(Execute<DocumentAgentVersioned.CreateDocumentStreamRequest,DocumentAgentVersioned.CreateDocumentStreamResponse>(request => 
			{
				request.DocumentEntity = DocumentEntityConverter.ToServices84(documentEntity);
				request.OverwriteExistingData = overwriteExistingData;
			}, (service, request) =>
			{
				return service.CreateDocumentStream(request);
			}).Response);
		}

		/// <summary>
		/// Fetches a template by name. The allowPersonal and uiCulture arguments go to the service
		/// unchanged, and the reply becomes a Stream through ConvertToStream.
		/// </summary>
		public System.IO.Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
		{
			return TypeConversion.ConvertToStream(Execute<DocumentAgentVersioned.GetTemplateStreamRequest,DocumentAgentVersioned.GetTemplateStreamResponse>(request => 
			{
				request.TemplateName = templateName;
				request.AllowPersonal = allowPersonal;
				request.UiCulture = uiCulture;
			}, (service, request) =>
			{
				return service.GetTemplateStream(request);
			}).Response);
		}

		/// <summary>
		/// Same as GetTemplateStream but keyed by template id, with no allowPersonal choice. Only
		/// the id and culture travel.
		/// </summary>
		public System.IO.Stream GetTemplateStreamFromId(int templateId, string uiCulture)
		{
			return TypeConversion.ConvertToStream(Execute<DocumentAgentVersioned.GetTemplateStreamFromIdRequest,DocumentAgentVersioned.GetTemplateStreamFromIdResponse>(request => 
			{
				request.TemplateId = templateId;
				request.UiCulture = uiCulture;
			}, (service, request) =>
			{
				return service.GetTemplateStreamFromId(request);
			}).Response);
		}

		/// <summary>
		/// Forwards to CustomGetDocumentStream, so reading content by id takes the custom proxy
		/// path, not Execute.
		/// </summary>
		public System.IO.Stream GetDocumentStream(int documentId)
		{
			return CustomGetDocumentStream(documentId);
		}

		/// <summary>
		/// Creates a mail-merge document from the given document id. The culture string is
		/// forwarded as given, and the reply entity is converted with DocumentEntityConverter.
		/// </summary>
		public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.CreateNewPhysicalMailMergeDocumentFromTemplateRequest,DocumentAgentVersioned.CreateNewPhysicalMailMergeDocumentFromTemplateResponse>(request => 
			{
				request.DocumentId = documentId;
				request.UiCulture = uiCulture;
			}, (service, request) =>
			{
				return service.CreateNewPhysicalMailMergeDocumentFromTemplate(request);
			}).Response);
		}

		/// <summary>
		/// Creates a document from a template for the given contact, person, appointment, document,
		/// sale, selection and project ids. The custom tags and values are two separate arrays,
		/// forwarded exactly as given; this method neither pairs them nor compares their lengths.
		/// </summary>
		public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest,DocumentAgentVersioned.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse>(request => 
			{
				request.ContactId = contactId;
				request.PersonId = personId;
				request.AppointmentId = appointmentId;
				request.DocumentId = documentId;
				request.SaleId = saleId;
				request.SelectionId = selectionId;
				request.ProjectId = projectId;
				request.CustomTags = customTags;
				request.CustomValues = customValues;
				request.UiCulture = uiCulture;
			}, (service, request) =>
			{
				return service.CreateNewPhysicalDocumentFromTemplateWithCustomTags(request);
			}).Response);
		}

		/// <summary>
		/// Same operation, but the tags arrive as a StringDictionary. CustomConverters.ToServices84
		/// turns the dictionary into its wire form before the call, and the reply goes through the
		/// same entity conversion as the array overload.
		/// </summary>
		public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture)
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request,DocumentAgentVersioned.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response>(request => 
			{
				request.ContactId = contactId;
				request.PersonId = personId;
				request.AppointmentId = appointmentId;
				request.DocumentId = documentId;
				request.SaleId = saleId;
				request.SelectionId = selectionId;
				request.ProjectId = projectId;
				// The dictionary is the only argument reshaped on this request; every id and the
				// culture are copied as plain values.
				request.CustomTags = ZenreTix.Services84.Converters.CustomConverters.ToServices84(customTags);
				request.UiCulture = uiCulture;
			}, (service, request) =>
			{
				return service.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(request);
			}).Response);
		}

		/// <summary>
		/// Runs variable substitution on a source string and returns the service's string without
		/// any conversion. Only generatorEncoding is translated, by GeneratorEncodingConverter.
		/// This operation carries the culture as CultureName, while the document-creation
		/// operations call it UiCulture.
		/// </summary>
		public string SubstituteTemplateVariables(string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
		{
			return Execute<DocumentAgentVersioned.SubstituteTemplateVariablesRequest,DocumentAgentVersioned.SubstituteTemplateVariablesResponse>(request => 
			{
				request.Source = source;
				request.GeneratorEncoding = GeneratorEncodingConverter.ToServices84(generatorEncoding);
				request.ContactId = contactId;
				request.PersonId = personId;
				request.AppointmentId = appointmentId;
				request.DocumentId = documentId;
				request.SaleId = saleId;
				request.SelectionId = selectionId;
				request.ProjectId = projectId;
				request.CultureName = cultureName;
			}, (service, request) =>
			{
				return service.SubstituteTemplateVariables(request);
			}).Response;
		}

		/// <summary>
		/// Array-tag variant of SubstituteTemplateVariables. Here the tags and values come before
		/// the ids in the parameter list, while in
		/// CreateNewPhysicalDocumentFromTemplateWithCustomTags they come after, so positional
		/// callers must follow this signature.
		/// </summary>
		public string SubstituteTemplateVariablesWithCustomTags(string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
		{
			return Execute<DocumentAgentVersioned.SubstituteTemplateVariablesWithCustomTagsRequest,DocumentAgentVersioned.SubstituteTemplateVariablesWithCustomTagsResponse>(request => 
			{
				request.Source = source;
				request.GeneratorEncoding = GeneratorEncodingConverter.ToServices84(generatorEncoding);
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
			}, (service, request) =>
			{
				return service.SubstituteTemplateVariablesWithCustomTags(request);
			}).Response;
		}

		/// <summary>
		/// Dictionary-tag variant. The StringDictionary is converted by
		/// CustomConverters.ToServices84, and the encoding is converted as in the other
		/// substitution methods.
		/// </summary>
		public string SubstituteTemplateVariablesWithCustomTags2(string source, GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
		{
			return Execute<DocumentAgentVersioned.SubstituteTemplateVariablesWithCustomTags2Request,DocumentAgentVersioned.SubstituteTemplateVariablesWithCustomTags2Response>(request => 
			{
				request.Source = source;
				request.GeneratorEncoding = GeneratorEncodingConverter.ToServices84(generatorEncoding);
				request.CustomTags = ZenreTix.Services84.Converters.CustomConverters.ToServices84(customTags);
				request.ContactId = contactId;
				request.PersonId = personId;
				request.AppointmentId = appointmentId;
				request.DocumentId = documentId;
				request.SaleId = saleId;
				request.SelectionId = selectionId;
				request.ProjectId = projectId;
				request.CultureName = cultureName;
			}, (service, request) =>
			{
				return service.SubstituteTemplateVariablesWithCustomTags2(request);
			}).Response;
		}

		/// <summary>
		/// Uploads data as a temporary file and returns the service's string reply as is. The
		/// stream is turned into a string by TypeConversion.ConvertToBase64String before it is
		/// placed on the request, and this method's own code does not dispose it.
		/// </summary>
		public string CreateTempFile(string filename, System.IO.Stream dataStream)
		{
			return Execute<DocumentAgentVersioned.CreateTempFileRequest,DocumentAgentVersioned.CreateTempFileResponse>(request => 
			{
				request.Filename = filename;
				request.DataStream = TypeConversion.ConvertToBase64String(dataStream);
			}, (service, request) =>
			{
				return service.CreateTempFile(request);
			}).Response;
		}

		/// <summary>
		/// Reverse of CreateTempFile: only the filename is sent, and the reply is turned back into
		/// a Stream with ConvertToStream.
		/// </summary>
		public System.IO.Stream GetTempFile(string filename)
		{
			return TypeConversion.ConvertToStream(Execute<DocumentAgentVersioned.GetTempFileRequest,DocumentAgentVersioned.GetTempFileResponse>(request => 
			{
				request.Filename = filename;
			}, (service, request) =>
			{
				return service.GetTempFile(request);
			}).Response);
		}

		/// <summary>
		/// Sends only the filename and discards the reply. A normal return is the only outcome the
		/// caller sees.
		/// </summary>
		public void DeleteTempFile(string filename)
		{
			Execute<DocumentAgentVersioned.DeleteTempFileRequest,DocumentAgentVersioned.DeleteTempFileResponse>(request => 
			{
				request.Filename = filename;
			}, (service, request) =>
			{
				return service.DeleteTempFile(request);
			});
		}

		/// <summary>
		/// Stores template content under a filename, with the personal flag forwarded unchanged.
		/// The stream is turned into a string the same way as in CreateTempFile, and the reply is
		/// ignored.
		/// </summary>
		public void SetTemplateStream(string filename, bool personal, System.IO.Stream stream)
		{
			Execute<DocumentAgentVersioned.SetTemplateStreamRequest,DocumentAgentVersioned.SetTemplateStreamResponse>(request => 
			{
				request.Filename = filename;
				request.Personal = personal;
				request.Stream = TypeConversion.ConvertToBase64String(stream);
			}, (service, request) =>
			{
				return service.SetTemplateStream(request);
			});
		}

		/// <summary>
		/// Creates a document from a template with no custom tags. The WithCustomTags overloads
		/// send the same ids plus tag data, in the same parameter order.
		/// </summary>
		public DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.CreateNewPhysicalDocumentFromTemplateRequest,DocumentAgentVersioned.CreateNewPhysicalDocumentFromTemplateResponse>(request => 
			{
				request.ContactId = contactId;
				request.PersonId = personId;
				request.AppointmentId = appointmentId;
				request.DocumentId = documentId;
				request.SaleId = saleId;
				request.SelectionId = selectionId;
				request.ProjectId = projectId;
				request.UiCulture = uiCulture;
			}, (service, request) =>
			{
				return service.CreateNewPhysicalDocumentFromTemplate(request);
			}).Response);
		}

		/// <summary>
		/// Returns merged content as a Stream for one document and associate. Custom tags travel as
		/// two separate arrays, forwarded unchanged.
		/// </summary>
		public System.IO.Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
		{
			return TypeConversion.ConvertToStream(Execute<DocumentAgentVersioned.SubstituteMergeDocumentTemplateVariablesRequest,DocumentAgentVersioned.SubstituteMergeDocumentTemplateVariablesResponse>(request => 
			{
				request.DocumentId = documentId;
				request.AssociateId = associateId;
				request.CustomTags = customTags;
				request.CustomValues = customValues;
			}, (service, request) =>
			{
				return service.SubstituteMergeDocumentTemplateVariables(request);
			}).Response);
		}

		/// <summary>
		/// Dictionary form of SubstituteMergeDocumentTemplateVariables. Only the tag argument is
		/// reshaped before sending.
		/// </summary>
		public System.IO.Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags)
		{
			return TypeConversion.ConvertToStream(Execute<DocumentAgentVersioned.SubstituteMergeDocumentTemplateVariables2Request,DocumentAgentVersioned.SubstituteMergeDocumentTemplateVariables2Response>(request => 
			{
				request.DocumentId = documentId;
				request.AssociateId = associateId;
				request.CustomTags = ZenreTix.Services84.Converters.CustomConverters.ToServices84(customTags);
			}, (service, request) =>
			{
				return service.SubstituteMergeDocumentTemplateVariables2(request);
			}).Response);
		}

		/// <summary>
		/// Takes every substitution input in one TemplateVariablesParameters object, converted with
		/// TemplateVariablesParametersConverter.ToServices84. The reply string is returned
		/// unchanged.
		/// </summary>
		public string SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters)
		{
			return Execute<DocumentAgentVersioned.SubstituteTemplateVariablesExRequest,DocumentAgentVersioned.SubstituteTemplateVariablesExResponse>(request => 
			{
				request.Parameters = TemplateVariablesParametersConverter.ToServices84(parameters);
			}, (service, request) =>
			{
				return service.SubstituteTemplateVariablesEx(request);
			}).Response;
		}

		/// <summary>
		/// Sends just the document id and throws away the reply object. The only signal the caller
		/// gets here is whether the call returns normally.
		/// </summary>
		public void VerifyGetDocumentStream(int documentId)
		{
			Execute<DocumentAgentVersioned.VerifyGetDocumentStreamRequest,DocumentAgentVersioned.VerifyGetDocumentStreamResponse>(request => 
			{
				request.DocumentId = documentId;
			}, (service, request) =>
			{
				return service.VerifyGetDocumentStream(request);
			});
		}

		/// <summary>
		/// Uses a different parameter order from CreateNewPhysicalDocumentFromTemplate. This one is
		/// merge id, contact, person, project, selection, appointment, document, sale, while that
		/// one is contact, person, appointment, document, sale, selection, project. Positional
		/// callers must match this signature, but the request fields are assigned by name, so the
		/// mapping below does not depend on the order.
		/// </summary>
		public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
		{
			return TypeConversion.ConvertToStream(Execute<DocumentAgentVersioned.SubstituteMergeDocumentTemplateVariablesExRequest,DocumentAgentVersioned.SubstituteMergeDocumentTemplateVariablesExResponse>(request => 
			{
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
			}, (service, request) =>
			{
				return service.SubstituteMergeDocumentTemplateVariablesEx(request);
			}).Response);
		}

		/// <summary>
		/// Same order as SubstituteMergeDocumentTemplateVariablesEx, with the tags given as a
		/// StringDictionary and converted by CustomConverters.ToServices84.
		/// </summary>
		public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags)
		{
			return TypeConversion.ConvertToStream(Execute<DocumentAgentVersioned.SubstituteMergeDocumentTemplateVariablesEx2Request,DocumentAgentVersioned.SubstituteMergeDocumentTemplateVariablesEx2Response>(request => 
			{
				request.MergeDocumentId = mergeDocumentId;
				request.ContactId = contactId;
				request.PersonId = personId;
				request.ProjectId = projectId;
				request.SelectionId = selectionId;
				request.AppointmentId = appointmentId;
				request.DocumentId = documentId;
				request.SaleId = saleId;
				request.CustomTags = ZenreTix.Services84.Converters.CustomConverters.ToServices84(customTags);
			}, (service, request) =>
			{
				return service.SubstituteMergeDocumentTemplateVariablesEx2(request);
			}).Response);
		}

		/// <summary>
		/// Forwards the id, the versionId string and the writeable flag, and returns the service's
		/// URL string without change.
		/// </summary>
		public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
		{
			return Execute<DocumentAgentVersioned.GetDocumentUrlRequest,DocumentAgentVersioned.GetDocumentUrlResponse>(request => 
			{
				request.DocumentId = documentId;
				request.VersionId = versionId;
				request.WriteableUrl = writeableUrl;
			}, (service, request) =>
			{
				return service.GetDocumentUrl(request);
			}).Response;
		}

		/// <summary>
		/// ReturnInfoConverter maps the reply to ZenreTix.CRM.ReturnInfo. The request field here is
		/// the singular AllowedReturnType, while the checkout operations use AllowedReturnTypes.
		/// </summary>
		public ZenreTix.CRM.ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
		{
			return ReturnInfoConverter.FromServices84(Execute<DocumentAgentVersioned.DeletePhysicalDocumentRequest,DocumentAgentVersioned.DeletePhysicalDocumentResponse>(request => 
			{
				request.DocumentId = documentId;
				request.AllowedReturnType = allowedReturnType;
			}, (service, request) =>
			{
				return service.DeletePhysicalDocument(request);
			}).Response);
		}

		/// <summary>
		/// Returns the service's string reply unchanged. Nothing on the caller's side is renamed by
		/// this method.
		/// </summary>
		public string RenameDocument(int documentId, string newFilename)
		{
			return Execute<DocumentAgentVersioned.RenameDocumentRequest,DocumentAgentVersioned.RenameDocumentResponse>(request => 
			{
				request.DocumentId = documentId;
				request.NewFilename = newFilename;
			}, (service, request) =>
			{
				return service.RenameDocument(request);
			}).Response;
		}

		/// <summary>
		/// Converts the wire checkout state into ZenreTix.CRM.Documents.CheckoutInfo with
		/// CheckoutInfoConverter.
		/// </summary>
		public ZenreTix.CRM.Documents.CheckoutInfo GetCheckoutState(int documentId)
		{
			return CheckoutInfoConverter.FromServices84(Execute<DocumentAgentVersioned.GetCheckoutStateRequest,DocumentAgentVersioned.GetCheckoutStateResponse>(request => 
			{
				request.DocumentId = documentId;
			}, (service, request) =>
			{
				return service.GetCheckoutState(request);
			}).Response);
		}

		/// <summary>
		/// Checkout, checkin and undo-checkout share one shape: a document id plus the allowed
		/// return types, answered with a ReturnInfo converted by ReturnInfoConverter.
		/// </summary>
		public ZenreTix.CRM.ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
		{
			return ReturnInfoConverter.FromServices84(Execute<DocumentAgentVersioned.CheckoutDocumentRequest,DocumentAgentVersioned.CheckoutDocumentResponse>(request => 
			{
				request.DocumentId = documentId;
				request.AllowedReturnTypes = allowedReturnTypes;
			}, (service, request) =>
			{
				return service.CheckoutDocument(request);
			}).Response);
		}

		/// <summary>
		/// Checkin also sends a version description and an array of extra version fields, both
		/// forwarded as given.
		/// </summary>
		public ZenreTix.CRM.ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
		{
			return ReturnInfoConverter.FromServices84(Execute<DocumentAgentVersioned.CheckinDocumentRequest,DocumentAgentVersioned.CheckinDocumentResponse>(request => 
			{
				request.DocumentId = documentId;
				request.AllowedReturnTypes = allowedReturnTypes;
				request.VersionDescription = versionDescription;
				request.VersionExtraFields = versionExtraFields;
			}, (service, request) =>
			{
				return service.CheckinDocument(request);
			}).Response);
		}

		/// <summary>
		/// Same request shape as CheckoutDocument, sent to the undo operation.
		/// </summary>
		public ZenreTix.CRM.ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
		{
			return ReturnInfoConverter.FromServices84(Execute<DocumentAgentVersioned.UndoCheckoutDocumentRequest,DocumentAgentVersioned.UndoCheckoutDocumentResponse>(request => 
			{
				request.DocumentId = documentId;
				request.AllowedReturnTypes = allowedReturnTypes;
			}, (service, request) =>
			{
				return service.UndoCheckoutDocument(request);
			}).Response);
		}

		/// <summary>
		/// VersionInfoConverter maps the reply array into CRM VersionInfo objects.
		/// </summary>
		public ZenreTix.CRM.Documents.VersionInfo[] GetVersionList(int documentId)
		{
			return VersionInfoConverter.FromServices84(Execute<DocumentAgentVersioned.GetVersionListRequest,DocumentAgentVersioned.GetVersionListResponse>(request => 
			{
				request.DocumentId = documentId;
			}, (service, request) =>
			{
				return service.GetVersionList(request);
			}).Response);
		}

		/// <summary>
		/// StringDictionary results come from CustomConverters.FromServices84, the reverse of the
		/// ToServices84 call used for custom tags. This request sets no fields.
		/// </summary>
		public StringDictionary GetPluginList()
		{
			return ZenreTix.Services84.Converters.CustomConverters.FromServices84(Execute<DocumentAgentVersioned.GetPluginListRequest,DocumentAgentVersioned.GetPluginListResponse>(request => 
			{
			}, (service, request) =>
			{
				return service.GetPluginList(request);
			}).Response);
		}

		/// <summary>
		/// Sends the plugin id and converts the reply into a StringDictionary the same way
		/// GetPluginList does.
		/// </summary>
		public StringDictionary GetPluginCapabilities(int pluginId)
		{
			return ZenreTix.Services84.Converters.CustomConverters.FromServices84(Execute<DocumentAgentVersioned.GetPluginCapabilitiesRequest,DocumentAgentVersioned.GetPluginCapabilitiesResponse>(request => 
			{
				request.PluginId = pluginId;
			}, (service, request) =>
			{
				return service.GetPluginCapabilities(request);
			}).Response);
		}

		/// <summary>
		/// The requestedProperties array is forwarded unchanged, and the reply is converted into a
		/// StringDictionary.
		/// </summary>
		public StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
		{
			return ZenreTix.Services84.Converters.CustomConverters.FromServices84(Execute<DocumentAgentVersioned.GetDocumentPropertiesRequest,DocumentAgentVersioned.GetDocumentPropertiesResponse>(request => 
			{
				request.DocumentId = documentId;
				request.RequestedProperties = requestedProperties;
			}, (service, request) =>
			{
				return service.GetDocumentProperties(request);
			}).Response);
		}

		/// <summary>
		/// CommandInfoConverter maps the reply array into CRM CommandInfo objects for the document.
		/// </summary>
		public ZenreTix.CRM.Documents.CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
		{
			return CommandInfoConverter.FromServices84(Execute<DocumentAgentVersioned.GetDocumentCommandsRequest,DocumentAgentVersioned.GetDocumentCommandsResponse>(request => 
			{
				request.DocumentId = documentId;
				request.AllowedReturnTypes = allowedReturnTypes;
			}, (service, request) =>
			{
				return service.GetDocumentCommands(request);
			}).Response);
		}

		/// <summary>
		/// Sends the id, the versionId, the allowed return types, the command string and the
		/// additional data array, and maps the reply through ReturnInfoConverter.
		/// </summary>
		public ZenreTix.CRM.ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
		{
			return ReturnInfoConverter.FromServices84(Execute<DocumentAgentVersioned.ExecuteDocumentCommandRequest,DocumentAgentVersioned.ExecuteDocumentCommandResponse>(request => 
			{
				request.DocumentId = documentId;
				request.VersionId = versionId;
				request.AllowedReturnTypes = allowedReturnTypes;
				request.Command = command;
				request.AdditionalData = additionalData;
			}, (service, request) =>
			{
				return service.ExecuteDocumentCommand(request);
			}).Response);
		}

		/// <summary>
		/// Builds a default entity from a suggested document id and returns it converted. Nothing
		/// is saved by this method.
		/// </summary>
		public DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.CreateDefaultDocumentEntityFromSuggestionRequest,DocumentAgentVersioned.CreateDefaultDocumentEntityFromSuggestionResponse>(request => 
			{
				request.SuggestedDocumentId = suggestedDocumentId;
			}, (service, request) =>
			{
				return service.CreateDefaultDocumentEntityFromSuggestion(request);
			}).Response);
		}

		/// <summary>
		/// The content stream is turned into a string by ConvertToBase64String, the id, language
		/// code and plugin id are copied, and the reply is mapped through TemplateInfoConverter.
		/// </summary>
		public ZenreTix.CRM.Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
		{
			return TemplateInfoConverter.FromServices84(Execute<DocumentAgentVersioned.SaveDocumentTemplateStreamRequest,DocumentAgentVersioned.SaveDocumentTemplateStreamResponse>(request => 
			{
				request.DocumentTemplateId = documentTemplateId;
				request.Content = TypeConversion.ConvertToBase64String(content);
				request.LanguageCode = languageCode;
				request.PluginId = pluginId;
			}, (service, request) =>
			{
				return service.SaveDocumentTemplateStream(request);
			}).Response);
		}

		/// <summary>
		/// Unlike SetDocumentStream, which uses the custom proxy, this id-keyed form sends its
		/// content through Execute as a string made by ConvertToBase64String.
		/// </summary>
		public DocumentEntity SetDocumentStreamFromId(int documentId, System.IO.Stream stream)
		{
			return DocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.SetDocumentStreamFromIdRequest,DocumentAgentVersioned.SetDocumentStreamFromIdResponse>(request => 
			{
				request.DocumentId = documentId;
				request.Stream = TypeConversion.ConvertToBase64String(stream);
			}, (service, request) =>
			{
				return service.SetDocumentStreamFromId(request);
			}).Response);
		}

		/// <summary>
		/// The id array is forwarded as given, and the array overload of
		/// DocumentConverter.FromServices84 converts the reply.
		/// </summary>
		public Document[] GetDocumentList(int[] documentIds)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetDocumentListRequest,DocumentAgentVersioned.GetDocumentListResponse>(request => 
			{
				request.DocumentIds = documentIds;
			}, (service, request) =>
			{
				return service.GetDocumentList(request);
			}).Response);
		}

		/// <summary>
		/// The appointment, sale and person lookups each send one id and return a converted
		/// Document array.
		/// </summary>
		public Document[] GetAppointmentDocuments(int appointmentId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetAppointmentDocumentsRequest,DocumentAgentVersioned.GetAppointmentDocumentsResponse>(request => 
			{
				request.AppointmentId = appointmentId;
			}, (service, request) =>
			{
				return service.GetAppointmentDocuments(request);
			}).Response);
		}

		public Document[] GetSaleDocuments(int saleId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetSaleDocumentsRequest,DocumentAgentVersioned.GetSaleDocumentsResponse>(request => 
			{
				request.SaleId = saleId;
			}, (service, request) =>
			{
				return service.GetSaleDocuments(request);
			}).Response);
		}

		public Document[] GetPersonDocuments(int personId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPersonDocumentsRequest,DocumentAgentVersioned.GetPersonDocumentsResponse>(request => 
			{
				request.PersonId = personId;
			}, (service, request) =>
			{
				return service.GetPersonDocuments(request);
			}).Response);
		}

		/// <summary>
		/// Single published document by id. The reply is converted the same way as in GetDocument.
		/// </summary>
		public Document GetPublishedDocument(int documentId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPublishedDocumentRequest,DocumentAgentVersioned.GetPublishedDocumentResponse>(request => 
			{
				request.DocumentId = documentId;
			}, (service, request) =>
			{
				return service.GetPublishedDocument(request);
			}).Response);
		}

		/// <summary>
		/// Array form of GetPublishedDocument. The ids are passed through unchanged.
		/// </summary>
		public Document[] GetPublishedDocuments(int[] documentIds)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPublishedDocumentsRequest,DocumentAgentVersioned.GetPublishedDocumentsResponse>(request => 
			{
				request.DocumentIds = documentIds;
			}, (service, request) =>
			{
				return service.GetPublishedDocuments(request);
			}).Response);
		}

		/// <summary>
		/// The request carries nothing from the caller, so the service alone decides which
		/// documents come back.
		/// </summary>
		public Document[] GetMyPublishedDocuments()
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetMyPublishedDocumentsRequest,DocumentAgentVersioned.GetMyPublishedDocumentsResponse>(request => 
			{
			}, (service, request) =>
			{
				return service.GetMyPublishedDocuments(request);
			}).Response);
		}

		/// <summary>
		/// The startTime and endTime values are copied to the request with no Kind or time-zone
		/// change in this method, and count goes along as given.
		/// </summary>
		public Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPublishedDocumentsByDateRequest,DocumentAgentVersioned.GetPublishedDocumentsByDateResponse>(request => 
			{
				request.PersonId = personId;
				request.IncludeProjectDocuments = includeProjectDocuments;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
			}, (service, request) =>
			{
				return service.GetPublishedDocumentsByDate(request);
			}).Response);
		}

		/// <summary>
		/// Four contact queries share contactId, the time window and count. They differ only in the
		/// filter: several template ids here, one template id, one heading id, or no filter.
		/// </summary>
		public Document[] GetContactDocumentsByTemplateTypes(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetContactDocumentsByTemplateTypesRequest,DocumentAgentVersioned.GetContactDocumentsByTemplateTypesResponse>(request => 
			{
				request.ContactId = contactId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.DocumentTemplateIds = documentTemplateIds;
			}, (service, request) =>
			{
				return service.GetContactDocumentsByTemplateTypes(request);
			}).Response);
		}

		/// <summary>
		/// Single template-id filter within the shared contact window.
		/// </summary>
		public Document[] GetContactDocumentsByTemplateType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetContactDocumentsByTemplateTypeRequest,DocumentAgentVersioned.GetContactDocumentsByTemplateTypeResponse>(request => 
			{
				request.ContactId = contactId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.DocumentTemplateId = documentTemplateId;
			}, (service, request) =>
			{
				return service.GetContactDocumentsByTemplateType(request);
			}).Response);
		}

		/// <summary>
		/// Filters by template heading id within the shared contact window.
		/// </summary>
		public Document[] GetContactDocumentsByTemplateHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetContactDocumentsByTemplateHeadingRequest,DocumentAgentVersioned.GetContactDocumentsByTemplateHeadingResponse>(request => 
			{
				request.ContactId = contactId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.TemplateHeadingId = templateHeadingId;
			}, (service, request) =>
			{
				return service.GetContactDocumentsByTemplateHeading(request);
			}).Response);
		}

		/// <summary>
		/// Unfiltered member of the contact group: only the id, the window and count are sent.
		/// </summary>
		public Document[] GetContactDocuments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetContactDocumentsRequest,DocumentAgentVersioned.GetContactDocumentsResponse>(request => 
			{
				request.ContactId = contactId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
			}, (service, request) =>
			{
				return service.GetContactDocuments(request);
			}).Response);
		}

		/// <summary>
		/// Same fields as GetPublishedDocumentsByDate, sent to the person-specific operation.
		/// </summary>
		public Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPublishedPersonDocumentsByDateRequest,DocumentAgentVersioned.GetPublishedPersonDocumentsByDateResponse>(request => 
			{
				request.PersonId = personId;
				request.IncludeProjectDocuments = includeProjectDocuments;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
			}, (service, request) =>
			{
				return service.GetPublishedPersonDocumentsByDate(request);
			}).Response);
		}

		/// <summary>
		/// Sends only the project id, with no time window or count.
		/// </summary>
		public Document[] GetPublishedProjectDocuments(int projectId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPublishedProjectDocumentsRequest,DocumentAgentVersioned.GetPublishedProjectDocumentsResponse>(request => 
			{
				request.ProjectId = projectId;
			}, (service, request) =>
			{
				return service.GetPublishedProjectDocuments(request);
			}).Response);
		}

		/// <summary>
		/// Project-member queries are keyed by personId and follow the same filter pattern as the
		/// contact queries: several template ids, one template id, one heading id, or none.
		/// </summary>
		public Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetProjectMemberDocumentsByTemplateTypesRequest,DocumentAgentVersioned.GetProjectMemberDocumentsByTemplateTypesResponse>(request => 
			{
				request.PersonId = personId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.DocumentTemplateIds = documentTemplateIds;
			}, (service, request) =>
			{
				return service.GetProjectMemberDocumentsByTemplateTypes(request);
			}).Response);
		}

		/// <summary>
		/// Single template-id filter for project members.
		/// </summary>
		public Document[] GetProjectMemberDocumentsByTemplateType(int personId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetProjectMemberDocumentsByTemplateTypeRequest,DocumentAgentVersioned.GetProjectMemberDocumentsByTemplateTypeResponse>(request => 
			{
				request.PersonId = personId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.DocumentTemplateId = documentTemplateId;
			}, (service, request) =>
			{
				return service.GetProjectMemberDocumentsByTemplateType(request);
			}).Response);
		}

		/// <summary>
		/// Heading filter for project members.
		/// </summary>
		public Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetProjectMemberDocumentsByTemplateHeadingRequest,DocumentAgentVersioned.GetProjectMemberDocumentsByTemplateHeadingResponse>(request => 
			{
				request.PersonId = personId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.TemplateHeadingId = templateHeadingId;
			}, (service, request) =>
			{
				return service.GetProjectMemberDocumentsByTemplateHeading(request);
			}).Response);
		}

		/// <summary>
		/// Unfiltered project-member query.
		/// </summary>
		public Document[] GetProjectMemberDocuments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetProjectMemberDocumentsRequest,DocumentAgentVersioned.GetProjectMemberDocumentsResponse>(request => 
			{
				request.PersonId = personId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
			}, (service, request) =>
			{
				return service.GetProjectMemberDocuments(request);
			}).Response);
		}

		/// <summary>
		/// Project queries repeat the same four-way filter pattern, keyed by projectId.
		/// </summary>
		public Document[] GetProjectDocumentsByTemplateTypes(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetProjectDocumentsByTemplateTypesRequest,DocumentAgentVersioned.GetProjectDocumentsByTemplateTypesResponse>(request => 
			{
				request.ProjectId = projectId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.DocumentTemplateIds = documentTemplateIds;
			}, (service, request) =>
			{
				return service.GetProjectDocumentsByTemplateTypes(request);
			}).Response);
		}

		/// <summary>
		/// Single template-id filter for a project.
		/// </summary>
		public Document[] GetProjectDocumentsByTemplateType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetProjectDocumentsByTemplateTypeRequest,DocumentAgentVersioned.GetProjectDocumentsByTemplateTypeResponse>(request => 
			{
				request.ProjectId = projectId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.DocumentTemplateId = documentTemplateId;
			}, (service, request) =>
			{
				return service.GetProjectDocumentsByTemplateType(request);
			}).Response);
		}

		/// <summary>
		/// Heading filter for a project.
		/// </summary>
		public Document[] GetProjectDocumentsByTemplateHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetProjectDocumentsByTemplateHeadingRequest,DocumentAgentVersioned.GetProjectDocumentsByTemplateHeadingResponse>(request => 
			{
				request.ProjectId = projectId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.TemplateHeadingId = templateHeadingId;
			}, (service, request) =>
			{
				return service.GetProjectDocumentsByTemplateHeading(request);
			}).Response);
		}

		/// <summary>
		/// Unfiltered project query over the time window.
		/// </summary>
		public Document[] GetProjectDocuments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetProjectDocumentsRequest,DocumentAgentVersioned.GetProjectDocumentsResponse>(request => 
			{
				request.ProjectId = projectId;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
			}, (service, request) =>
			{
				return service.GetProjectDocuments(request);
			}).Response);
		}

		/// <summary>
		/// Person queries add includeProjectDocuments to the shared window and count, and otherwise
		/// follow the same filter pattern.
		/// </summary>
		public Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPersonDocumentsByTemplateTypesRequest,DocumentAgentVersioned.GetPersonDocumentsByTemplateTypesResponse>(request => 
			{
				request.PersonId = personId;
				request.IncludeProjectDocuments = includeProjectDocuments;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.DocumentTemplateIds = documentTemplateIds;
			}, (service, request) =>
			{
				return service.GetPersonDocumentsByTemplateTypes(request);
			}).Response);
		}

		/// <summary>
		/// Single template-id filter for a person.
		/// </summary>
		public Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPersonDocumentsByTemplateTypeRequest,DocumentAgentVersioned.GetPersonDocumentsByTemplateTypeResponse>(request => 
			{
				request.PersonId = personId;
				request.IncludeProjectDocuments = includeProjectDocuments;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.DocumentTemplateId = documentTemplateId;
			}, (service, request) =>
			{
				return service.GetPersonDocumentsByTemplateType(request);
			}).Response);
		}

		/// <summary>
		/// Heading filter for a person.
		/// </summary>
		public Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPersonDocumentsByTemplateHeadingRequest,DocumentAgentVersioned.GetPersonDocumentsByTemplateHeadingResponse>(request => 
			{
				request.PersonId = personId;
				request.IncludeProjectDocuments = includeProjectDocuments;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
				request.TemplateHeadingId = templateHeadingId;
			}, (service, request) =>
			{
				return service.GetPersonDocumentsByTemplateHeading(request);
			}).Response);
		}

		/// <summary>
		/// Unfiltered person query, identical in fields to GetPublishedPersonDocumentsByDate but
		/// sent to a different operation.
		/// </summary>
		public Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetPersonDocumentsByDateRequest,DocumentAgentVersioned.GetPersonDocumentsByDateResponse>(request => 
			{
				request.PersonId = personId;
				request.IncludeProjectDocuments = includeProjectDocuments;
				request.StartTime = startTime;
				request.EndTime = endTime;
				request.Count = count;
			}, (service, request) =>
			{
				return service.GetPersonDocumentsByDate(request);
			}).Response);
		}

		/// <summary>
		/// Heading lookup with no owner, time window or count. Only the heading id travels.
		/// </summary>
		public Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
		{
			return DocumentConverter.FromServices84(Execute<DocumentAgentVersioned.GetDocumentsByTemplateHeadingRequest,DocumentAgentVersioned.GetDocumentsByTemplateHeadingResponse>(request => 
			{
				request.TemplateHeadingId = templateHeadingId;
			}, (service, request) =>
			{
				return service.GetDocumentsByTemplateHeading(request);
			}).Response);
		}

		/// <summary>
		/// Fetches a suggested entity by id and converts it with SuggestedDocumentEntityConverter,
		/// matching the create and save methods for suggestions.
		/// </summary>
		public SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
		{
			return SuggestedDocumentEntityConverter.FromServices84(Execute<DocumentAgentVersioned.GetSuggestedDocumentEntityRequest,DocumentAgentVersioned.GetSuggestedDocumentEntityResponse>(request => 
			{
				request.SuggestedDocumentEntityId = suggestedDocumentEntityId;
			}, (service, request) =>
			{
				return service.GetSuggestedDocumentEntity(request);
			}).Response);
		}
	}
}
