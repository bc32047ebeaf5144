/*
 * Forwards plugin, relation definition, quick reply, document template, consent purpose, consent
 * source and legal base calls of IListAgent to a remote list service. Each method passes Execute
 * two delegates. The first copies the method's arguments onto a typed request. The second hands
 * that request to the matching operation of IWcfListService. Every method except SaveQuickReplies
 * then reads the Response of what Execute returns and maps it back to a local type with a
 * FromServices84 converter. Local objects being sent are mapped the other way with ToServices84.
 * The shown code keeps no state between calls, and each call fills its own request.
 */
using System;
using System.IdentityModel.Tokens;
using System.IO;
using ZenreTix.CRM;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services.WcfProxy;
using SWcfListService = ZenreTix.Services84.Wcf.WcfListService;
using SoWcfClient = ZenreTix.CRM.Services.WcfProxy.Services84.SoWcfClient<ZenreTix.Services84.Wcf.IWcfListService>;
using Conv = ZenreTix.Services84.Converters;
using CCC = ZenreTix.Services84.Converters.CustomConverters;
using ZenreTix.Services84;
using TemplateInfo = ZenreTix.CRM.Documents.TemplateInfo;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// A IListAgent implementation that can be remote executed wrapping the Wcf proxy.
    /// </summary>
    public partial class ListAgentWcfProxy : SoWcfClient, IListAgent
    {
        /// <summary>
        /// Uploads the content for one document template in one language for one plugin. It returns
        /// the template information the service answers with, mapped by TemplateInfoConverter.
        /// </summary>
        public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
        {
            // The converter is applied to the Response of the finished call, so the returned
            // TemplateInfo reflects what the service reports rather than the arguments passed in.
            return ZenreTix.Services84.Converters.TemplateInfoConverter.FromServices84(
                Execute<SWcfListService.SaveDocumentTemplateStreamRequest, SWcfListService.SaveDocumentTemplateStreamResponse>(
                    delegate(SWcfListService.SaveDocumentTemplateStreamRequest request)
                    {
                    request.DocumentTemplateId = documentTemplateId;
                    // The content is not sent as a stream. TypeConversion turns it into a Base64
                    // string, so the whole content travels inside the request text and grows by
                    // about a third: 3 bytes become 4 characters, so a 300-byte template is sent
                    // as 400 characters.
                    request.Content = TypeConversion.ConvertToBase64String(content);
                    request.LanguageCode = languageCode;
                    request.PluginId = pluginId;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.SaveDocumentTemplateStreamRequest request)
                    {
                        // The second delegate only forwards the request the first delegate filled.
                        // Setting fields belongs in the first delegate, and calling the operation
                        // belongs here.
                        return service.SaveDocumentTemplateStream(request);
                    })
                .Response);
        }

        #region IListAgent Members

        /// <summary>
        /// Lists the available plugins as a StringDictionary. The request has no fields, so the
        /// first delegate is left empty on purpose rather than by omission.
        /// </summary>
        public StringDictionary GetPluginList()
        {
            return Conv.CustomConverters.FromServices84(
                Execute<SWcfListService.GetPluginListRequest, SWcfListService.GetPluginListResponse>(
                    delegate(SWcfListService.GetPluginListRequest request)
                    {
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetPluginListRequest request)
                    {
                        return service.GetPluginList(request);
                    })
                .Response);
        }
        /// <summary>
        /// Asks for the capabilities of the plugin with the given id. The answer is a
        /// string-to-string dictionary mapped back by CustomConverters.
        /// </summary>
        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            return Conv.CustomConverters.FromServices84(
                Execute<SWcfListService.GetPluginCapabilitiesRequest, SWcfListService.GetPluginCapabilitiesResponse>(
                    delegate(SWcfListService.GetPluginCapabilitiesRequest request)
                    {
                        request.PluginId = pluginId;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetPluginCapabilitiesRequest request)
                    {
                        return service.GetPluginCapabilities(request);
                    })
                .Response);
        }

        /// <summary>
        /// Returns the document types a plugin supports, keyed by integer. The same method name
        /// FromServices84 is used as for the string dictionaries above, and the compiler picks the
        /// overload from the response type, so the declared return type here must match a converter
        /// overload.
        /// </summary>
        public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
        {
            return Conv.CustomConverters.FromServices84(
                Execute<SWcfListService.GetDocumentTypesForPluginRequest, SWcfListService.GetDocumentTypesForPluginResponse>(
                    delegate(SWcfListService.GetDocumentTypesForPluginRequest request)
                    {
                        request.PluginId = pluginId;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetDocumentTypesForPluginRequest request)
                    {
                        return service.GetDocumentTypesForPlugin(request);
                    })
                .Response);
        }

        /// <summary>
        /// Fetches one relation definition entity by its id. The service object is mapped back to
        /// the local RelationDefinitionEntity through its own converter.
        /// </summary>
        public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
        {
            return ZenreTix.Services84.Converters.RelationDefinitionEntityConverter.FromServices84(
                Execute<SWcfListService.GetRelationDefinitionEntityRequest, SWcfListService.GetRelationDefinitionEntityResponse>(
                    delegate(SWcfListService.GetRelationDefinitionEntityRequest request)
                    {
                        request.RelationDefinitionEntityId = relationDefinitionEntityId;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetRelationDefinitionEntityRequest request)
                    {
                        return service.GetRelationDefinitionEntity(request);
                    })
                .Response);
        }

        /// <summary>
        /// Sends the given quick replies to be saved. Unlike every other method here, nothing is
        /// read from the result, so the caller gets no saved copy back and learns of success only
        /// from the absence of an exception.
        /// </summary>
        public void SaveQuickReplies(QuickReply[] quickReplies)
        {
            Execute<SWcfListService.SaveQuickRepliesRequest, SWcfListService.SaveQuickRepliesResponse>(
                delegate(SWcfListService.SaveQuickRepliesRequest request)
                {
                    // The array is converted to the service shape inside the first delegate. The
                    // conversion therefore runs when Execute invokes that delegate, not when
                    // SaveQuickReplies is entered.
                    request.QuickReplies = ZenreTix.Services84.Converters.QuickReplyConverter.ToServices84(quickReplies);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.SaveQuickRepliesRequest request)
                {
                    return service.SaveQuickReplies(request);
                });
        }

        /// <summary>
        /// Returns the quick replies the service holds. The request carries no arguments, so no
        /// filtering or paging is done on this side.
        /// </summary>
        public QuickReply[] GetQuickReplies()
        {
            return ZenreTix.Services84.Converters.QuickReplyConverter.FromServices84(
                Execute<SWcfListService.GetQuickRepliesRequest, SWcfListService.GetQuickRepliesResponse>(
                    delegate(SWcfListService.GetQuickRepliesRequest request)
                    {
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetQuickRepliesRequest request)
                    {
                        return service.GetQuickReplies(request);
                    })
                .Response);
        }

        #endregion

        #region IListAgent Members

        /// <summary>
        /// Reads one consent purpose by its id, mapped back with ConsentPurposeConverter.
        /// </summary>
        public ConsentPurpose GetConsentPurpose(int consentPurposeId)
        {
            return ZenreTix.Services84.Converters.ConsentPurposeConverter.FromServices84(
                Execute<SWcfListService.GetConsentPurposeRequest, SWcfListService.GetConsentPurposeResponse>(
                    delegate(SWcfListService.GetConsentPurposeRequest request)
                    {
                    request.ConsentPurposeId = consentPurposeId;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetConsentPurposeRequest request)
                    {
                        return service.GetConsentPurpose(request);
                    })
                .Response);
        }

        /// <summary>
        /// Saves a consent purpose and returns the object built from the service's response, not
        /// the instance that was passed in. Callers that keep using their own instance will not see
        /// anything the service changed.
        /// </summary>
        public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
        {
            return ZenreTix.Services84.Converters.ConsentPurposeConverter.FromServices84(
                Execute<SWcfListService.SaveConsentPurposeRequest, SWcfListService.SaveConsentPurposeResponse>(
                    delegate(SWcfListService.SaveConsentPurposeRequest request)
                    {
                    // The local object is mapped to the service type before it is put on the
                    // request. The reply is mapped back by the same converter's FromServices84, so
                    // both directions stay in one place.
                    request.ConsentPurpose = ZenreTix.Services84.Converters.ConsentPurposeConverter.ToServices84(consentPurpose);
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.SaveConsentPurposeRequest request)
                    {
                        return service.SaveConsentPurpose(request);
                    })
                .Response);
        }

        /// <summary>
        /// Fetches several consent purposes in one round trip instead of one call per id. The ids
        /// are copied onto the request unchanged, with no sorting, deduplication or filtering here:
        /// ids {3, 7, 3} are sent as {3, 7, 3}.
        /// </summary>
        public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
        {
            return ZenreTix.Services84.Converters.ConsentPurposeConverter.FromServices84(
                Execute<SWcfListService.GetConsentPurposeListRequest, SWcfListService.GetConsentPurposeListResponse>(
                    delegate(SWcfListService.GetConsentPurposeListRequest request)
                    {
                    request.ConsentPurposeIds = consentPurposeIds;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetConsentPurposeListRequest request)
                    {
                        return service.GetConsentPurposeList(request);
                    })
                .Response);
        }

        /// <summary>
        /// Returns consent purposes without any filter argument. It uses its own request type and
        /// service operation, separate from GetConsentPurposeList.
        /// </summary>
        public ConsentPurpose[] GetConsentPurposes()
        {
            return ZenreTix.Services84.Converters.ConsentPurposeConverter.FromServices84(
                Execute<SWcfListService.GetConsentPurposesRequest, SWcfListService.GetConsentPurposesResponse>(
                    delegate(SWcfListService.GetConsentPurposesRequest request)
                    {
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetConsentPurposesRequest request)
                    {
                        return service.GetConsentPurposes(request);
                    })
                .Response);
        }
        #endregion

        #region IListAgent Members

        /// <summary>
        /// Reads one consent source by its id, mapped back with ConsentSourceConverter.
        /// </summary>
        public ConsentSource GetConsentSource(int consentSourceId)
        {
            return ZenreTix.Services84.Converters.ConsentSourceConverter.FromServices84(
                Execute<SWcfListService.GetConsentSourceRequest, SWcfListService.GetConsentSourceResponse>(
                    delegate(SWcfListService.GetConsentSourceRequest request)
                    {
                    request.ConsentSourceId = consentSourceId;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetConsentSourceRequest request)
                    {
                        return service.GetConsentSource(request);
                    })
                .Response);
        }

        /// <summary>
        /// Saves a consent source and returns the converted response of the service, not the
        /// instance passed in.
        /// </summary>
        public ConsentSource SaveConsentSource(ConsentSource consentSource)
        {
            return ZenreTix.Services84.Converters.ConsentSourceConverter.FromServices84(
                Execute<SWcfListService.SaveConsentSourceRequest, SWcfListService.SaveConsentSourceResponse>(
                    delegate(SWcfListService.SaveConsentSourceRequest request)
                    {
                    // The local consent source is mapped to the service shape here, inside the
                    // delegate that fills the request.
                    request.ConsentSource = ZenreTix.Services84.Converters.ConsentSourceConverter.ToServices84(consentSource);
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.SaveConsentSourceRequest request)
                    {
                        return service.SaveConsentSource(request);
                    })
                .Response);
        }

        /// <summary>
        /// Both this method and GetConsentSources take no arguments, but they call two distinct
        /// service operations. Which records each one returns is decided by the service, not by
        /// this proxy.
        /// </summary>
        public ConsentSource[] GetAllConsentSource()
        {
            return ZenreTix.Services84.Converters.ConsentSourceConverter.FromServices84(
                Execute<SWcfListService.GetAllConsentSourceRequest, SWcfListService.GetAllConsentSourceResponse>(
                    delegate(SWcfListService.GetAllConsentSourceRequest request)
                    {
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetAllConsentSourceRequest request)
                    {
                        return service.GetAllConsentSource(request);
                    })
                .Response);
        }

        /// <summary>
        /// Fetches the consent sources for the given ids in one request. As in
        /// GetConsentPurposeList, the array is put on the request as it is.
        /// </summary>
        public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            return ZenreTix.Services84.Converters.ConsentSourceConverter.FromServices84(
                Execute<SWcfListService.GetConsentSourceListRequest, SWcfListService.GetConsentSourceListResponse>(
                    delegate(SWcfListService.GetConsentSourceListRequest request)
                    {
                    request.ConsentSourceIds = consentSourceIds;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetConsentSourceListRequest request)
                    {
                        return service.GetConsentSourceList(request);
                    })
                .Response);
        }

        /// <summary>
        /// Returns consent sources through the GetConsentSources operation. The empty first
        /// delegate means the request has nothing to set.
        /// </summary>
        public ConsentSource[] GetConsentSources()
        {
            return ZenreTix.Services84.Converters.ConsentSourceConverter.FromServices84(
                Execute<SWcfListService.GetConsentSourcesRequest, SWcfListService.GetConsentSourcesResponse>(
                    delegate(SWcfListService.GetConsentSourcesRequest request)
                    {
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetConsentSourcesRequest request)
                    {
                        return service.GetConsentSources(request);
                    })
                .Response);
        }
        #endregion

        #region IListAgent Members

        /// <summary>
        /// Reads one legal base by its id, mapped back with LegalBaseConverter.
        /// </summary>
        public LegalBase GetLegalBase(int legalBaseId)
        {
            return ZenreTix.Services84.Converters.LegalBaseConverter.FromServices84(
                Execute<SWcfListService.GetLegalBaseRequest, SWcfListService.GetLegalBaseResponse>(
                    delegate(SWcfListService.GetLegalBaseRequest request)
                    {
                    request.LegalBaseId = legalBaseId;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetLegalBaseRequest request)
                    {
                        return service.GetLegalBase(request);
                    })
                .Response);
        }

        /// <summary>
        /// Saves a legal base. The argument is mapped with ToServices84 and the reply is mapped
        /// back, so callers should use the returned legal base rather than the one they passed.
        /// </summary>
        public LegalBase SaveLegalBase(LegalBase legalBase)
        {
            return ZenreTix.Services84.Converters.LegalBaseConverter.FromServices84(
                Execute<SWcfListService.SaveLegalBaseRequest, SWcfListService.SaveLegalBaseResponse>(
                    delegate(SWcfListService.SaveLegalBaseRequest request)
                    {
                    request.LegalBase = ZenreTix.Services84.Converters.LegalBaseConverter.ToServices84(legalBase);
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.SaveLegalBaseRequest request)
                    {
                        return service.SaveLegalBase(request);
                    })
                .Response);
        }

        /// <summary>
        /// Like the consent source pair, GetAllLegalBase and GetLegalBases each take no arguments
        /// and reach separate service operations. Keep the two apart when changing either one.
        /// </summary>
        public LegalBase[] GetAllLegalBase()
        {
            return ZenreTix.Services84.Converters.LegalBaseConverter.FromServices84(
                Execute<SWcfListService.GetAllLegalBaseRequest, SWcfListService.GetAllLegalBaseResponse>(
                    delegate(SWcfListService.GetAllLegalBaseRequest request)
                    {
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetAllLegalBaseRequest request)
                    {
                        return service.GetAllLegalBase(request);
                    })
                .Response);
        }

        /// <summary>
        /// Fetches the legal bases for the given ids in one request.
        /// </summary>
        public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
        {
            return ZenreTix.Services84.Converters.LegalBaseConverter.FromServices84(
                Execute<SWcfListService.GetLegalBaseListRequest, SWcfListService.GetLegalBaseListResponse>(
                    delegate(SWcfListService.GetLegalBaseListRequest request)
                    {
                    // The id array is assigned as it is, so the result for an empty array or
                    // duplicate ids is decided by the service.
                    request.LegalBaseIds = legalBaseIds;
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetLegalBaseListRequest request)
                    {
                        return service.GetLegalBaseList(request);
                    })
                .Response);
        }

        /// <summary>
        /// Returns legal bases through the GetLegalBases operation. As with the other argument-free
        /// methods, only the second delegate does any work.
        /// </summary>
        public LegalBase[] GetLegalBases()
        {
            return ZenreTix.Services84.Converters.LegalBaseConverter.FromServices84(
                Execute<SWcfListService.GetLegalBasesRequest, SWcfListService.GetLegalBasesResponse>(
                    delegate(SWcfListService.GetLegalBasesRequest request)
                    {
                    },
                    delegate(ZenreTix.Services84.Wcf.IWcfListService service, SWcfListService.GetLegalBasesRequest request)
                    {
                        return service.GetLegalBases(request);
                    })
                .Response);
        }
        #endregion
    }
}
