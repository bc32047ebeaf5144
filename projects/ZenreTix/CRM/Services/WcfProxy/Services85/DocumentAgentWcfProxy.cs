/*
 * Implements IDocumentAgent by forwarding each call to a Services85 WCF document service through
 * the generic base SoWcfClient. Nearly every method follows one path: a first lambda copies the
 * arguments into the request object that Execute supplies, converting local types with the
 * Services85 converters. A second lambda calls the service operation of the same name, and the
 * Response of the result is converted back to the local type or returned as is. Outgoing streams
 * go through TypeConversion.ConvertToBase64String and incoming ones through
 * TypeConversion.ConvertToStream. Three stream operations skip Execute and use
 * DocumentEntityProxyCustom instead, and the class declares no fields of its own.
 */
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Wcf.WcfDocumentService;
using System;
using System.Collections.Specialized;
using System.IO;
using DocumentEntity = ZenreTix.CRM.Services.DocumentEntity;
using SuggestedDocumentEntity = ZenreTix.CRM.Services.SuggestedDocumentEntity;
using DocumentEntityConverter = ZenreTix.Services85.Converters.DocumentEntityConverter;
using SuggestedDocumentEntityConverter = ZenreTix.Services85.Converters.SuggestedDocumentEntityConverter;
using TemplateVariablesParametersConverter = ZenreTix.Services85.Converters.TemplateVariablesParametersConverter;
using ReturnInfo = ZenreTix.CRM.ReturnInfo;
using ReturnInfoConverter = ZenreTix.Services85.Converters.ReturnInfoConverter;
using VersionInfo = ZenreTix.CRM.Documents.VersionInfo;
using VersionInfoConverter = ZenreTix.Services85.Converters.VersionInfoConverter;
using CheckoutInfo = ZenreTix.CRM.Documents.CheckoutInfo;
using CheckoutInfoConverter = ZenreTix.Services85.Converters.CheckoutInfoConverter;
using CommandInfo = ZenreTix.CRM.Documents.CommandInfo;
using CommandInfoConverter = ZenreTix.Services85.Converters.CommandInfoConverter;
using TemplateInfo = ZenreTix.CRM.Documents.TemplateInfo;
using TemplateInfoConverter = ZenreTix.Services85.Converters.TemplateInfoConverter;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	/// <summary>
	/// The attribute links this proxy to the IDocumentAgent contract and the Services85 service
	/// agent version. The base SoWcfClient is typed on IWcfDocumentService, which is the service
	/// object handed to every second lambda passed to Execute.
	/// </summary>
	[AgentRemote(typeof(IDocumentAgent), ServiceAgentVersion.Services85)]
	public class DocumentAgentWcfProxy : ZenreTix.CRM.Services.SoWcfClient<ZenreTix.Services85.Wcf.IWcfDocumentService>,
	 IDocumentAgent
	{
		/// <summary>
		/// Creates a new DocumentEntityProxyCustom on every call and hands the entity to it
		/// unchanged, so no DocumentEntityConverter step and no Execute call take place here.
		/// GetDocumentStreamFromEntity routes here, so changing this method changes the interface
		/// behavior too.
		/// </summary>
		public Stream CustomGetDocumentStreamFromEntity(DocumentEntity documentEntity)
		{
			DocumentEntityProxyCustom docEntityProxyCustom = new DocumentEntityProxyCustom();
			return docEntityProxyCustom.GetDocumentStreamFromEntity(documentEntity);
		}

		/// <summary>
		/// Like the entity variant, this uses a fresh DocumentEntityProxyCustom per call and passes
		/// only the id. GetDocumentStream forwards here, so document content reads by id never use
		/// the WCF GetDocumentStream path in this class.
		/// </summary>
		public Stream CustomGetDocumentStream(int documentId)
		{
			DocumentEntityProxyCustom docEntityProxyCustom = new DocumentEntityProxyCustom();
			return docEntityProxyCustom.GetDocumentStream(documentId);
		}
		/// <summary>
		/// The entity, the stream and the overwrite flag reach
		/// DocumentEntityProxyCustom.SetDocumentStream unchanged. Its return value is given back as
		/// is, without DocumentEntityConverter.FromServices85, unlike the entity results of the
		/// Execute-based methods.
		/// </summary>
		public DocumentEntity CustomSetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
		{
			DocumentEntityProxyCustom docEntityProxyCustom = new DocumentEntityProxyCustom();
			return docEntityProxyCustom.SetDocumentStream(documentEntity, stream, overwriteExistingData);
		}

		#region IDocumentAgent Members

		/// <summary>
		/// The request lambda is empty because the operation takes no input. Only the Response of
		/// the Execute result is used, and it is mapped to the local DocumentEntity by
		/// DocumentEntityConverter.FromServices85.
		/// </summary>
		public DocumentEntity CreateDefaultDocumentEntity()
		{
			return DocumentEntityConverter.FromServices85(Execute<CreateDefaultDocumentEntityRequest, CreateDefaultDocumentEntityResponse>(request => { }, (service, request) => service.CreateDefaultDocumentEntity(request)).Response);
		}

		/// <summary>
		/// The entity is converted to its Services85 form inside the request lambda, so the
		/// conversion runs only when Execute invokes that lambda. The value returned is built from
		/// the service response, not the object passed in.
		/// </summary>
		public DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity)
		{
			return DocumentEntityConverter.FromServices85(Execute<SaveDocumentEntityRequest, SaveDocumentEntityResponse>(request => { request.DocumentEntity = DocumentEntityConverter.ToServices85(documentEntity); }, (service, request) => service.SaveDocumentEntity(request)).Response);
		}

		/// <summary>
		/// The Execute result is discarded. Whatever Execute does on failure is the only signal the
		/// caller gets, because nothing is returned.
		/// </summary>
		public void DeleteDocumentEntity(int documentEntityId)
		{
			Execute<DeleteDocumentEntityRequest, DeleteDocumentEntityResponse>(request => { request.DocumentEntityId = documentEntityId; }, (service, request) => service.DeleteDocumentEntity(request));
		}

		/// <summary>
		/// Same shape as CreateDefaultDocumentEntity, but it maps the response with
		/// SuggestedDocumentEntityConverter instead.
		/// </summary>
		public SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
		{

			return SuggestedDocumentEntityConverter.FromServices85(Execute<CreateDefaultSuggestedDocumentEntityRequest, CreateDefaultSuggestedDocumentEntityResponse>(request => { }, (service, request) => service.CreateDefaultSuggestedDocumentEntity(request)).Response);
		}

		/// <summary>
		/// Conversion runs in both directions: the argument is mapped with ToServices85 inside the
		/// request lambda, and the response is mapped back with FromServices85.
		/// </summary>
		public SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity)
		{
			return SuggestedDocumentEntityConverter.FromServices85(Execute<SaveSuggestedDocumentEntityRequest, SaveSuggestedDocumentEntityResponse>(request => { request.SuggestedDocumentEntity = SuggestedDocumentEntityConverter.ToServices85(suggestedDocumentEntity); }, (service, request) => service.SaveSuggestedDocumentEntity(request)).Response);
		}

		/// <summary>
		/// Produces the local TemplateVariablesParameters type that SubstituteTemplateVariablesEx
		/// accepts, so the two together form a fetch-defaults-then-submit pair.
		/// </summary>
		public ZenreTix.CRM.Services.TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
		{
			return TemplateVariablesParametersConverter.FromServices85(Execute<CreateDefaultTemplateVariablesParametersRequest, CreateDefaultTemplateVariablesParametersResponse>(request => { }, (service, request) => service.CreateDefaultTemplateVariablesParameters(request)).Response);
		}

		/// <summary>
		/// The document converter is written with its full namespace because no alias for it is
		/// declared in the usings. The same converter handles the single Document result here and
		/// the Document arrays returned by the list queries further down.
		/// </summary>
		public ZenreTix.CRM.Documents.Document GetDocument(int documentId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetDocumentRequest, GetDocumentResponse>(request => { request.DocumentId = documentId; }, (service, request) => service.GetDocument(request)).Response);
		}

		public DocumentEntity GetDocumentEntity(int documentEntityId)
		{
			return DocumentEntityConverter.FromServices85(Execute<GetDocumentEntityRequest, GetDocumentEntityResponse>(request => { request.DocumentEntityId = documentEntityId; }, (service, request) => service.GetDocumentEntity(request)).Response);
		}
		/// <summary>
		/// This interface member only forwards to CustomGetDocumentStreamFromEntity, so the stream
		/// comes from DocumentEntityProxyCustom rather than from a WCF operation.
		/// </summary>
		public Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity)
		{
			return CustomGetDocumentStreamFromEntity(documentEntity);
		}
		/// <summary>
		/// This interface member forwards to CustomSetDocumentStream with its arguments unchanged.
		/// Compare SetDocumentStreamFromId, which writes content by id through Execute instead.
		/// </summary>
		public DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
		{
			return CustomSetDocumentStream(documentEntity, stream, overwriteExistingData);
		}

		/// <summary>
		/// Unlike SetDocumentStream, this goes through Execute. It sends the converted entity and
		/// the overwrite flag, then turns the Response into a Stream with
		/// TypeConversion.ConvertToStream.
		/// </summary>
		public Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData)
		{
			return TypeConversion.ConvertToStream(Execute<CreateDocumentStreamRequest, CreateDocumentStreamResponse>(request => { request.DocumentEntity = DocumentEntityConverter.ToServices85(documentEntity); request.OverwriteExistingData = overwriteExistingData; }, (service, request) => service.CreateDocumentStream(request)).Response);
		}

		/// <summary>
		/// The template name, the personal flag and the UI culture are copied into the request
		/// unchanged. The Response is turned into a Stream the same way as in CreateDocumentStream.
		/// </summary>
		public Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
		{
			return TypeConversion.ConvertToStream(Execute<GetTemplateStreamRequest, GetTemplateStreamResponse>(request => { request.TemplateName = templateName; request.AllowPersonal = allowPersonal; request.UiCulture = uiCulture; }, (service, request) => service.GetTemplateStream(request)).Response);
		}

		/// <summary>
		/// Same conversion path as GetTemplateStream, but the template is chosen by numeric id and
		/// there is no personal flag.
		/// </summary>
		public Stream GetTemplateStreamFromId(int templateId, string uiCulture)
		{
			return TypeConversion.ConvertToStream(Execute<GetTemplateStreamFromIdRequest, GetTemplateStreamFromIdResponse>(request => { request.TemplateId = templateId; request.UiCulture = uiCulture; }, (service, request) => service.GetTemplateStreamFromId(request)).Response);
		}

		/// <summary>
		/// This interface member forwards to CustomGetDocumentStream, so reads go through
		/// DocumentEntityProxyCustom. VerifyGetDocumentStream, by contrast, calls the WCF operation
		/// directly.
		/// </summary>
		public Stream GetDocumentStream(int documentId)
		{
			return CustomGetDocumentStream(documentId);
		}

		/// <summary>
		/// Only the document id and the UI culture are sent, and the resulting entity is mapped
		/// back with DocumentEntityConverter.
		/// </summary>
		public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
		{
			return DocumentEntityConverter.FromServices85(Execute<CreateNewPhysicalMailMergeDocumentFromTemplateRequest, CreateNewPhysicalMailMergeDocumentFromTemplateResponse>(request => { request.DocumentId = documentId; request.UiCulture = uiCulture; }, (service, request) => service.CreateNewPhysicalMailMergeDocumentFromTemplate(request)).Response);
		}

		/// <summary>
		/// The seven ids are copied into request fields of the same name. The customTags and
		/// customValues arrays are placed in the request as they are, with no conversion, unlike
		/// the StringDictionary overload that follows.
		/// </summary>
		public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
		{
			return DocumentEntityConverter.FromServices85(Execute<CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest, CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse>(request => { request.ContactId = contactId; request.PersonId = personId; request.AppointmentId = appointmentId; request.DocumentId = documentId; request.SaleId = saleId; request.SelectionId = selectionId; request.ProjectId = projectId; request.CustomTags = customTags; request.CustomValues = customValues; request.UiCulture = uiCulture; }, (service, request) => service.CreateNewPhysicalDocumentFromTemplateWithCustomTags(request)).Response);
		}

		/// <summary>
		/// Same fields as the array overload, except that the tags arrive as a StringDictionary and
		/// are mapped by CustomConverters.ToServices85 before being sent.
		/// </summary>
		public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture)
		{
			return DocumentEntityConverter.FromServices85(Execute<CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request, CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response>(request => { request.ContactId = contactId; request.PersonId = personId; request.AppointmentId = appointmentId; request.DocumentId = documentId; request.SaleId = saleId; request.SelectionId = selectionId; request.ProjectId = projectId; request.CustomTags = CustomConverters.ToServices85(customTags); request.UiCulture = uiCulture; }, (service, request) => service.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(request)).Response);
		}

		/// <summary>
		/// The GeneratorEncoding value is mapped with GeneratorEncodingConverter, and everything
		/// else is copied as is. The Response string is returned with no converter. The culture
		/// parameter here fills CultureName, whereas the document-creation methods use UiCulture.
		/// </summary>
		public string SubstituteTemplateVariables(string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
		{
			return Execute<SubstituteTemplateVariablesRequest, SubstituteTemplateVariablesResponse>(request => { request.Source = source; request.GeneratorEncoding = GeneratorEncodingConverter.ToServices85(generatorEncoding); request.ContactId = contactId; request.PersonId = personId; request.AppointmentId = appointmentId; request.DocumentId = documentId; request.SaleId = saleId; request.SelectionId = selectionId; request.ProjectId = projectId; request.CultureName = cultureName; }, (service, request) => service.SubstituteTemplateVariables(request)).Response;
		}

		/// <summary>
		/// The parameter order differs from SubstituteTemplateVariables, because the tag arrays
		/// come right after generatorEncoding. Callers bind by position, but the lambda assigns by
		/// field name, so only the signature order matters to callers.
		/// </summary>
		public string SubstituteTemplateVariablesWithCustomTags(string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
		{
			return Execute<SubstituteTemplateVariablesWithCustomTagsRequest, SubstituteTemplateVariablesWithCustomTagsResponse>(request => { request.Source = source; request.GeneratorEncoding = GeneratorEncodingConverter.ToServices85(generatorEncoding); request.CustomTags = customTags; request.CustomValues = customValues; request.ContactId = contactId; request.PersonId = personId; request.AppointmentId = appointmentId; request.DocumentId = documentId; request.SaleId = saleId; request.SelectionId = selectionId; request.ProjectId = projectId; request.CultureName = cultureName; }, (service, request) => service.SubstituteTemplateVariablesWithCustomTags(request)).Response;
		}

		/// <summary>
		/// The dictionary variant of the method above. Tags go through
		/// CustomConverters.ToServices85, and the string response is returned unchanged.
		/// </summary>
		public string SubstituteTemplateVariablesWithCustomTags2(string source, GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
		{
			return Execute<SubstituteTemplateVariablesWithCustomTags2Request, SubstituteTemplateVariablesWithCustomTags2Response>(request => { request.Source = source; request.GeneratorEncoding = GeneratorEncodingConverter.ToServices85(generatorEncoding); request.CustomTags = CustomConverters.ToServices85(customTags); request.ContactId = contactId; request.PersonId = personId; request.AppointmentId = appointmentId; request.DocumentId = documentId; request.SaleId = saleId; request.SelectionId = selectionId; request.ProjectId = projectId; request.CultureName = cultureName; }, (service, request) => service.SubstituteTemplateVariablesWithCustomTags2(request)).Response;
		}

		/// <summary>
		/// The stream is passed through TypeConversion.ConvertToBase64String, so the request
		/// carries the converted value, not the Stream object. The returned string is the service
		/// response, unconverted, and GetTempFile and DeleteTempFile both take a filename.
		/// </summary>
		public string CreateTempFile(string filename, Stream dataStream)
		{
			return Execute<CreateTempFileRequest, CreateTempFileResponse>(request => { request.Filename = filename; request.DataStream = TypeConversion.ConvertToBase64String(dataStream); }, (service, request) => service.CreateTempFile(request)).Response;
		}

		/// <summary>
		/// Sends only the filename and turns the Response into a Stream with
		/// TypeConversion.ConvertToStream.
		/// </summary>
		public Stream GetTempFile(string filename)
		{
			return TypeConversion.ConvertToStream(Execute<GetTempFileRequest, GetTempFileResponse>(request => { request.Filename = filename; }, (service, request) => service.GetTempFile(request)).Response);
		}

		/// <summary>
		/// The Execute result is ignored, as it is in the other void methods of this class.
		/// </summary>
		public void DeleteTempFile(string filename)
		{
			Execute<DeleteTempFileRequest, DeleteTempFileResponse>(request => { request.Filename = filename; }, (service, request) => service.DeleteTempFile(request));
		}

		/// <summary>
		/// The stream goes through ConvertToBase64String, as in CreateTempFile. The personal flag
		/// and the filename are copied unchanged, and nothing comes back to the caller.
		/// </summary>
		public void SetTemplateStream(string filename, bool personal, Stream stream)
		{
			Execute<SetTemplateStreamRequest, SetTemplateStreamResponse>(request => { request.Filename = filename; request.Personal = personal; request.Stream = TypeConversion.ConvertToBase64String(stream); }, (service, request) => service.SetTemplateStream(request));
		}

		/// <summary>
		/// This is CreateNewPhysicalDocumentFromTemplateWithCustomTags without the tag fields. The
		/// same ids are copied one to one and the response is mapped with DocumentEntityConverter.
		/// </summary>
		public DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
		{
			return DocumentEntityConverter.FromServices85(Execute<CreateNewPhysicalDocumentFromTemplateRequest, CreateNewPhysicalDocumentFromTemplateResponse>(request => { request.ContactId = contactId; request.PersonId = personId; request.AppointmentId = appointmentId; request.DocumentId = documentId; request.SaleId = saleId; request.SelectionId = selectionId; request.ProjectId = projectId; request.UiCulture = uiCulture; }, (service, request) => service.CreateNewPhysicalDocumentFromTemplate(request)).Response);
		}
		/// <summary>
		/// Besides the document id it sends an associate id and the two tag arrays unchanged. The
		/// merged content comes back as a Stream via ConvertToStream.
		/// </summary>
		public Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
		{
			return TypeConversion.ConvertToStream(Execute<SubstituteMergeDocumentTemplateVariablesRequest, SubstituteMergeDocumentTemplateVariablesResponse>(request => { request.DocumentId = documentId; request.AssociateId = associateId; request.CustomTags = customTags; request.CustomValues = customValues; }, (service, request) => service.SubstituteMergeDocumentTemplateVariables(request)).Response);
		}


		/// <summary>
		/// Differs from the array overload only in that the tags are converted with
		/// CustomConverters.ToServices85.
		/// </summary>
		public Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags)
		{
			return TypeConversion.ConvertToStream(Execute<SubstituteMergeDocumentTemplateVariables2Request, SubstituteMergeDocumentTemplateVariables2Response>(request => { request.DocumentId = documentId; request.AssociateId = associateId; request.CustomTags = CustomConverters.ToServices85(customTags); }, (service, request) => service.SubstituteMergeDocumentTemplateVariables2(request)).Response);
		}

		/// <summary>
		/// The whole parameter object is mapped with
		/// TemplateVariablesParametersConverter.ToServices85, and the resulting string is returned
		/// as is. It can be fed by CreateDefaultTemplateVariablesParameters.
		/// </summary>
		public string SubstituteTemplateVariablesEx(ZenreTix.CRM.Services.TemplateVariablesParameters parameters)
		{
			return Execute<SubstituteTemplateVariablesExRequest, SubstituteTemplateVariablesExResponse>(request => { request.Parameters = TemplateVariablesParametersConverter.ToServices85(parameters); }, (service, request) => service.SubstituteTemplateVariablesEx(request)).Response;
		}

		/// <summary>
		/// Calls the WCF stream check for a document id and discards the result. The actual stream
		/// read in GetDocumentStream uses DocumentEntityProxyCustom, not this operation.
		/// </summary>
		public void VerifyGetDocumentStream(int documentId)
		{
			Execute<VerifyGetDocumentStreamRequest, VerifyGetDocumentStreamResponse>(request => { request.DocumentId = documentId; }, (service, request) => service.VerifyGetDocumentStream(request));
		}

		/// <summary>
		/// mergeDocumentId and documentId are separate fields. The positional order here
		/// (projectId, selectionId, appointmentId, documentId, saleId) differs from
		/// CreateNewPhysicalDocumentFromTemplate, so callers must follow this signature exactly.
		/// Each value lands in the request field of the same name.
		/// </summary>
		public Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
		{
			return TypeConversion.ConvertToStream(Execute<SubstituteMergeDocumentTemplateVariablesExRequest, SubstituteMergeDocumentTemplateVariablesExResponse>(request => { request.MergeDocumentId = mergeDocumentId; request.ContactId = contactId; request.PersonId = personId; request.ProjectId = projectId; request.SelectionId = selectionId; request.AppointmentId = appointmentId; request.DocumentId = documentId; request.SaleId = saleId; request.CustomTags = customTags; request.CustomValues = customValues; }, (service, request) => service.SubstituteMergeDocumentTemplateVariablesEx(request)).Response);
		}

		/// <summary>
		/// The dictionary variant of SubstituteMergeDocumentTemplateVariablesEx, with the same
		/// positional order. Only the tag conversion through CustomConverters differs.
		/// </summary>
		public Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags)
		{
			return TypeConversion.ConvertToStream(Execute<SubstituteMergeDocumentTemplateVariablesEx2Request, SubstituteMergeDocumentTemplateVariablesEx2Response>(request => { request.MergeDocumentId = mergeDocumentId; request.ContactId = contactId; request.PersonId = personId; request.ProjectId = projectId; request.SelectionId = selectionId; request.AppointmentId = appointmentId; request.DocumentId = documentId; request.SaleId = saleId; request.CustomTags = CustomConverters.ToServices85(customTags); }, (service, request) => service.SubstituteMergeDocumentTemplateVariablesEx2(request)).Response);
		}

		/// <summary>
		/// versionId is a string and is sent unchanged together with the writeable flag. The URL
		/// string from the Response is returned with no converter.
		/// </summary>
		public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
		{
			return Execute<GetDocumentUrlRequest, GetDocumentUrlResponse>(request => { request.DocumentId = documentId; request.VersionId = versionId; request.WriteableUrl = writeableUrl; }, (service, request) => service.GetDocumentUrl(request)).Response;
		}

		/// <summary>
		/// The parameter and the request field are singular here (AllowedReturnType), while the
		/// checkout methods use AllowedReturnTypes. Keep the name that matches each request type.
		/// The response is mapped with ReturnInfoConverter.
		/// </summary>
		public ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
		{
			return ReturnInfoConverter.FromServices85(Execute<DeletePhysicalDocumentRequest, DeletePhysicalDocumentResponse>(request => { request.DocumentId = documentId; request.AllowedReturnType = allowedReturnType; }, (service, request) => service.DeletePhysicalDocument(request)).Response);
		}

		/// <summary>
		/// Sends the id and the new filename, and returns the service's string response unchanged.
		/// </summary>
		public string RenameDocument(int documentId, string newFilename)
		{
			return Execute<RenameDocumentRequest, RenameDocumentResponse>(request => { request.DocumentId = documentId; request.NewFilename = newFilename; }, (service, request) => service.RenameDocument(request)).Response;
		}

		/// <summary>
		/// Only the document id is sent, and the response is mapped to the local CheckoutInfo.
		/// </summary>
		public CheckoutInfo GetCheckoutState(int documentId)
		{
			return CheckoutInfoConverter.FromServices85(Execute<GetCheckoutStateRequest, GetCheckoutStateResponse>(request => { request.DocumentId = documentId; }, (service, request) => service.GetCheckoutState(request)).Response);
		}

		/// <summary>
		/// CheckoutDocument, CheckinDocument and UndoCheckoutDocument share one shape. Each sends
		/// the id and the allowed return types, and maps the response to ReturnInfo.
		/// </summary>
		public ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
		{
			return ReturnInfoConverter.FromServices85(Execute<CheckoutDocumentRequest, CheckoutDocumentResponse>(request => { request.DocumentId = documentId; request.AllowedReturnTypes = allowedReturnTypes; }, (service, request) => service.CheckoutDocument(request)).Response);
		}

		/// <summary>
		/// Check-in also sends a version description and extra version fields. All four values are
		/// copied into the request without conversion.
		/// </summary>
		public ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
		{
			return ReturnInfoConverter.FromServices85(Execute<CheckinDocumentRequest, CheckinDocumentResponse>(request => { request.DocumentId = documentId; request.AllowedReturnTypes = allowedReturnTypes; request.VersionDescription = versionDescription; request.VersionExtraFields = versionExtraFields; }, (service, request) => service.CheckinDocument(request)).Response);
		}

		/// <summary>
		/// Same shape as CheckoutDocument, calling the undo operation instead.
		/// </summary>
		public ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
		{
			return ReturnInfoConverter.FromServices85(Execute<UndoCheckoutDocumentRequest, UndoCheckoutDocumentResponse>(request => { request.DocumentId = documentId; request.AllowedReturnTypes = allowedReturnTypes; }, (service, request) => service.UndoCheckoutDocument(request)).Response);
		}

		/// <summary>
		/// VersionInfoConverter.FromServices85 here takes the response array and yields a
		/// VersionInfo array.
		/// </summary>
		public VersionInfo[] GetVersionList(int documentId)
		{
			return VersionInfoConverter.FromServices85(Execute<GetVersionListRequest, GetVersionListResponse>(request => { request.DocumentId = documentId; }, (service, request) => service.GetVersionList(request)).Response);
		}

		/// <summary>
		/// The request lambda is empty. CustomConverters.FromServices85 turns the response into a
		/// StringDictionary, the reverse of the ToServices85 mapping used for custom tags.
		/// </summary>
		public StringDictionary GetPluginList()
		{
			return CustomConverters.FromServices85(Execute<GetPluginListRequest, GetPluginListResponse>(request => { }, (service, request) => service.GetPluginList(request)).Response);
		}

		/// <summary>
		/// Like GetPluginList, but it sends a plugin id. The capabilities come back as a
		/// StringDictionary.
		/// </summary>
		public StringDictionary GetPluginCapabilities(int pluginId)
		{
			return CustomConverters.FromServices85(Execute<GetPluginCapabilitiesRequest, GetPluginCapabilitiesResponse>(request => { request.PluginId = pluginId; }, (service, request) => service.GetPluginCapabilities(request)).Response);
		}

		/// <summary>
		/// The requested property names go out as a plain string array, and the answer comes back
		/// through CustomConverters as a StringDictionary.
		/// </summary>
		public StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
		{
			return CustomConverters.FromServices85(Execute<GetDocumentPropertiesRequest, GetDocumentPropertiesResponse>(request => { request.DocumentId = documentId; request.RequestedProperties = requestedProperties; }, (service, request) => service.GetDocumentProperties(request)).Response);
		}

		/// <summary>
		/// The response is mapped to a CommandInfo array. ExecuteDocumentCommand then takes a
		/// command string, for example one named in that result.
		/// </summary>
		public CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
		{
			return CommandInfoConverter.FromServices85(Execute<GetDocumentCommandsRequest, GetDocumentCommandsResponse>(request => { request.DocumentId = documentId; request.AllowedReturnTypes = allowedReturnTypes; }, (service, request) => service.GetDocumentCommands(request)).Response);
		}

		/// <summary>
		/// Sends the id, the version id, the allowed return types, the command and the additional
		/// data unchanged. The outcome is mapped to ReturnInfo.
		/// </summary>
		public ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
		{
			return ReturnInfoConverter.FromServices85(Execute<ExecuteDocumentCommandRequest, ExecuteDocumentCommandResponse>(request => { request.DocumentId = documentId; request.VersionId = versionId; request.AllowedReturnTypes = allowedReturnTypes; request.Command = command; request.AdditionalData = additionalData; }, (service, request) => service.ExecuteDocumentCommand(request)).Response);
		}

		/// <summary>
		/// Builds a default document entity from a suggested document id by sending only that id,
		/// and maps the result with DocumentEntityConverter.
		/// </summary>
		public DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
		{
			return DocumentEntityConverter.FromServices85(Execute<CreateDefaultDocumentEntityFromSuggestionRequest, CreateDefaultDocumentEntityFromSuggestionResponse>(request => { request.SuggestedDocumentId = suggestedDocumentId; }, (service, request) => service.CreateDefaultDocumentEntityFromSuggestion(request)).Response);
		}

		/// <summary>
		/// The content stream goes through ConvertToBase64String before sending, alongside the
		/// template id, the language code and the plugin id. The result is mapped to TemplateInfo.
		/// </summary>
		public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
		{
			return TemplateInfoConverter.FromServices85(Execute<SaveDocumentTemplateStreamRequest, SaveDocumentTemplateStreamResponse>(request => { request.DocumentTemplateId = documentTemplateId; request.Content = TypeConversion.ConvertToBase64String(content); request.LanguageCode = languageCode; request.PluginId = pluginId; }, (service, request) => service.SaveDocumentTemplateStream(request)).Response);
		}

		/// <summary>
		/// Unlike SetDocumentStream, this id-based write goes through Execute and
		/// ConvertToBase64String rather than DocumentEntityProxyCustom. The returned entity is
		/// mapped with DocumentEntityConverter.
		/// </summary>
		public DocumentEntity SetDocumentStreamFromId(int documentId, Stream stream)
		{
			return DocumentEntityConverter.FromServices85(Execute<SetDocumentStreamFromIdRequest, SetDocumentStreamFromIdResponse>(request => { request.DocumentId = documentId; request.Stream = TypeConversion.ConvertToBase64String(stream); }, (service, request) => service.SetDocumentStreamFromId(request)).Response);
		}

		/// <summary>
		/// The id array is sent unchanged, and the array overload of
		/// DocumentConverter.FromServices85 maps the response. The same pattern serves every list
		/// query below.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetDocumentList(int[] documentIds)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetDocumentListRequest, GetDocumentListResponse>(request => { request.DocumentIds = documentIds; }, (service, request) => service.GetDocumentList(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetAppointmentDocuments(int appointmentId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetAppointmentDocumentsRequest, GetAppointmentDocumentsResponse>(request => { request.AppointmentId = appointmentId; }, (service, request) => service.GetAppointmentDocuments(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetSaleDocuments(int saleId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetSaleDocumentsRequest, GetSaleDocumentsResponse>(request => { request.SaleId = saleId; }, (service, request) => service.GetSaleDocuments(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetPersonDocuments(int personId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPersonDocumentsRequest, GetPersonDocumentsResponse>(request => { request.PersonId = personId; }, (service, request) => service.GetPersonDocuments(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document GetPublishedDocument(int documentId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPublishedDocumentRequest, GetPublishedDocumentResponse>(request => { request.DocumentId = documentId; }, (service, request) => service.GetPublishedDocument(request)).Response);
		}

		/// <summary>
		/// This is the plural counterpart of GetPublishedDocument, taking an array of ids and
		/// returning a Document array.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetPublishedDocuments(int[] documentIds)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPublishedDocumentsRequest, GetPublishedDocumentsResponse>(request => { request.DocumentIds = documentIds; }, (service, request) => service.GetPublishedDocuments(request)).Response);
		}

		/// <summary>
		/// The request lambda is empty because the operation takes no arguments.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetMyPublishedDocuments()
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetMyPublishedDocumentsRequest, GetMyPublishedDocumentsResponse>(request => { }, (service, request) => service.GetMyPublishedDocuments(request)).Response);
		}

		/// <summary>
		/// The person id, the project flag, the two DateTime bounds and the count are copied
		/// unchanged. Any limit or range check is left to the service.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPublishedDocumentsByDateRequest, GetPublishedDocumentsByDateResponse>(request => { request.PersonId = personId; request.IncludeProjectDocuments = includeProjectDocuments; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; }, (service, request) => service.GetPublishedDocumentsByDate(request)).Response);
		}

		/// <summary>
		/// The contact, project-member, project and person queries each come in four forms. The
		/// TemplateTypes form sends an int array of template ids, TemplateType sends one id,
		/// TemplateHeading sends a heading id, and the plain form sends only dates and count.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetContactDocumentsByTemplateTypes(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetContactDocumentsByTemplateTypesRequest, GetContactDocumentsByTemplateTypesResponse>(request => { request.ContactId = contactId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.DocumentTemplateIds = documentTemplateIds; }, (service, request) => service.GetContactDocumentsByTemplateTypes(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetContactDocumentsByTemplateType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetContactDocumentsByTemplateTypeRequest, GetContactDocumentsByTemplateTypeResponse>(request => { request.ContactId = contactId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.DocumentTemplateId = documentTemplateId; }, (service, request) => service.GetContactDocumentsByTemplateType(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetContactDocumentsByTemplateHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetContactDocumentsByTemplateHeadingRequest, GetContactDocumentsByTemplateHeadingResponse>(request => { request.ContactId = contactId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.TemplateHeadingId = templateHeadingId; }, (service, request) => service.GetContactDocumentsByTemplateHeading(request)).Response);
		}

		/// <summary>
		/// This is the contact query with no template filter: only the contact id, the date range
		/// and the count are sent.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetContactDocuments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetContactDocumentsRequest, GetContactDocumentsResponse>(request => { request.ContactId = contactId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; }, (service, request) => service.GetContactDocuments(request)).Response);
		}

		/// <summary>
		/// Same request fields as GetPublishedDocumentsByDate, but it calls the separate
		/// person-scoped published operation.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPublishedPersonDocumentsByDateRequest, GetPublishedPersonDocumentsByDateResponse>(request => { request.PersonId = personId; request.IncludeProjectDocuments = includeProjectDocuments; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; }, (service, request) => service.GetPublishedPersonDocumentsByDate(request)).Response);
		}

		/// <summary>
		/// Filters published documents by project id only, with no dates or count.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetPublishedProjectDocuments(int projectId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPublishedProjectDocumentsRequest, GetPublishedProjectDocumentsResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.GetPublishedProjectDocuments(request)).Response);
		}

		/// <summary>
		/// The project-member queries fill PersonId, not a project id. That person id selects the
		/// member.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetProjectMemberDocumentsByTemplateTypesRequest, GetProjectMemberDocumentsByTemplateTypesResponse>(request => { request.PersonId = personId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.DocumentTemplateIds = documentTemplateIds; }, (service, request) => service.GetProjectMemberDocumentsByTemplateTypes(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetProjectMemberDocumentsByTemplateType(int personId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetProjectMemberDocumentsByTemplateTypeRequest, GetProjectMemberDocumentsByTemplateTypeResponse>(request => { request.PersonId = personId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.DocumentTemplateId = documentTemplateId; }, (service, request) => service.GetProjectMemberDocumentsByTemplateType(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetProjectMemberDocumentsByTemplateHeadingRequest, GetProjectMemberDocumentsByTemplateHeadingResponse>(request => { request.PersonId = personId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.TemplateHeadingId = templateHeadingId; }, (service, request) => service.GetProjectMemberDocumentsByTemplateHeading(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetProjectMemberDocuments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetProjectMemberDocumentsRequest, GetProjectMemberDocumentsResponse>(request => { request.PersonId = personId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; }, (service, request) => service.GetProjectMemberDocuments(request)).Response);
		}

		/// <summary>
		/// The project queries fill ProjectId and follow the same four-form scheme as the contact
		/// queries.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetProjectDocumentsByTemplateTypes(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetProjectDocumentsByTemplateTypesRequest, GetProjectDocumentsByTemplateTypesResponse>(request => { request.ProjectId = projectId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.DocumentTemplateIds = documentTemplateIds; }, (service, request) => service.GetProjectDocumentsByTemplateTypes(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetProjectDocumentsByTemplateType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetProjectDocumentsByTemplateTypeRequest, GetProjectDocumentsByTemplateTypeResponse>(request => { request.ProjectId = projectId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.DocumentTemplateId = documentTemplateId; }, (service, request) => service.GetProjectDocumentsByTemplateType(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetProjectDocumentsByTemplateHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetProjectDocumentsByTemplateHeadingRequest, GetProjectDocumentsByTemplateHeadingResponse>(request => { request.ProjectId = projectId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.TemplateHeadingId = templateHeadingId; }, (service, request) => service.GetProjectDocumentsByTemplateHeading(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetProjectDocuments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetProjectDocumentsRequest, GetProjectDocumentsResponse>(request => { request.ProjectId = projectId; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; }, (service, request) => service.GetProjectDocuments(request)).Response);
		}

		/// <summary>
		/// The person queries add IncludeProjectDocuments to the date range and count, and are
		/// otherwise shaped like the contact queries.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPersonDocumentsByTemplateTypesRequest, GetPersonDocumentsByTemplateTypesResponse>(request => { request.PersonId = personId; request.IncludeProjectDocuments = includeProjectDocuments; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.DocumentTemplateIds = documentTemplateIds; }, (service, request) => service.GetPersonDocumentsByTemplateTypes(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPersonDocumentsByTemplateTypeRequest, GetPersonDocumentsByTemplateTypeResponse>(request => { request.PersonId = personId; request.IncludeProjectDocuments = includeProjectDocuments; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.DocumentTemplateId = documentTemplateId; }, (service, request) => service.GetPersonDocumentsByTemplateType(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPersonDocumentsByTemplateHeadingRequest, GetPersonDocumentsByTemplateHeadingResponse>(request => { request.PersonId = personId; request.IncludeProjectDocuments = includeProjectDocuments; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; request.TemplateHeadingId = templateHeadingId; }, (service, request) => service.GetPersonDocumentsByTemplateHeading(request)).Response);
		}

		public ZenreTix.CRM.Documents.Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetPersonDocumentsByDateRequest, GetPersonDocumentsByDateResponse>(request => { request.PersonId = personId; request.IncludeProjectDocuments = includeProjectDocuments; request.StartTime = startTime; request.EndTime = endTime; request.Count = count; }, (service, request) => service.GetPersonDocumentsByDate(request)).Response);
		}

		/// <summary>
		/// The only heading query with no owner or date range: it sends just the heading id.
		/// </summary>
		public ZenreTix.CRM.Documents.Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
		{
			return ZenreTix.Services85.Converters.DocumentConverter.FromServices85(Execute<GetDocumentsByTemplateHeadingRequest, GetDocumentsByTemplateHeadingResponse>(request => { request.TemplateHeadingId = templateHeadingId; }, (service, request) => service.GetDocumentsByTemplateHeading(request)).Response);
		}

		/// <summary>
		/// Fetches by id and maps the result with SuggestedDocumentEntityConverter, matching
		/// SaveSuggestedDocumentEntity.
		/// </summary>
		public SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
		{
			return SuggestedDocumentEntityConverter.FromServices85(Execute<GetSuggestedDocumentEntityRequest, GetSuggestedDocumentEntityResponse>(request => { request.SuggestedDocumentEntityId = suggestedDocumentEntityId; }, (service, request) => service.GetSuggestedDocumentEntity(request)).Response);
		}

		#endregion
	}
}
