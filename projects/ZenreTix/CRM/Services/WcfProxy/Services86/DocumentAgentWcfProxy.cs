/*
 * Maps the CRM document agent's operations onto calls to a version 86 WCF document service,
 * turning caller arguments into wire requests and replies back into CRM objects. Execute,
 * inherited from SoWcfClient, does the sending; the converter classes translate entities,
 * documents, tags and return info in both directions, and TypeConversion turns streams into
 * strings on the way out and replies into streams on the way back. Document content read or
 * written by entity or id bypasses Execute and goes through a DocumentEntityProxyCustom helper
 * instead. No fields are declared here, so one call keeps nothing for the next.
 */
using System.Collections.Specialized;
using System.IO;
using System.ServiceModel;

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.Plugins;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Client for the v86 document service, registered for IDocumentAgent through AgentRemote.
    /// Almost every member follows one pattern: the first lambda fills a freshly created request,
    /// the second sends it through the service contract, and the reply's Response is converted back
    /// to the CRM type. The order in which request fields are set carries no meaning.
    /// </summary>
    [AgentRemote(typeof(IDocumentAgent), ServiceAgentVersion.Services86)]
    public class DocumentAgentWcfProxy : SoWcfClient<IWcfDocumentService>, IDocumentAgent
    {
        /// <summary>
        /// This method, and the two Custom methods after it, bypass Execute and hand the work to a
        /// new DocumentEntityProxyCustom on every call. GetDocumentStreamFromEntity,
        /// GetDocumentStream and SetDocumentStream route through them, so raw document content does
        /// not travel as a Base64 field of a request or reply here.
        /// </summary>
        public Stream CustomGetDocumentStreamFromEntity(DocumentEntity documentEntity)
        {
            // The helper is a local variable and is not kept on the proxy, so nothing set on it by
            // one read is visible to the next call. Because Execute is never called on this path,
            // none of the handling Execute applies to the other members is applied here either.
            var proxyCustom = new DocumentEntityProxyCustom();
            // The helper's stream is returned as it is, with no conversion, buffering or wrapping
            // added by this method. Any exception the helper raises passes straight through to the
            // caller.
            return proxyCustom.GetDocumentStreamFromEntity(documentEntity);
        }

        /// <summary>
        /// The interface member GetDocumentStream forwards here, so any change to how document
        /// content is read must be made here or in DocumentEntityProxyCustom.
        /// </summary>
        public Stream CustomGetDocumentStream(int documentId)
        {
            var proxyCustom = new DocumentEntityProxyCustom();
            // Only the numeric document id is handed over, so unlike
            // CustomGetDocumentStreamFromEntity the caller does not need to load a DocumentEntity
            // first. The helper's stream is returned unchanged.
            return proxyCustom.GetDocumentStream(documentId);
        }

        /// <summary>
        /// The interface member SetDocumentStream forwards here. The overwriteExistingData value is
        /// passed on unchanged.
        /// </summary>
        public DocumentEntity CustomSetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
        {
            var proxyCustom = new DocumentEntityProxyCustom();
            // The helper's DocumentEntity is returned unchanged. Callers should keep this returned
            // value rather than assume the entity they passed in was updated in place.
            return proxyCustom.SetDocumentStream(documentEntity, stream, overwriteExistingData);
        }

        /// <summary>
        /// The request lambda is empty, but Execute still builds a request and sends it with its
        /// default field values.
        /// </summary>
        public DocumentEntity CreateDefaultDocumentEntity()
        {
            // FromServices86 runs only after Execute has returned. If the call fails, the
            // exception leaves before any conversion, so the caller never receives a half-built
            // entity.
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                        },
                        (service, request) =>
                        {
                            // This operation lambda returns the whole reply object. Execute hands
                            // that object back, and the trailing .Response picks out the payload
                            // that the converter works on; the same shape is repeated in every
                            // Execute call below.
                            return service.CreateDefaultDocumentEntity(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The entity is converted to the v86 wire type before sending. The returned entity is a
        /// new conversion of the service reply and not the instance passed in, so callers must use
        /// the return value.
        /// </summary>
        public DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity)
        {
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            // ToServices86 builds a separate wire-format object, and that object
                            // is what goes into the request. Work done by the service therefore
                            // shows up only in the converted reply, never in the caller's own
                            // instance.
                            request.DocumentEntity = DocumentEntityConverter.ToServices86(documentEntity);
                        },
                        (service, request) =>
                        {
                            // The reply's Response is the entity as the service returns it after
                            // saving. It goes through the same converter as
                            // CreateDefaultDocumentEntity and GetDocumentEntity, so all three give
                            // the caller the same CRM type.
                            return service.SaveDocumentEntity(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The reply is discarded. Only a failure raised from Execute tells the caller that the
        /// delete did not happen.
        /// </summary>
        public void DeleteDocumentEntity(int documentEntityId)
        {
            Execute(
                (request) =>
                {
                    // The id is the only field set. No check is made here that it refers to an
                    // existing entity; an id of zero or one that does not exist is sent like any
                    // other.
                    request.DocumentEntityId = documentEntityId;
                },
                (service, request) =>
                {
                    return service.DeleteDocumentEntity(request);
                }
            );
        }

        /// <summary>
        /// Sends an empty request and converts the reply with SuggestedDocumentEntityConverter. It
        /// pairs with SaveSuggestedDocumentEntity below, which sends an instance back through the
        /// same converter in the other direction.
        /// </summary>
        public SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
        {
            return SuggestedDocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                        },
                        (service, request) =>
                        {
                            return service.CreateDefaultSuggestedDocumentEntity(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Has the same shape as SaveDocumentEntity, but for suggested entities, and uses
        /// SuggestedDocumentEntityConverter on both sides. The caller gets the converted reply, not
        /// the argument it passed in.
        /// </summary>
        public SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity)
        {
            return SuggestedDocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.SuggestedDocumentEntity = SuggestedDocumentEntityConverter.ToServices86(suggestedDocumentEntity);
                        },
                        (service, request) =>
                        {
                            return service.SaveSuggestedDocumentEntity(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// No input is sent, so the values in the returned parameters object are chosen entirely by
        /// the service; this method only converts them with TemplateVariablesParametersConverter.
        /// </summary>
        public TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
        {
            return TemplateVariablesParametersConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                        },
                        (service, request) =>
                        {
                            return service.CreateDefaultTemplateVariablesParameters(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Fetches one document by id and converts it with DocumentConverter. The many list methods
        /// further down pass whole arrays through the same converter, so a single Document and an
        /// array both come back as the same CRM type.
        /// </summary>
        public Document GetDocument(int documentId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                        },
                        (service, request) =>
                        {
                            return service.GetDocument(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Reads a DocumentEntity, not a Document, by its entity id. This uses
        /// DocumentEntityConverter, so the result has a different type from GetDocument's even when
        /// both name the same stored item.
        /// </summary>
        public DocumentEntity GetDocumentEntity(int documentEntityId)
        {
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentEntityId = documentEntityId;
                        },
                        (service, request) =>
                        {
                            return service.GetDocumentEntity(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// This is a thin wrapper kept to satisfy IDocumentAgent. The behaviour lives in
        /// CustomGetDocumentStreamFromEntity.
        /// </summary>
        public Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity)
        {
            // Reading content through an entity goes through the helper instead of Execute, so any
            // change meant to affect all service calls made by this proxy will not reach this
            // member unless it is also made in the Custom path.
            return CustomGetDocumentStreamFromEntity(documentEntity);
        }

        /// <summary>
        /// This is a thin wrapper kept to satisfy IDocumentAgent. The behaviour lives in
        /// CustomSetDocumentStream.
        /// </summary>
        public DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
        {
            // Like the other stream wrappers, this never reaches Execute. The content is not
            // Base64-encoded into a request here, unlike SetDocumentStreamFromId further down.
            return CustomSetDocumentStream(documentEntity, stream, overwriteExistingData);
        }

        /// <summary>
        /// The service replies with a value that TypeConversion.ConvertToStream turns into a
        /// Stream. The caller owns that stream and should dispose it.
        /// </summary>
        public Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData)
        {
            // The request carries the converted entity and the overwrite flag, and the reply's
            // Response goes straight into ConvertToStream. The method therefore returns a Stream
            // rather than the wire payload, and no DocumentEntity comes back to the caller.
            return TypeConversion.ConvertToStream(
                    Execute(
                        (request) =>
                        {
                            request.DocumentEntity = DocumentEntityConverter.ToServices86(documentEntity);
                            // The flag is copied as given. Deciding what happens to existing
                            // content is left to the service; nothing here reads or compares the
                            // entity's current state.
                            request.OverwriteExistingData = overwriteExistingData;
                        },
                        (service, request) =>
                        {
                            return service.CreateDocumentStream(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The template content comes back in the reply and is rebuilt into a Stream locally. The
        /// whole template is therefore held in the reply before the caller reads any of it.
        /// </summary>
        public Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            return TypeConversion.ConvertToStream(
                    Execute(
                        (request) =>
                        {
                            request.TemplateName = templateName;
                            // allowPersonal and uiCulture are sent as given. Choosing between
                            // personal and shared templates, and any fallback when the culture has
                            // no match, is not done in this method.
                            request.AllowPersonal = allowPersonal;
                            request.UiCulture = uiCulture;
                        },
                        (service, request) =>
                        {
                            return service.GetTemplateStream(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Works like GetTemplateStream, but names the template by numeric id instead of by name
        /// and has no allowPersonal field in its request. The reply is rebuilt into a Stream in the
        /// same way.
        /// </summary>
        public Stream GetTemplateStreamFromId(int templateId, string uiCulture)
        {
            return TypeConversion.ConvertToStream(
                    Execute(
                        (request) =>
                        {
                            request.TemplateId = templateId;
                            request.UiCulture = uiCulture;
                        },
                        (service, request) =>
                        {
                            return service.GetTemplateStreamFromId(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// This is a thin wrapper kept to satisfy IDocumentAgent. The behaviour lives in
        /// CustomGetDocumentStream.
        /// </summary>
        public Stream GetDocumentStream(int documentId)
        {
            // Unlike GetTemplateStream and GetTempFile, this path never calls ConvertToStream; the
            // stream comes from DocumentEntityProxyCustom.GetDocumentStream by way of
            // CustomGetDocumentStream.
            return CustomGetDocumentStream(documentId);
        }

        /// <summary>
        /// Takes only a document id and a culture. Compare CreateNewPhysicalDocumentFromTemplate,
        /// which also sends contact, person, appointment, sale, selection and project ids. Both
        /// convert the reply with DocumentEntityConverter.
        /// </summary>
        public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
        {
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.UiCulture = uiCulture;
                        },
                        (service, request) =>
                        {
                            return service.CreateNewPhysicalMailMergeDocumentFromTemplate(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Tags and values travel as two separate arrays and are sent exactly as given. This method
        /// does not check that they have the same length or that a tag and its value share an
        /// index.
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
        {
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            // The seven ids are copied one to one into request fields of the same
                            // names. All of them are int, so passing them in the wrong positional
                            // order compiles and sends the wrong ids without any error here.
                            request.ContactId = contactId;
                            request.PersonId = personId;
                            request.AppointmentId = appointmentId;
                            request.DocumentId = documentId;
                            request.SaleId = saleId;
                            request.SelectionId = selectionId;
                            request.ProjectId = projectId;
                            // Neither array is copied, trimmed or converted in this method. A null
                            // array or one of a different length from the other reaches the
                            // service exactly as the caller built it.
                            request.CustomTags = customTags;
                            request.CustomValues = customValues;
                            request.UiCulture = uiCulture;
                        },
                        (service, request) =>
                        {
                            return service.CreateNewPhysicalDocumentFromTemplateWithCustomTags(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// This variant takes the tags as a StringDictionary, which CustomConverters turns into the
        /// wire form. StringDictionary stores its keys in lower case, so tag names reach the
        /// converter lower-cased and a tag cannot appear twice under different casing.
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture)
        {
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ContactId = contactId;
                            request.PersonId = personId;
                            request.AppointmentId = appointmentId;
                            request.DocumentId = documentId;
                            request.SaleId = saleId;
                            request.SelectionId = selectionId;
                            request.ProjectId = projectId;
                            // The conversion runs inside the request lambda, so any failure here
                            // happens before anything is sent.
                            request.CustomTags = CustomConverters.ToServices86(customTags);
                            // uiCulture is set after the tags. The class-level note applies: the
                            // order of these assignments makes no difference to what is sent.
                            request.UiCulture = uiCulture;
                        },
                        (service, request) =>
                        {
                            return service.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The service returns the substituted text directly. No conversion is applied to the
        /// string it returns.
        /// </summary>
        public string SubstituteTemplateVariables(string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            // The reply's Response is returned directly, so a null or empty string from the
            // service reaches the caller unchanged.
            return Execute(
                        (request) =>
                        {
                            request.Source = source;
                            // GeneratorEncoding is an enum in both models and must be mapped
                            // explicitly, because the v86 wire type is a separate type.
                            request.GeneratorEncoding = GeneratorEncodingConverter.ToServices86(generatorEncoding);
                            // Here the ids come after source and encoding instead of leading the
                            // argument list, and the culture is named cultureName where the
                            // document-creation methods use uiCulture.
                            request.ContactId = contactId;
                            request.PersonId = personId;
                            request.AppointmentId = appointmentId;
                            request.DocumentId = documentId;
                            request.SaleId = saleId;
                            request.SelectionId = selectionId;
                            request.ProjectId = projectId;
                            request.CultureName = cultureName;
                        },
                        (service, request) =>
                        {
                            return service.SubstituteTemplateVariables(request);
                        }
                    ).Response;
        }

        /// <summary>
        /// This takes the same parallel-array tag form as
        /// CreateNewPhysicalDocumentFromTemplateWithCustomTags, and the arrays are passed through
        /// unchecked.
        /// </summary>
        public string SubstituteTemplateVariablesWithCustomTags(string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            return Execute(
                        (request) =>
                        {
                            request.Source = source;
                            request.GeneratorEncoding = GeneratorEncodingConverter.ToServices86(generatorEncoding);
                            // In this method the tag arrays come before the ids, both in the
                            // parameter list and in the request. This is the reverse of
                            // CreateNewPhysicalDocumentFromTemplateWithCustomTags, so positional
                            // calls cannot be copied from one to the other.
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
                        (service, request) =>
                        {
                            return service.SubstituteTemplateVariablesWithCustomTags(request);
                        }
                    ).Response;
        }

        /// <summary>
        /// This is the StringDictionary counterpart of SubstituteTemplateVariablesWithCustomTags.
        /// Keys reach the converter lower-cased.
        /// </summary>
        public string SubstituteTemplateVariablesWithCustomTags2(string source, GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            return Execute(
                        (request) =>
                        {
                            request.Source = source;
                            request.GeneratorEncoding = GeneratorEncodingConverter.ToServices86(generatorEncoding);
                            // A null or empty StringDictionary is passed to the converter as is.
                            // This method adds no check of its own, so how such input is treated
                            // depends on CustomConverters.ToServices86.
                            request.CustomTags = CustomConverters.ToServices86(customTags);
                            request.ContactId = contactId;
                            request.PersonId = personId;
                            request.AppointmentId = appointmentId;
                            request.DocumentId = documentId;
                            request.SaleId = saleId;
                            request.SelectionId = selectionId;
                            request.ProjectId = projectId;
                            request.CultureName = cultureName;
                        },
                        (service, request) =>
                        {
                            return service.SubstituteTemplateVariablesWithCustomTags2(request);
                        }
                    ).Response;
        }

        /// <summary>
        /// The whole stream is encoded as one Base64 string inside the request, so the file is held
        /// in memory and grows by about a third. For example, 3 MB of data becomes roughly 4 MB of
        /// text. The returned string is whatever name the service reports for the stored file.
        /// </summary>
        public string CreateTempFile(string filename, Stream dataStream)
        {
            return Execute(
                        (request) =>
                        {
                            // The filename is sent as given. No path handling, trimming or
                            // character check is done on it before it reaches the service.
                            request.Filename = filename;
                            // Encoding happens while the request is being filled, so the stream is
                            // read before the call is made.
                            request.DataStream = TypeConversion.ConvertToBase64String(dataStream);
                        },
                        (service, request) =>
                        {
                            return service.CreateTempFile(request);
                        }
                    ).Response;
        }

        /// <summary>
        /// Reads a temp file back by name. The reply's Response is rebuilt into a Stream by
        /// ConvertToStream, the same way the other content-returning methods here do it.
        /// </summary>
        public Stream GetTempFile(string filename)
        {
            return TypeConversion.ConvertToStream(
                    Execute(
                        (request) =>
                        {
                            request.Filename = filename;
                        },
                        (service, request) =>
                        {
                            return service.GetTempFile(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The reply is discarded. Only an exception from Execute signals that the file was not
        /// deleted.
        /// </summary>
        public void DeleteTempFile(string filename)
        {
            Execute(
                (request) =>
                {
                    // The same filename string used with CreateTempFile or GetTempFile is what
                    // identifies the file here. No local record of created temp files is kept, so
                    // nothing is cleaned up unless this is called.
                    request.Filename = filename;
                },
                (service, request) =>
                {
                    return service.DeleteTempFile(request);
                }
            );
        }

        /// <summary>
        /// The template content goes as a Base64 string, with the same memory cost as
        /// CreateTempFile. Nothing is returned to the caller.
        /// </summary>
        public void SetTemplateStream(string filename, bool personal, Stream stream)
        {
            Execute(
                (request) =>
                {
                    request.Filename = filename;
                    request.Personal = personal;
                    // The stream is handed to ConvertToBase64String at whatever position the
                    // caller left it. This method neither rewinds it beforehand nor disposes it
                    // afterwards.
                    request.Stream = TypeConversion.ConvertToBase64String(stream);
                },
                (service, request) =>
                {
                    return service.SetTemplateStream(request);
                }
            );
        }

        /// <summary>
        /// The plain variant without custom tags. It sends the same seven ids and uiCulture as the
        /// ...WithCustomTags methods, but no tag fields at all.
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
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
                        (service, request) =>
                        {
                            return service.CreateNewPhysicalDocumentFromTemplate(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// This form passes parallel arrays. The StringDictionary form is
        /// SubstituteMergeDocumentTemplateVariables2.
        /// </summary>
        public Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
        {
            return TypeConversion.ConvertToStream(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            // Only documentId and associateId identify the target here. The Ex
                            // variant below takes a separate merge document id plus contact,
                            // person, project, selection, appointment and sale ids instead of an
                            // associate id.
                            request.AssociateId = associateId;
                            request.CustomTags = customTags;
                            request.CustomValues = customValues;
                        },
                        (service, request) =>
                        {
                            return service.SubstituteMergeDocumentTemplateVariables(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// This is the StringDictionary form of SubstituteMergeDocumentTemplateVariables. Tags and
        /// values come from one dictionary instead of two arrays, so each tag sent carries exactly
        /// one value, and the keys are lower-cased by StringDictionary.
        /// </summary>
        public Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags)
        {
            return TypeConversion.ConvertToStream(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.AssociateId = associateId;
                            request.CustomTags = CustomConverters.ToServices86(customTags);
                        },
                        (service, request) =>
                        {
                            return service.SubstituteMergeDocumentTemplateVariables2(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// All substitution inputs travel in a single TemplateVariablesParameters object.
        /// CreateDefaultTemplateVariablesParameters supplies its starting values.
        /// </summary>
        public string SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters)
        {
            return Execute(
                        (request) =>
                        {
                            // Only this one field is set on the request. Every other substitution
                            // input, including the ids and tags that the other Substitute methods
                            // take as separate arguments, has to be inside parameters.
                            request.Parameters = TemplateVariablesParametersConverter.ToServices86(parameters);
                        },
                        (service, request) =>
                        {
                            return service.SubstituteTemplateVariablesEx(request);
                        }
                    ).Response;
        }

        /// <summary>
        /// No value is returned. The check only surfaces as an exception raised from Execute.
        /// </summary>
        public void VerifyGetDocumentStream(int documentId)
        {
            Execute(
                (request) =>
                {
                    // The document id is the only field. The reply object from Execute is dropped,
                    // so a call that returns normally is the only sign that the check passed.
                    request.DocumentId = documentId;
                },
                (service, request) =>
                {
                    return service.VerifyGetDocumentStream(request);
                }
            );
        }

        /// <summary>
        /// mergeDocumentId and documentId are separate fields and must not be swapped. The
        /// positional order here differs from CreateNewPhysicalDocumentFromTemplate, with projectId
        /// and selectionId coming before appointmentId.
        /// </summary>
        public Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
        {
            return TypeConversion.ConvertToStream(
                    Execute(
                        (request) =>
                        {
                            // mergeDocumentId and the later documentId are separate fields of the
                            // same request and are both sent on every call. Setting only one of
                            // them leaves the other at whatever the caller passed, including zero.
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
                        (service, request) =>
                        {
                            return service.SubstituteMergeDocumentTemplateVariablesEx(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// This is the StringDictionary counterpart of SubstituteMergeDocumentTemplateVariablesEx
        /// and takes the same positional order of ids.
        /// </summary>
        public Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags)
        {
            return TypeConversion.ConvertToStream(
                    Execute(
                        (request) =>
                        {
                            request.MergeDocumentId = mergeDocumentId;
                            request.ContactId = contactId;
                            request.PersonId = personId;
                            request.ProjectId = projectId;
                            request.SelectionId = selectionId;
                            request.AppointmentId = appointmentId;
                            request.DocumentId = documentId;
                            request.SaleId = saleId;
                            // As in the other ...2 methods, the dictionary is converted by
                            // CustomConverters before it is sent. The ids above are the same
                            // fields, in the same order, as in
                            // SubstituteMergeDocumentTemplateVariablesEx.
                            request.CustomTags = CustomConverters.ToServices86(customTags);
                        },
                        (service, request) =>
                        {
                            return service.SubstituteMergeDocumentTemplateVariablesEx2(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// versionId and writeableUrl are copied as given. The returned string is the reply's
        /// Response as is; it is not parsed or checked as a URL here.
        /// </summary>
        public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
        {
            return Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.VersionId = versionId;
                            request.WriteableUrl = writeableUrl;
                        },
                        (service, request) =>
                        {
                            return service.GetDocumentUrl(request);
                        }
                    ).Response;
        }

        /// <summary>
        /// The request field is named AllowedReturnType, in the singular, unlike the checkout
        /// methods. It must be kept as written to match the wire contract.
        /// </summary>
        public CRM.ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
        {
            return ReturnInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            // The string array is assigned without copying or filtering. A null
                            // array is sent as null.
                            request.AllowedReturnType = allowedReturnType;
                        },
                        (service, request) =>
                        {
                            return service.DeletePhysicalDocument(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The reply's Response is returned as a plain string with no conversion. Whether it
        /// matches newFilename is decided by the service, so callers should use the returned value.
        /// </summary>
        public string RenameDocument(int documentId, string newFilename)
        {
            return Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.NewFilename = newFilename;
                        },
                        (service, request) =>
                        {
                            return service.RenameDocument(request);
                        }
                    ).Response;
        }

        /// <summary>
        /// Sends only the document id and converts the reply with CheckoutInfoConverter. Unlike
        /// CheckoutDocument and CheckinDocument, it takes no allowedReturnTypes.
        /// </summary>
        public CRM.Documents.CheckoutInfo GetCheckoutState(int documentId)
        {
            return CheckoutInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                        },
                        (service, request) =>
                        {
                            return service.GetCheckoutState(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// allowedReturnTypes is forwarded unchanged. The ReturnInfo returned is converted from the
        /// service reply.
        /// </summary>
        public CRM.ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return ReturnInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            // The same allowedReturnTypes array passes through unchanged here, in
                            // CheckinDocument, UndoCheckoutDocument, GetDocumentCommands and
                            // ExecuteDocumentCommand.
                            request.AllowedReturnTypes = allowedReturnTypes;
                        },
                        (service, request) =>
                        {
                            return service.CheckoutDocument(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The version description and extra fields are passed through as given. No pairing or
        /// length rule is applied to versionExtraFields here.
        /// </summary>
        public CRM.ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            return ReturnInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.AllowedReturnTypes = allowedReturnTypes;
                            request.VersionDescription = versionDescription;
                            // versionExtraFields is a flat string array. No pairing, length or
                            // format rule is applied to it before it is sent.
                            request.VersionExtraFields = versionExtraFields;
                        },
                        (service, request) =>
                        {
                            return service.CheckinDocument(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Sends the same two fields as CheckoutDocument and converts the reply the same way. Only
        /// the service operation that is called is different.
        /// </summary>
        public CRM.ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return ReturnInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.AllowedReturnTypes = allowedReturnTypes;
                        },
                        (service, request) =>
                        {
                            return service.UndoCheckoutDocument(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The reply is an array converted in one VersionInfoConverter call. Order and count are
        /// exactly as the service returned them.
        /// </summary>
        public CRM.Documents.VersionInfo[] GetVersionList(int documentId)
        {
            return VersionInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                        },
                        (service, request) =>
                        {
                            return service.GetVersionList(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The plugin list comes back in the wire dictionary form and is converted into a
        /// StringDictionary, whose keys are lower case.
        /// </summary>
        public StringDictionary GetPluginList()
        {
            return CustomConverters.FromServices86(
                    Execute(
                        (request) =>
                        {
                        },
                        (service, request) =>
                        {
                            return service.GetPluginList(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The plugin id is sent as an int. The capabilities come back as StringDictionary keys,
        /// lower-cased in the same way as GetPluginList's, so lookups by name should use lower case
        /// or StringDictionary's own indexer.
        /// </summary>
        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            return CustomConverters.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PluginId = pluginId;
                        },
                        (service, request) =>
                        {
                            return service.GetPluginCapabilities(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Only the names in requestedProperties are sent. The returned keys come from the service
        /// reply, lower-cased by StringDictionary.
        /// </summary>
        public StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
        {
            return CustomConverters.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            // A null or empty requestedProperties array is sent as is. Which keys
                            // come back for such input is up to the service.
                            request.RequestedProperties = requestedProperties;
                        },
                        (service, request) =>
                        {
                            return service.GetDocumentProperties(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Sends the document id with allowedReturnTypes and converts each returned entry with
        /// CommandInfoConverter. The commands it lists are what ExecuteDocumentCommand is given by
        /// name.
        /// </summary>
        public CRM.Documents.CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
        {
            return CommandInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.AllowedReturnTypes = allowedReturnTypes;
                        },
                        (service, request) =>
                        {
                            return service.GetDocumentCommands(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// versionId, the command and additionalData are forwarded unchanged. Interpreting them is
        /// left to the service.
        /// </summary>
        public CRM.ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
        {
            return ReturnInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.VersionId = versionId;
                            request.AllowedReturnTypes = allowedReturnTypes;
                            // command is a free string and additionalData a free array. Neither is
                            // checked against the list returned by GetDocumentCommands before
                            // sending.
                            request.Command = command;
                            request.AdditionalData = additionalData;
                        },
                        (service, request) =>
                        {
                            return service.ExecuteDocumentCommand(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The id sent is the suggestion's id, not a document or entity id. The reply is converted
        /// with DocumentEntityConverter, the same as CreateDefaultDocumentEntity, so both give the
        /// same type.
        /// </summary>
        public DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
        {
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.SuggestedDocumentId = suggestedDocumentId;
                        },
                        (service, request) =>
                        {
                            return service.CreateDefaultDocumentEntityFromSuggestion(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The content is sent as Base64 in the request, so the whole template is held in memory
        /// for the duration of the call.
        /// </summary>
        public CRM.Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
        {
            // The reply is converted with TemplateInfoConverter, so this returns template
            // information rather than a DocumentEntity, and the stream content itself is not
            // handed back.
            return TemplateInfoConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentTemplateId = documentTemplateId;
                            // The content stream is read while the request is being filled, at
                            // whatever position the caller left it, and it is not disposed here.
                            request.Content = TypeConversion.ConvertToBase64String(content);
                            request.LanguageCode = languageCode;
                            request.PluginId = pluginId;
                        },
                        (service, request) =>
                        {
                            return service.SaveDocumentTemplateStream(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Unlike SetDocumentStream, this path Base64-encodes the stream into the request rather
        /// than going through DocumentEntityProxyCustom.
        /// </summary>
        public DocumentEntity SetDocumentStreamFromId(int documentId, Stream stream)
        {
            // The reply is converted with DocumentEntityConverter, so this returns an entity,
            // whereas SetTemplateStream, which also Base64-encodes a stream, returns nothing.
            return DocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                            request.Stream = TypeConversion.ConvertToBase64String(stream);
                        },
                        (service, request) =>
                        {
                            return service.SetDocumentStreamFromId(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The return value is the service's integer Response, passed through without conversion.
        /// </summary>
        public int SavePrivacyReport(string htmlReport, string title, int personId)
        {
            return Execute(
                        (request) =>
                        {
                            // The HTML report is placed in the request as one string with no
                            // encoding or size check. The full text is therefore held in memory
                            // while the call runs.
                            request.HtmlReport = htmlReport;
                            request.Title = title;
                            request.PersonId = personId;
                        },
                        (service, request) =>
                        {
                            return service.SavePrivacyReport(request);
                        }
                    ).Response;
        }

        /// <summary>
        /// The ids array is sent as given. Empty or duplicate ids are handled only by the service.
        /// </summary>
        public Document[] GetDocumentList(int[] documentIds)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            // documentIds is sent without copying. Changing the array from another
                            // thread while the request is being built would change what is sent.
                            request.DocumentIds = documentIds;
                        },
                        (service, request) =>
                        {
                            return service.GetDocumentList(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Lists documents for one appointment. This and the next two methods differ only in which
        /// id field is set and which service operation is called, and all three convert through
        /// DocumentConverter.
        /// </summary>
        public Document[] GetAppointmentDocuments(int appointmentId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.AppointmentId = appointmentId;
                        },
                        (service, request) =>
                        {
                            return service.GetAppointmentDocuments(request);
                        }
                    ).Response
                );
        }

        public Document[] GetSaleDocuments(int saleId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.SaleId = saleId;
                        },
                        (service, request) =>
                        {
                            return service.GetSaleDocuments(request);
                        }
                    ).Response
                );
        }

        public Document[] GetPersonDocuments(int personId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                        },
                        (service, request) =>
                        {
                            return service.GetPersonDocuments(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The single-document form of the published lookups. GetPublishedDocuments below takes an
        /// id array, and GetMyPublishedDocuments takes no input at all.
        /// </summary>
        public Document GetPublishedDocument(int documentId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentId = documentId;
                        },
                        (service, request) =>
                        {
                            return service.GetPublishedDocument(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The id array goes out unchanged, as in GetDocumentList. Only the service operation
        /// differs, so the two can return different results for the same ids.
        /// </summary>
        public Document[] GetPublishedDocuments(int[] documentIds)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.DocumentIds = documentIds;
                        },
                        (service, request) =>
                        {
                            return service.GetPublishedDocuments(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// No input is sent, so which person's documents come back is decided by the service and
        /// not by anything in this method.
        /// </summary>
        public Document[] GetMyPublishedDocuments()
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                        },
                        (service, request) =>
                        {
                            return service.GetMyPublishedDocuments(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// startTime, endTime and count are passed through unchanged. The DateTime values are not
        /// normalised to any time zone here.
        /// </summary>
        public Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.IncludeProjectDocuments = includeProjectDocuments;
                            // startTime and endTime are not compared here, so a start later than
                            // the end is sent as it is.
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            // count is sent as given. Zero or negative values are not rejected in
                            // this method.
                            request.Count = count;
                        },
                        (service, request) =>
                        {
                            return service.GetPublishedDocumentsByDate(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The plural ...ByTemplateTypes form takes an id array, while the singular
        /// ...ByTemplateType form takes one id. Both send the same date window and count.
        /// </summary>
        public Document[] GetContactDocumentsByTemplateTypes(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ContactId = contactId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            // The id array is assigned without copying. An empty array and a null
                            // array are both sent as given, and their meaning is up to the
                            // service.
                            request.DocumentTemplateIds = documentTemplateIds;
                        },
                        (service, request) =>
                        {
                            return service.GetContactDocumentsByTemplateTypes(request);
                        }
                    ).Response
                );
        }

        public Document[] GetContactDocumentsByTemplateType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ContactId = contactId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.DocumentTemplateId = documentTemplateId;
                        },
                        (service, request) =>
                        {
                            return service.GetContactDocumentsByTemplateType(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Filters by a template heading id instead of template ids. The date window and count are
        /// sent the same way as in the other contact queries.
        /// </summary>
        public Document[] GetContactDocumentsByTemplateHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ContactId = contactId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.TemplateHeadingId = templateHeadingId;
                        },
                        (service, request) =>
                        {
                            return service.GetContactDocumentsByTemplateHeading(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The unfiltered contact query. It sends the date window and count, but no template id,
        /// template ids or heading id.
        /// </summary>
        public Document[] GetContactDocuments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ContactId = contactId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                        },
                        (service, request) =>
                        {
                            return service.GetContactDocuments(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Sends the same fields, in the same order, as GetPublishedDocumentsByDate, but calls a
        /// different service operation.
        /// </summary>
        public Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.IncludeProjectDocuments = includeProjectDocuments;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                        },
                        (service, request) =>
                        {
                            return service.GetPublishedPersonDocumentsByDate(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Takes only a project id. This request has no date window and no count, unlike the other
        /// project queries below.
        /// </summary>
        public Document[] GetPublishedProjectDocuments(int projectId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ProjectId = projectId;
                        },
                        (service, request) =>
                        {
                            return service.GetPublishedProjectDocuments(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// The project member queries key on personId, not projectId. Unlike the person queries
        /// further down, they have no includeProjectDocuments flag.
        /// </summary>
        public Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.DocumentTemplateIds = documentTemplateIds;
                        },
                        (service, request) =>
                        {
                            return service.GetProjectMemberDocumentsByTemplateTypes(request);
                        }
                    ).Response
                );
        }

        public Document[] GetProjectMemberDocumentsByTemplateType(int personId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.DocumentTemplateId = documentTemplateId;
                        },
                        (service, request) =>
                        {
                            return service.GetProjectMemberDocumentsByTemplateType(request);
                        }
                    ).Response
                );
        }

        public Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.TemplateHeadingId = templateHeadingId;
                        },
                        (service, request) =>
                        {
                            return service.GetProjectMemberDocumentsByTemplateHeading(request);
                        }
                    ).Response
                );
        }

        public Document[] GetProjectMemberDocuments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                        },
                        (service, request) =>
                        {
                            return service.GetProjectMemberDocuments(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Project queries send projectId with the same date window, count and template filter as
        /// the contact and project member forms.
        /// </summary>
        public Document[] GetProjectDocumentsByTemplateTypes(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ProjectId = projectId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.DocumentTemplateIds = documentTemplateIds;
                        },
                        (service, request) =>
                        {
                            return service.GetProjectDocumentsByTemplateTypes(request);
                        }
                    ).Response
                );
        }

        public Document[] GetProjectDocumentsByTemplateType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ProjectId = projectId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.DocumentTemplateId = documentTemplateId;
                        },
                        (service, request) =>
                        {
                            return service.GetProjectDocumentsByTemplateType(request);
                        }
                    ).Response
                );
        }

        public Document[] GetProjectDocumentsByTemplateHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ProjectId = projectId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.TemplateHeadingId = templateHeadingId;
                        },
                        (service, request) =>
                        {
                            return service.GetProjectDocumentsByTemplateHeading(request);
                        }
                    ).Response
                );
        }

        public Document[] GetProjectDocuments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.ProjectId = projectId;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                        },
                        (service, request) =>
                        {
                            return service.GetProjectDocuments(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Person queries place includeProjectDocuments between personId and the date window. The
        /// flag is forwarded as given, with no default applied here.
        /// </summary>
        public Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.IncludeProjectDocuments = includeProjectDocuments;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.DocumentTemplateIds = documentTemplateIds;
                        },
                        (service, request) =>
                        {
                            return service.GetPersonDocumentsByTemplateTypes(request);
                        }
                    ).Response
                );
        }

        public Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.IncludeProjectDocuments = includeProjectDocuments;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.DocumentTemplateId = documentTemplateId;
                        },
                        (service, request) =>
                        {
                            return service.GetPersonDocumentsByTemplateType(request);
                        }
                    ).Response
                );
        }

        public Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.IncludeProjectDocuments = includeProjectDocuments;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                            request.TemplateHeadingId = templateHeadingId;
                        },
                        (service, request) =>
                        {
                            return service.GetPersonDocumentsByTemplateHeading(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Sends the same fields as GetPublishedPersonDocumentsByDate. The only difference is which
        /// service operation is called.
        /// </summary>
        public Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.PersonId = personId;
                            request.IncludeProjectDocuments = includeProjectDocuments;
                            request.StartTime = startTime;
                            request.EndTime = endTime;
                            request.Count = count;
                        },
                        (service, request) =>
                        {
                            return service.GetPersonDocumentsByDate(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Takes only a heading id, with no owner id, date window or count, so the request is not
        /// limited to one contact, person or project.
        /// </summary>
        public Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
        {
            return DocumentConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.TemplateHeadingId = templateHeadingId;
                        },
                        (service, request) =>
                        {
                            return service.GetDocumentsByTemplateHeading(request);
                        }
                    ).Response
                );
        }

        /// <summary>
        /// Reads a suggested document entity by id. The reply goes through the same converter that
        /// CreateDefaultSuggestedDocumentEntity and SaveSuggestedDocumentEntity use.
        /// </summary>
        public SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
        {
            return SuggestedDocumentEntityConverter.FromServices86(
                    Execute(
                        (request) =>
                        {
                            request.SuggestedDocumentEntityId = suggestedDocumentEntityId;
                        },
                        (service, request) =>
                        {
                            return service.GetSuggestedDocumentEntity(request);
                        }
                    ).Response
                );
        }
    }
}
