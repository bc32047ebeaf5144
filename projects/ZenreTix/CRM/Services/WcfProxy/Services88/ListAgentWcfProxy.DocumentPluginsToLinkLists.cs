namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    using ZenreTix.CRM.Services.Reflection;
    using SVC88 = ZenreTix.Services88;

    /// <summary>
    /// Wcf proxy for IListAgent.
    /// </summary>
    public partial class ListAgentWcfProxy : SoWcfClient<SVC88.Wcf.IWcfListService>, IListAgent
    {
        /// <summary>
        /// Gets the plugin capabilities from the server.
        /// </summary>
        /// <param name="pluginId">The plugin id.</param>
        /// <returns>A dictionary of plugin capabilities.</returns>
        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            // Execute takes two lambdas. The first fills in a freshly created request, and the
            // second makes the actual service call with it. The result's Response property holds
            // the contract payload, and FromServices88 converts it to the local type.
            // CustomConverters has the StringDictionary overload of FromServices88, and overload
            // resolution picks it by the response type.
            return SVC88.Converters.CustomConverters.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetPluginCapabilitiesRequest,
                    SVC88.Wcf.WcfListService.GetPluginCapabilitiesResponse>(
                        request =>
                        request.PluginId = pluginId,
                        (service, request) => service.GetPluginCapabilities(request)).Response);
        }

        /// <summary>
        /// Gets the document types for plugin from the server.
        /// </summary>
        /// <param name="pluginId">The plugin id.</param>
        /// <returns>A list of int text.</returns>
        public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
        {
            // This call has the same shape as GetPluginCapabilities. Here CustomConverters
            // resolves to the overload that produces an IntStringDictionary.
            return SVC88.Converters.CustomConverters.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetDocumentTypesForPluginRequest,
                    SVC88.Wcf.WcfListService.GetDocumentTypesForPluginResponse>(
                        request =>
                        request.PluginId = pluginId,
                        (service, request) => service.GetDocumentTypesForPlugin(request)).Response);
        }

        /// <summary>
        /// Gets the document template list for server.
        /// </summary>
        /// <param name="documentTemplateIds">The document template ids.</param>
        /// <returns>A list of document templates.</returns>
        public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
        {
            // The id array is assigned straight to the request, not built from an
            // element-by-element loop. Any null or empty array is sent to the service exactly as
            // the caller passed it.
            return SVC88.Converters.DocumentTemplateConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetDocumentTemplateListRequest,
                    SVC88.Wcf.WcfListService.GetDocumentTemplateListResponse>(
                        request =>
                        request.DocumentTemplateIds = documentTemplateIds,
                        (service, request) => service.GetDocumentTemplateList(request)).Response);
        }

        /// <summary>
        /// Gets the document templates from the server.
        /// </summary>
        /// <returns>A list of available document templates.</returns>
        public DocumentTemplate[] GetDocumentTemplates()
        {
            // The initializer is empty because this request has no parameters. Execute still needs
            // it to keep the same signature as every other call.
            return SVC88.Converters.DocumentTemplateConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetDocumentTemplatesRequest,
                    SVC88.Wcf.WcfListService.GetDocumentTemplatesResponse>(
                        request =>
                        {
                        },
                        (service, request) => service.GetDocumentTemplates(request)).Response);
        }

        /// <summary>
        /// Gets all document templates from the server.
        /// </summary>
        /// <param name="includeDeleted">Whether to include deleted or not.</param>
        /// <returns>A list of document templates.</returns>
        public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
        {
            // includeDeleted is passed through unchanged. This method returns
            // DocumentTemplateEntity objects, which is a different type from the DocumentTemplate
            // results above, so it uses its own converter.
            return SVC88.Converters.DocumentTemplateEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetAllDocumentTemplatesRequest,
                    SVC88.Wcf.WcfListService.GetAllDocumentTemplatesResponse>(
                        request =>
                        request.IncludeDeleted = includeDeleted,
                        (service, request) => service.GetAllDocumentTemplates(request)).Response);
        }

        /// <summary>
        /// Sets the document plugin ID for all document templates.
        /// </summary>
        /// <param name="documentPluginId">The document plugin unique identifier.</param>
        public void SetDocumentPluginForAllDocumentTemplates(int documentPluginId)
        {
            // This method ignores the response, so no server data comes back to the caller. It is
            // a single call that affects every document template, not just one.
            this.Execute<SVC88.Wcf.WcfListService.SetDocumentPluginForAllDocumentTemplatesRequest,
                SVC88.Wcf.WcfListService.SetDocumentPluginForAllDocumentTemplatesResponse>(
                    request =>
                    request.DocumentPluginId = documentPluginId,
                    (service, request) => service.SetDocumentPluginForAllDocumentTemplates(request));
        }

        /// <summary>
        /// Gets extapp entity from the server.
        /// </summary>
        /// <param name="extAppEntityId">The ext app entity id.</param>
        /// <returns>The ext app entity.</returns>
        public ExtAppEntity GetExtAppEntity(int extAppEntityId)
        {
            // The id is copied onto the request, and ExtAppEntityConverter maps the single
            // response object back to the local type.
            return SVC88.Converters.ExtAppEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetExtAppEntityRequest,
                    SVC88.Wcf.WcfListService.GetExtAppEntityResponse>(
                        request =>
                        request.ExtAppEntityId = extAppEntityId,
                        (service, request) => service.GetExtAppEntity(request)).Response);
        }

        /// <summary>
        /// Gets the heading entity option from the server.
        /// </summary>
        /// <param name="headingEntityId">The heading entity id.</param>
        /// <returns>A heading entity.</returns>
        public HeadingEntity GetHeadingEntity(int headingEntityId)
        {
            // HeadingEntityConverter is shared with CreateDefaultHeadingFromListDefinition, so
            // both calls return the same local type.
            return SVC88.Converters.HeadingEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetHeadingEntityRequest,
                    SVC88.Wcf.WcfListService.GetHeadingEntityResponse>(
                        request =>
                        request.HeadingEntityId = headingEntityId,
                        (service, request) => service.GetHeadingEntity(request)).Response);
        }

        /// <summary>
        /// Creates the default heading from list definition.
        /// </summary>
        /// <param name="udListDefinitionId">The list definition id.</param>
        /// <returns>A heading entity for the list.</returns>
        public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
        {
            // Even though the name says "Create", this call is built the same way as the getters.
            // Only the list definition id is sent, and the server's heading comes back through
            // HeadingEntityConverter.
            return SVC88.Converters.HeadingEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest,
                    SVC88.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse>(
                        request =>
                        request.UdListDefinitionId = udListDefinitionId,
                        (service, request) => service.CreateDefaultHeadingFromListDefinition(request)).Response);
        }

        /// <summary>
        /// Get the hierarchy entity from the server.
        /// </summary>
        /// <param name="hierarchyEntityId">The hierarchy entity id.</param>
        /// <returns>The hierarchy entity.</returns>
        public HierarchyEntity GetHierarchyEntity(int hierarchyEntityId)
        {
            // HierarchyEntityConverter handles both single entities and arrays. Which
            // FromServices88 overload is used depends on the response type.
            return SVC88.Converters.HierarchyEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetHierarchyEntityRequest,
                    SVC88.Wcf.WcfListService.GetHierarchyEntityResponse>(
                        request =>
                        request.HierarchyEntityId = hierarchyEntityId,
                        (service, request) => service.GetHierarchyEntity(request)).Response);
        }

        /// <summary>
        /// Gets all domains from the server.
        /// </summary>
        /// <returns>
        /// A list of all domains.
        /// </returns>
        public ZenreTix.Data.Domain[] GetAllDomains()
        {
            // The request carries no parameters, so the service returns its complete domain set.
            return SVC88.Converters.DomainConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetAllDomainsRequest,
                    SVC88.Wcf.WcfListService.GetAllDomainsResponse>(
                        request =>
                        {
                        },
                        (service, request) => service.GetAllDomains(request)).Response);
        }

        /// <summary>
        /// Gets all hierarchy elements in the specified domain.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <param name="children">Whether to includ children in the response.</param>
        /// <returns>
        /// A list of hierarchy elements.
        /// </returns>
        public HierarchyEntity[] GetAllInDomain(ZenreTix.Data.Domain domain, bool children)
        {
            // The children flag is passed as given and controls whether each returned element
            // includes its child nodes.
            return SVC88.Converters.HierarchyEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetAllInDomainRequest, SVC88.Wcf.WcfListService.GetAllInDomainResponse>(
                    request =>
                    {
                        // The domain goes through DomainConverter.ToServices88 inside the
                        // initializer, so it is converted on every call. The local Domain type can
                        // never be placed on the contract directly. The same conversion repeats in
                        // each path-based hierarchy method below.
                        request.Domain = SVC88.Converters.DomainConverter.ToServices88(domain);
                        request.Children = children;
                    },
                    (service, request) => service.GetAllInDomain(request)).Response);
        }

        /// <summary>
        /// Gets the hierarchy object with the specified path.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <param name="path">The path.</param>
        /// <param name="children">Whether to include children in the response.</param>
        /// <returns>
        /// The hierarchy object.
        /// </returns>
        public HierarchyEntity GetHierarchyFromPath(ZenreTix.Data.Domain domain, string path, bool children)
        {
            return SVC88.Converters.HierarchyEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetHierarchyFromPathRequest, SVC88.Wcf.WcfListService.GetHierarchyFromPathResponse>(
                    request =>
                    {
                        // Domain, path and children together identify the hierarchy node to read.
                        // The path is sent as given, with no trimming or validation on this side.
                        request.Domain = SVC88.Converters.DomainConverter.ToServices88(domain);
                        request.Path = path;
                        request.Children = children;
                    },
                    (service, request) => service.GetHierarchyFromPath(request)).Response);
        }

        /// <summary>
        /// Adds the specified hierarchy name to the specified path.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <param name="path">The path.</param>
        /// <param name="name">The name of the new element.</param>
        /// <returns>
        /// The newly added hierarchy object.
        /// </returns>
        public HierarchyEntity AddHierarchyToPath(ZenreTix.Data.Domain domain, string path, string name)
        {
            return SVC88.Converters.HierarchyEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.AddHierarchyToPathRequest, SVC88.Wcf.WcfListService.AddHierarchyToPathResponse>(
                    request =>
                    {
                        // Domain and path choose the parent location, and name is the new element
                        // to add. The returned entity is the server's version of the added node,
                        // converted back by HierarchyEntityConverter.
                        request.Domain = SVC88.Converters.DomainConverter.ToServices88(domain);
                        request.Path = path;
                        request.Name = name;
                    },
                    (service, request) => service.AddHierarchyToPath(request)).Response);
        }

        /// <summary>
        /// Updates the element at the specified path with the data from 'entity'.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <param name="path">The path.</param>
        /// <param name="entity">The entity.</param>
        /// <returns>
        /// The updated hierarchy object.
        /// </returns>
        public HierarchyEntity UpdateHierarchyFromPath(ZenreTix.Data.Domain domain, string path, HierarchyEntity entity)
        {
            return SVC88.Converters.HierarchyEntityConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.UpdateHierarchyFromPathRequest, SVC88.Wcf.WcfListService.UpdateHierarchyFromPathResponse>(
                    request =>
                    {
                        // The domain and the entity are each converted into their Services88
                        // contract forms before sending, so the server sees a converted copy of
                        // the caller's objects. Changes the server makes show up only in the
                        // returned entity, which comes from a separate FromServices88 conversion.
                        request.Domain = SVC88.Converters.DomainConverter.ToServices88(domain);
                        request.Path = path;
                        request.Entity = SVC88.Converters.HierarchyEntityConverter.ToServices88(entity);
                    },
                    (service, request) => service.UpdateHierarchyFromPath(request)).Response);
        }

        /// <summary>
        /// Deletes the hierarchy object at the specified path.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <param name="path">The path.</param>
        public void DeleteHierarchyFromPath(ZenreTix.Data.Domain domain, string path)
        {
            // The response is received but never converted or returned. The only result of this
            // delete is the call itself, plus any exception Execute raises.
            this.Execute<SVC88.Wcf.WcfListService.DeleteHierarchyFromPathRequest, SVC88.Wcf.WcfListService.DeleteHierarchyFromPathResponse>(
                request =>
                {
                    request.Domain = SVC88.Converters.DomainConverter.ToServices88(domain);
                    request.Path = path;
                },
                (service, request) => service.DeleteHierarchyFromPath(request));
        }

        /// <summary>
        /// Gets the language info.
        /// </summary>
        /// <param name="languageInfoId">The language info id.</param>
        /// <returns>The language info object.</returns>
        public LanguageInfo GetLanguageInfo(int languageInfoId)
        {
            // This is the single-id form. GetLanguageInfoList sends an array, and
            // LanguageInfoConverter returns an array for it.
            return SVC88.Converters.LanguageInfoConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetLanguageInfoRequest, SVC88.Wcf.WcfListService.GetLanguageInfoResponse>(
                    request =>
                        request.LanguageInfoId = languageInfoId,
                    (service, request) => service.GetLanguageInfo(request)).Response);
        }

        /// <summary>
        /// Gets list of language infos.
        /// </summary>
        /// <param name="languageInfoIds">The language info ids.</param>
        /// <returns>A list of language infos.</returns>
        public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
        {
            // Ids go to the server unchanged. Handling of duplicates, unknown ids and ordering
            // depends on the service.
            return SVC88.Converters.LanguageInfoConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetLanguageInfoListRequest, SVC88.Wcf.WcfListService.GetLanguageInfoListResponse>(
                    request =>
                        request.LanguageInfoIds = languageInfoIds,
                    (service, request) => service.GetLanguageInfoList(request)).Response);
        }

        /// <summary>
        /// Gets list of installed language infos.
        /// </summary>
        /// <returns>An array of language infos.</returns>
        public LanguageInfo[] GetInstalledLanguages()
        {
            // This request is parameterless. Only what the server reports as installed is
            // returned.
            return SVC88.Converters.LanguageInfoConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetInstalledLanguagesRequest, SVC88.Wcf.WcfListService.GetInstalledLanguagesResponse>(
                    request =>
                    {
                    },
                    (service, request) => service.GetInstalledLanguages(request)).Response);
        }

        /// <summary>
        /// Gets the legal base.
        /// </summary>
        /// <param name="legalBaseId">The legal base id.</param>
        /// <returns>The legal base.</returns>
        public LegalBase GetLegalBase(int legalBaseId)
        {
            // This is the single-id lookup, converted by LegalBaseConverter.
            return SVC88.Converters.LegalBaseConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetLegalBaseRequest, SVC88.Wcf.WcfListService.GetLegalBaseResponse>(
                    request =>
                    request.LegalBaseId = legalBaseId,
                    (service, request) => service.GetLegalBase(request)).Response);
        }

        /// <summary>
        /// Saves the legal base.
        /// </summary>
        /// <param name="legalBase">The legal base.</param>
        /// <returns>The saved legal base.</returns>
        public LegalBase SaveLegalBase(LegalBase legalBase)
        {
            // The legal base is converted into its contract form before sending. The caller should
            // keep the returned object, because that is the server's saved version and not the
            // argument it passed in.
            return SVC88.Converters.LegalBaseConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.SaveLegalBaseRequest, SVC88.Wcf.WcfListService.SaveLegalBaseResponse>(
                    request =>
                    request.LegalBase = SVC88.Converters.LegalBaseConverter.ToServices88(legalBase),
                    (service, request) => service.SaveLegalBase(request)).Response);
        }

        /// <summary>
        /// Gets all legal base.
        /// </summary>
        /// <returns>A list of legal base.</returns>
        public LegalBase[] GetAllLegalBase()
        {
            // GetAllLegalBase and GetLegalBases are separate service operations, even though both
            // take no parameters and return arrays.
            return SVC88.Converters.LegalBaseConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetAllLegalBaseRequest, SVC88.Wcf.WcfListService.GetAllLegalBaseResponse>(
                    request =>
                    {
                    },
                    (service, request) => service.GetAllLegalBase(request)).Response);
        }

        /// <summary>
        /// Gets the legal base list.
        /// </summary>
        /// <param name="legalBaseIds">The legal base ids.</param>
        /// <returns>A list of legal bases.</returns>
        public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
        {
            // The id array is sent unchanged, and the server decides which entries come back.
            return SVC88.Converters.LegalBaseConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetLegalBaseListRequest, SVC88.Wcf.WcfListService.GetLegalBaseListResponse>(
                    request =>
                        request.LegalBaseIds = legalBaseIds,
                    (service, request) => service.GetLegalBaseList(request)).Response);
        }

        /// <summary>
        /// Gets the legal bases.
        /// </summary>
        /// <returns>A list of legal bases.</returns>
        public LegalBase[] GetLegalBases()
        {
            // This request has no parameters, and the service operation is separate from
            // GetAllLegalBase.
            return SVC88.Converters.LegalBaseConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetLegalBasesRequest, SVC88.Wcf.WcfListService.GetLegalBasesResponse>(
                    request =>
                    {
                    },
                    (service, request) => service.GetLegalBases(request)).Response);
        }

        /// <summary>
        /// Gets a link.
        /// </summary>
        /// <param name="linkId">The link id.</param>
        /// <returns>The link.</returns>
        public Link GetLink(int linkId)
        {
            // This is the single-id lookup, converted by LinkConverter.
            return SVC88.Converters.LinkConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetLinkRequest, SVC88.Wcf.WcfListService.GetLinkResponse>(
                    request =>
                        request.LinkId = linkId,
                    (service, request) => service.GetLink(request)).Response);
        }

        /// <summary>
        /// Gets a list of links.
        /// </summary>
        /// <param name="linkIds">The list of link ids.</param>
        /// <returns>The links.</returns>
        public Link[] GetLinkList(int[] linkIds)
        {
            // The link id array is sent unchanged, and the converter maps whatever array the
            // server returns.
            return SVC88.Converters.LinkConverter.FromServices88(
                this.Execute<SVC88.Wcf.WcfListService.GetLinkListRequest, SVC88.Wcf.WcfListService.GetLinkListResponse>(
                    request =>
                        request.LinkIds = linkIds,
                    (service, request) => service.GetLinkList(request)).Response);
        }
    }
}
