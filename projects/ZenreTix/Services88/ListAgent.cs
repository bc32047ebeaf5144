/*
 * Adapts the Services88 list API onto an inner list agent. Each public method takes
 * Services88-typed arguments and converts every complex one with the matching Converters class's
 * FromServices88. It then calls the same-named method on the inherited InnerAgent and converts any
 * complex result back with ToServices88. Integers, strings, bools, doubles, int arrays and Stream
 * objects pass straight through, as do string, string[], bool and double results. The class
 * declares no fields, so all state and side effects come from InnerAgent, and nothing here catches
 * exceptions, so a failure in a converter or in the inner call reaches the caller unchanged.
 */
namespace ZenreTix.Services88
{
	#region ListAgent

	/// <summary>
	/// Derives from AgentBase closed over CRM.Services.IListAgent and implements
	/// Services88.IListAgent. A member added to Services88.IListAgent should get a forwarding
	/// method here in the same shape: convert inbound Services88 objects, call InnerAgent, convert
	/// the returned object. No method here validates its input, so ids of zero or below, empty
	/// names and null arrays all reach the inner agent as given.
	/// </summary>
	public class ListAgent
		: AgentBase<CRM.Services.IListAgent>, Services88.IListAgent
    {
        /// <summary>
        /// Gets a default AmountClassEntity from the inner agent and returns it converted. This
        /// wrapper keeps no copy of it. A caller that wants it persisted edits the returned object
        /// and passes it to SaveAmountClassEntity, which converts it back before the inner save.
        /// </summary>
        public AmountClassEntity CreateDefaultAmountClassEntity()
        {
            return ZenreTix.Services88.Converters.AmountClassEntityConverter.ToServices88 (InnerAgent.CreateDefaultAmountClassEntity());
        }

        /// <summary>
        /// The nested FromServices88 call runs before the inner save, because C# evaluates
        /// arguments first, so a converter exception stops the save from being attempted. The value
        /// returned is built from what the inner save returns, not from the argument. Callers
        /// should therefore use the result rather than expect their own object to be updated.
        /// </summary>
        public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
        {
            return ZenreTix.Services88.Converters.AmountClassEntityConverter.ToServices88 (InnerAgent.SaveAmountClassEntity(ZenreTix.Services88.Converters.AmountClassEntityConverter.FromServices88(amountClassEntity)));
        }

        /// <summary>
        /// Same create-default shape as the amount class pair above, using CurrencyEntityConverter
        /// in both directions. Currency-related lookups further down mix the Currency and
        /// CurrencyEntity types, so this one yields the entity form.
        /// </summary>
        public CurrencyEntity CreateDefaultCurrencyEntity()
        {
            return ZenreTix.Services88.Converters.CurrencyEntityConverter.ToServices88 (InnerAgent.CreateDefaultCurrencyEntity());
        }

        /// <summary>
        /// Takes and returns CurrencyEntity. The result is the converted output of the inner save,
        /// so any values the inner agent fills in during saving appear only in the returned object.
        /// </summary>
        public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
        {
            return ZenreTix.Services88.Converters.CurrencyEntityConverter.ToServices88 (InnerAgent.SaveCurrencyEntity(ZenreTix.Services88.Converters.CurrencyEntityConverter.FromServices88(currencyEntity)));
        }

        /// <summary>
        /// Returns a converted default DocumentTemplateEntity. The template's file content is
        /// handled separately by SetDocumentTemplateStream and SaveDocumentTemplateStream, which
        /// take a Stream that this class passes on unconverted.
        /// </summary>
        public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
        {
            return ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.ToServices88 (InnerAgent.CreateDefaultDocumentTemplateEntity());
        }

        /// <summary>
        /// Converts the document template entity in, saves it through the inner agent and converts
        /// the stored result out. Only the entity travels through this call; no stream or language
        /// code is involved.
        /// </summary>
        public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
        {
            return ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.ToServices88 (InnerAgent.SaveDocumentTemplateEntity(ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.FromServices88(documentTemplateEntity)));
        }

        /// <summary>
        /// ExtAppEntity create-default follows the same convert-on-return shape. The matching
        /// getter is GetExtAppEntity further down.
        /// </summary>
        public ExtAppEntity CreateDefaultExtAppEntity()
        {
            return ZenreTix.Services88.Converters.ExtAppEntityConverter.ToServices88 (InnerAgent.CreateDefaultExtAppEntity());
        }

        /// <summary>
        /// Round-trips an ExtAppEntity through ExtAppEntityConverter in both directions around the
        /// inner save.
        /// </summary>
        public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
        {
            return ZenreTix.Services88.Converters.ExtAppEntityConverter.ToServices88 (InnerAgent.SaveExtAppEntity(ZenreTix.Services88.Converters.ExtAppEntityConverter.FromServices88(extAppEntity)));
        }

        /// <summary>
        /// Produces a blank HeadingEntity. CreateDefaultHeadingFromListDefinition, further down, is
        /// the variant that passes a list definition id to the inner agent.
        /// </summary>
        public HeadingEntity CreateDefaultHeadingEntity()
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.CreateDefaultHeadingEntity());
        }

        /// <summary>
        /// Saves one heading without naming a list. SaveHeadingFromName and
        /// SaveHeadingFromListDefinition further down forward a list name or id along with the
        /// entity.
        /// </summary>
        public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.SaveHeadingEntity(ZenreTix.Services88.Converters.HeadingEntityConverter.FromServices88(headingEntity)));
        }

        /// <summary>
        /// Gets a default HierarchyEntity. The path-based hierarchy methods further down pass a
        /// converted Domain and a raw path string instead.
        /// </summary>
        public HierarchyEntity CreateDefaultHierarchyEntity()
        {
            return ZenreTix.Services88.Converters.HierarchyEntityConverter.ToServices88 (InnerAgent.CreateDefaultHierarchyEntity());
        }

        /// <summary>
        /// Converts the hierarchy entity in and the saved result out with HierarchyEntityConverter.
        /// No Domain is passed on this route, unlike UpdateHierarchyFromPath.
        /// </summary>
        public HierarchyEntity SaveHierarchyEntity(HierarchyEntity hierarchyEntity)
        {
            return ZenreTix.Services88.Converters.HierarchyEntityConverter.ToServices88 (InnerAgent.SaveHierarchyEntity(ZenreTix.Services88.Converters.HierarchyEntityConverter.FromServices88(hierarchyEntity)));
        }

        /// <summary>
        /// Forwards the id unchanged and returns nothing. Whether an unknown id is ignored or
        /// raises an error is decided by the inner agent, since no check is made here.
        /// </summary>
        public void DeleteHierarchyEntity(int hierarchyEntityId)
        {
            InnerAgent.DeleteHierarchyEntity(hierarchyEntityId);
        }

        /// <summary>
        /// Returns a default ListEntity converted by ListEntityConverter. The same converter also
        /// serves the name-based list methods further down.
        /// </summary>
        public ListEntity CreateDefaultListEntity()
        {
            return ZenreTix.Services88.Converters.ListEntityConverter.ToServices88 (InnerAgent.CreateDefaultListEntity());
        }

        /// <summary>
        /// Saves a list definition by entity alone. SaveListEntityByName, further down, forwards a
        /// name string alongside the converted entity.
        /// </summary>
        public ListEntity SaveListEntity(ListEntity listEntity)
        {
            return ZenreTix.Services88.Converters.ListEntityConverter.ToServices88 (InnerAgent.SaveListEntity(ZenreTix.Services88.Converters.ListEntityConverter.FromServices88(listEntity)));
        }

        /// <summary>
        /// Deletes a list by integer id. DeleteListEntityByName is the string-keyed counterpart,
        /// and both hand their key to the inner agent untouched.
        /// </summary>
        public void DeleteListEntity(int listEntityId)
        {
            InnerAgent.DeleteListEntity(listEntityId);
        }

        /// <summary>
        /// Gets a default ListItemEntity. Its save counterpart, SaveListItemEntity, sits further
        /// down next to the list item methods keyed by list definition id or list name.
        /// </summary>
        public ListItemEntity CreateDefaultListItemEntity()
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.CreateDefaultListItemEntity());
        }

        /// <summary>
        /// Project type create-default, converted with ProjectTypeEntityConverter. GetProjectType,
        /// by contrast, returns the ProjectType form through ProjectTypeConverter.
        /// </summary>
        public ProjectTypeEntity CreateDefaultProjectTypeEntity()
        {
            return ZenreTix.Services88.Converters.ProjectTypeEntityConverter.ToServices88 (InnerAgent.CreateDefaultProjectTypeEntity());
        }

        /// <summary>
        /// Converts the ProjectTypeEntity in and the saved result out, both with
        /// ProjectTypeEntityConverter.
        /// </summary>
        public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
        {
            return ZenreTix.Services88.Converters.ProjectTypeEntityConverter.ToServices88 (InnerAgent.SaveProjectTypeEntity(ZenreTix.Services88.Converters.ProjectTypeEntityConverter.FromServices88(projectTypeEntity)));
        }

        /// <summary>
        /// Gets a default RelationDefinitionEntity and converts it. No list or delete method for
        /// this type is forwarded by this class, only get by id and save.
        /// </summary>
        public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            return ZenreTix.Services88.Converters.RelationDefinitionEntityConverter.ToServices88 (InnerAgent.CreateDefaultRelationDefinitionEntity());
        }

        /// <summary>
        /// Round-trips a relation definition through RelationDefinitionEntityConverter around the
        /// inner save.
        /// </summary>
        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            return ZenreTix.Services88.Converters.RelationDefinitionEntityConverter.ToServices88 (InnerAgent.SaveRelationDefinitionEntity(ZenreTix.Services88.Converters.RelationDefinitionEntityConverter.FromServices88(relationDefinitionEntity)));
        }

        /// <summary>
        /// Returns a converted default ResourceEntity, to be filled in and passed to
        /// SaveResourceEntity.
        /// </summary>
        public ResourceEntity CreateDefaultResourceEntity()
        {
            return ZenreTix.Services88.Converters.ResourceEntityConverter.ToServices88 (InnerAgent.CreateDefaultResourceEntity());
        }

        /// <summary>
        /// Converts the ResourceEntity argument before the inner save and converts the returned
        /// entity after it.
        /// </summary>
        public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
        {
            return ZenreTix.Services88.Converters.ResourceEntityConverter.ToServices88 (InnerAgent.SaveResourceEntity(ZenreTix.Services88.Converters.ResourceEntityConverter.FromServices88(resourceEntity)));
        }

        /// <summary>
        /// Forwards the resource id unchanged. There is no name-based delete for resources here.
        /// </summary>
        public void DeleteResourceEntity(int resourceEntityId)
        {
            InnerAgent.DeleteResourceEntity(resourceEntityId);
        }

        /// <summary>
        /// Sale stage create-default. The list form of sale stages is
        /// GetAllSaleStages(includeDeleted), which returns SaleStageEntity objects through the same
        /// converter.
        /// </summary>
        public SaleStageEntity CreateDefaultSaleStageEntity()
        {
            return ZenreTix.Services88.Converters.SaleStageEntityConverter.ToServices88 (InnerAgent.CreateDefaultSaleStageEntity());
        }

        /// <summary>
        /// Saves a sale stage. The converter runs first on the argument and again on the inner
        /// result, so both directions must stay in step when fields are added to either type.
        /// </summary>
        public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
        {
            return ZenreTix.Services88.Converters.SaleStageEntityConverter.ToServices88 (InnerAgent.SaveSaleStageEntity(ZenreTix.Services88.Converters.SaleStageEntityConverter.FromServices88(saleStageEntity)));
        }

        /// <summary>
        /// Returns a default SaleTypeEntity. GetSaleType and GetAllSaleType yield the separate
        /// SaleType form through SaleTypeConverter.
        /// </summary>
        public SaleTypeEntity CreateDefaultSaleTypeEntity()
        {
            return ZenreTix.Services88.Converters.SaleTypeEntityConverter.ToServices88 (InnerAgent.CreateDefaultSaleTypeEntity());
        }

        /// <summary>
        /// Round-trips a SaleTypeEntity through SaleTypeEntityConverter.
        /// </summary>
        public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
        {
            return ZenreTix.Services88.Converters.SaleTypeEntityConverter.ToServices88 (InnerAgent.SaveSaleTypeEntity(ZenreTix.Services88.Converters.SaleTypeEntityConverter.FromServices88(saleTypeEntity)));
        }

        /// <summary>
        /// Gets a default TicketCategoryEntity. The related list methods GetTicketCategoryList and
        /// GetTicketCategories also return this entity form, not TicketCategory.
        /// </summary>
        public TicketCategoryEntity CreateDefaultTicketCategoryEntity()
        {
            return ZenreTix.Services88.Converters.TicketCategoryEntityConverter.ToServices88 (InnerAgent.CreateDefaultTicketCategoryEntity());
        }

        /// <summary>
        /// Converts a ticket category in, saves it and converts the result out. Memberships are
        /// changed separately through UpdateCategoryMemberships.
        /// </summary>
        public TicketCategoryEntity SaveTicketCategoryEntity(TicketCategoryEntity ticketCategoryEntity)
        {
            return ZenreTix.Services88.Converters.TicketCategoryEntityConverter.ToServices88 (InnerAgent.SaveTicketCategoryEntity(ZenreTix.Services88.Converters.TicketCategoryEntityConverter.FromServices88(ticketCategoryEntity)));
        }

        /// <summary>
        /// Deletes by id only. Moving existing tickets to another category before deleting is a
        /// separate call, MoveAllTickets; this method does not invoke it.
        /// </summary>
        public void DeleteTicketCategoryEntity(int ticketCategoryEntityId)
        {
            InnerAgent.DeleteTicketCategoryEntity(ticketCategoryEntityId);
        }

        /// <summary>
        /// Returns a converted default TicketPriorityEntity. Sort position is set separately
        /// through SetTicketPrioritySortOrder.
        /// </summary>
        public TicketPriorityEntity CreateDefaultTicketPriorityEntity()
        {
            return ZenreTix.Services88.Converters.TicketPriorityEntityConverter.ToServices88 (InnerAgent.CreateDefaultTicketPriorityEntity());
        }

        /// <summary>
        /// Saves a ticket priority entity and returns the converted saved result.
        /// </summary>
        public TicketPriorityEntity SaveTicketPriorityEntity(TicketPriorityEntity ticketPriorityEntity)
        {
            return ZenreTix.Services88.Converters.TicketPriorityEntityConverter.ToServices88 (InnerAgent.SaveTicketPriorityEntity(ZenreTix.Services88.Converters.TicketPriorityEntityConverter.FromServices88(ticketPriorityEntity)));
        }

        /// <summary>
        /// Forwards the ticket priority id unchanged.
        /// </summary>
        public void DeleteTicketPriorityEntity(int ticketPriorityEntityId)
        {
            InnerAgent.DeleteTicketPriorityEntity(ticketPriorityEntityId);
        }

        /// <summary>
        /// Returns a converted default TicketStatusEntity. Sort order is handled by
        /// SetTicketStatusSortOrder, and bulk reassignment by GlobalChangeTicketStatus.
        /// </summary>
        public TicketStatusEntity CreateDefaultTicketStatusEntity()
        {
            return ZenreTix.Services88.Converters.TicketStatusEntityConverter.ToServices88 (InnerAgent.CreateDefaultTicketStatusEntity());
        }

        /// <summary>
        /// Converts the ticket status entity in and the inner result out.
        /// </summary>
        public TicketStatusEntity SaveTicketStatusEntity(TicketStatusEntity ticketStatusEntity)
        {
            return ZenreTix.Services88.Converters.TicketStatusEntityConverter.ToServices88 (InnerAgent.SaveTicketStatusEntity(ZenreTix.Services88.Converters.TicketStatusEntityConverter.FromServices88(ticketStatusEntity)));
        }

        /// <summary>
        /// Deletes a ticket status by id. This wrapper does not move tickets off the status first;
        /// GlobalChangeTicketStatus is the separate call for that.
        /// </summary>
        public void DeleteTicketStatusEntity(int ticketStatusEntityId)
        {
            InnerAgent.DeleteTicketStatusEntity(ticketStatusEntityId);
        }

        /// <summary>
        /// Gets a default WebPanelEntity converted by WebPanelEntityConverter.
        /// </summary>
        public WebPanelEntity CreateDefaultWebPanelEntity()
        {
            return ZenreTix.Services88.Converters.WebPanelEntityConverter.ToServices88 (InnerAgent.CreateDefaultWebPanelEntity());
        }

        /// <summary>
        /// Saves a web panel entity. Deletion of a single panel is DeleteWebPanel(int id), named
        /// differently from the entity-style deletes above.
        /// </summary>
        public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
        {
            return ZenreTix.Services88.Converters.WebPanelEntityConverter.ToServices88 (InnerAgent.SaveWebPanelEntity(ZenreTix.Services88.Converters.WebPanelEntityConverter.FromServices88(webPanelEntity)));
        }

        /// <summary>
        /// Start of the read methods. Each one passes its id or id array straight to the inner
        /// agent and converts whatever comes back. What the caller receives for an unknown id is
        /// whatever that converter makes of the inner result.
        /// </summary>
        public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
        {
            return ZenreTix.Services88.Converters.AmountClassEntityConverter.ToServices88 (InnerAgent.GetAmountClassEntity(amountClassEntityId));
        }

        /// <summary>
        /// Business lookups come in three forms: by one id, by an id array and all. All three use
        /// BusinessConverter.
        /// </summary>
        public Business GetBusiness(int businessId)
        {
            return ZenreTix.Services88.Converters.BusinessConverter.ToServices88 (InnerAgent.GetBusiness(businessId));
        }

        /// <summary>
        /// Passes the same int[] reference to the inner agent. How duplicates, unknown ids or an
        /// empty array are treated, and in what order results come back, is decided there, not
        /// here. The array result is converted by the array overload of ToServices88.
        /// </summary>
        public Business[] GetBusinessList(int[] businessIds)
        {
            return ZenreTix.Services88.Converters.BusinessConverter.ToServices88 (InnerAgent.GetBusinessList(businessIds));
        }

        public Business[] GetBusinesses()
        {
            return ZenreTix.Services88.Converters.BusinessConverter.ToServices88 (InnerAgent.GetBusinesses());
        }

        /// <summary>
        /// Category lookups follow the same single, list and all pattern through CategoryConverter.
        /// </summary>
        public Category GetCategory(int categoryId)
        {
            return ZenreTix.Services88.Converters.CategoryConverter.ToServices88 (InnerAgent.GetCategory(categoryId));
        }

        public Category[] GetCategoryList(int[] categoryIds)
        {
            return ZenreTix.Services88.Converters.CategoryConverter.ToServices88 (InnerAgent.GetCategoryList(categoryIds));
        }

        public Category[] GetCategories()
        {
            return ZenreTix.Services88.Converters.CategoryConverter.ToServices88 (InnerAgent.GetCategories());
        }

        /// <summary>
        /// Competitor lookup by id, converted with CompetitorConverter.
        /// </summary>
        public Competitor GetCompetitor(int competitorId)
        {
            return ZenreTix.Services88.Converters.CompetitorConverter.ToServices88 (InnerAgent.GetCompetitor(competitorId));
        }

        public Competitor[] GetCompetitorList(int[] competitorIds)
        {
            return ZenreTix.Services88.Converters.CompetitorConverter.ToServices88 (InnerAgent.GetCompetitorList(competitorIds));
        }

        public Competitor[] GetCompetitors()
        {
            return ZenreTix.Services88.Converters.CompetitorConverter.ToServices88 (InnerAgent.GetCompetitors());
        }

        /// <summary>
        /// Start of the consent purpose methods. Unlike most plain lookups, this type also has a
        /// save through the same converter.
        /// </summary>
        public ConsentPurpose GetConsentPurpose(int consentPurposeId)
        {
            return ZenreTix.Services88.Converters.ConsentPurposeConverter.ToServices88 (InnerAgent.GetConsentPurpose(consentPurposeId));
        }

        /// <summary>
        /// Converts the consent purpose in, saves it and converts the result out. Use the returned
        /// object, since it comes from the inner save, not from the argument.
        /// </summary>
        public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
        {
            return ZenreTix.Services88.Converters.ConsentPurposeConverter.ToServices88 (InnerAgent.SaveConsentPurpose(ZenreTix.Services88.Converters.ConsentPurposeConverter.FromServices88(consentPurpose)));
        }

        /// <summary>
        /// Passes the bool straight through. GetEmarketingStrictMode reads the same setting back
        /// through the inner agent, and this class caches nothing between the two calls.
        /// </summary>
        public void SetEmarketingStrictMode(bool enable)
        {
            InnerAgent.SetEmarketingStrictMode(enable);
        }

        /// <summary>
        /// Returns the inner agent's bool with no conversion or caching, so each call reaches the
        /// inner agent.
        /// </summary>
        public bool GetEmarketingStrictMode()
        {
            return InnerAgent.GetEmarketingStrictMode();
        }

        /// <summary>
        /// Array lookup of consent purposes. The id array is passed as the same reference and not
        /// copied or sorted here.
        /// </summary>
        public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
        {
            return ZenreTix.Services88.Converters.ConsentPurposeConverter.ToServices88 (InnerAgent.GetConsentPurposeList(consentPurposeIds));
        }

        public ConsentPurpose[] GetConsentPurposes()
        {
            return ZenreTix.Services88.Converters.ConsentPurposeConverter.ToServices88 (InnerAgent.GetConsentPurposes());
        }

        /// <summary>
        /// Consent source lookups offer both GetAllConsentSource and GetConsentSources. Each
        /// forwards to the inner method of the same name, so any difference between them lies in
        /// the inner agent.
        /// </summary>
        public ConsentSource GetConsentSource(int consentSourceId)
        {
            return ZenreTix.Services88.Converters.ConsentSourceConverter.ToServices88 (InnerAgent.GetConsentSource(consentSourceId));
        }

        /// <summary>
        /// Saves a consent source with the usual convert-save-convert sequence.
        /// </summary>
        public ConsentSource SaveConsentSource(ConsentSource consentSource)
        {
            return ZenreTix.Services88.Converters.ConsentSourceConverter.ToServices88 (InnerAgent.SaveConsentSource(ZenreTix.Services88.Converters.ConsentSourceConverter.FromServices88(consentSource)));
        }

        public ConsentSource[] GetAllConsentSource()
        {
            return ZenreTix.Services88.Converters.ConsentSourceConverter.ToServices88 (InnerAgent.GetAllConsentSource());
        }

        public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            return ZenreTix.Services88.Converters.ConsentSourceConverter.ToServices88 (InnerAgent.GetConsentSourceList(consentSourceIds));
        }

        public ConsentSource[] GetConsentSources()
        {
            return ZenreTix.Services88.Converters.ConsentSourceConverter.ToServices88 (InnerAgent.GetConsentSources());
        }

        /// <summary>
        /// Country lookup by id. Countries have save and create-default methods too, all through
        /// CountryConverter.
        /// </summary>
        public Country GetCountry(int countryId)
        {
            return ZenreTix.Services88.Converters.CountryConverter.ToServices88 (InnerAgent.GetCountry(countryId));
        }

        /// <summary>
        /// Converts the Country in and the saved Country out. The same converter type serves both
        /// directions, unlike currency, which splits Currency from CurrencyEntity.
        /// </summary>
        public Country SaveCountry(Country country)
        {
            return ZenreTix.Services88.Converters.CountryConverter.ToServices88 (InnerAgent.SaveCountry(ZenreTix.Services88.Converters.CountryConverter.FromServices88(country)));
        }

        /// <summary>
        /// Returns a default Country from the inner agent, converted, for filling in before
        /// SaveCountry.
        /// </summary>
        public Country CreateDefaultCountry()
        {
            return ZenreTix.Services88.Converters.CountryConverter.ToServices88 (InnerAgent.CreateDefaultCountry());
        }

        public Country[] GetCountryList(int[] countryIds)
        {
            return ZenreTix.Services88.Converters.CountryConverter.ToServices88 (InnerAgent.GetCountryList(countryIds));
        }

        public Country[] GetCountries()
        {
            return ZenreTix.Services88.Converters.CountryConverter.ToServices88 (InnerAgent.GetCountries());
        }

        /// <summary>
        /// The includeDeleted flag passes through untouched. GetCountries takes no flag, so use
        /// this overload when deleted countries are wanted.
        /// </summary>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.CountryConverter.ToServices88 (InnerAgent.GetAllCountries(includeDeleted));
        }

        /// <summary>
        /// Credited lookups use CreditedConverter in the single, list and all forms.
        /// </summary>
        public Credited GetCredited(int creditedId)
        {
            return ZenreTix.Services88.Converters.CreditedConverter.ToServices88 (InnerAgent.GetCredited(creditedId));
        }

        public Credited[] GetCreditedList(int[] creditedIds)
        {
            return ZenreTix.Services88.Converters.CreditedConverter.ToServices88 (InnerAgent.GetCreditedList(creditedIds));
        }

        public Credited[] GetCrediteds()
        {
            return ZenreTix.Services88.Converters.CreditedConverter.ToServices88 (InnerAgent.GetCrediteds());
        }

        /// <summary>
        /// Returns Currency through CurrencyConverter. GetCurrencyEntity, GetBaseCurrency and
        /// GetAllCurrencies return CurrencyEntity instead, so pick the method by the type the
        /// caller needs.
        /// </summary>
        public Currency GetCurrency(int currencyId)
        {
            return ZenreTix.Services88.Converters.CurrencyConverter.ToServices88 (InnerAgent.GetCurrency(currencyId));
        }

        /// <summary>
        /// Returns Currency. GetOwnerCompanysCurrency, below, also returns Currency but forwards to
        /// a different inner method, so the two are not interchangeable at this layer.
        /// </summary>
        public Currency GetOurCurrency()
        {
            return ZenreTix.Services88.Converters.CurrencyConverter.ToServices88 (InnerAgent.GetOurCurrency());
        }

        /// <summary>
        /// Returns the inner double as is. The amount and both currency strings are neither checked
        /// nor normalised here, so their expected format and the result for an unknown code depend
        /// on the inner agent.
        /// </summary>
        public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
        {
            return InnerAgent.ChangeCurrency(amount, fromCurrency, toCurrency);
        }

        public Currency GetOwnerCompanysCurrency()
        {
            return ZenreTix.Services88.Converters.CurrencyConverter.ToServices88 (InnerAgent.GetOwnerCompanysCurrency());
        }

        /// <summary>
        /// Entity-form currency lookup through CurrencyEntityConverter.
        /// </summary>
        public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
        {
            return ZenreTix.Services88.Converters.CurrencyEntityConverter.ToServices88 (InnerAgent.GetCurrencyEntity(currencyEntityId));
        }

        /// <summary>
        /// Returns the entity form, CurrencyEntity, unlike GetOurCurrency and
        /// GetOwnerCompanysCurrency, which return Currency.
        /// </summary>
        public CurrencyEntity GetBaseCurrency()
        {
            return ZenreTix.Services88.Converters.CurrencyEntityConverter.ToServices88 (InnerAgent.GetBaseCurrency());
        }

        /// <summary>
        /// Currency array lookup. The result is Currency[], whereas GetAllCurrencies returns
        /// CurrencyEntity[].
        /// </summary>
        public Currency[] GetCurrencyList(int[] currencyIds)
        {
            return ZenreTix.Services88.Converters.CurrencyConverter.ToServices88 (InnerAgent.GetCurrencyList(currencyIds));
        }

        public Currency[] GetCurrencies()
        {
            return ZenreTix.Services88.Converters.CurrencyConverter.ToServices88 (InnerAgent.GetCurrencies());
        }

        /// <summary>
        /// Forwards includeDeleted and converts the result with CurrencyEntityConverter, not
        /// CurrencyConverter.
        /// </summary>
        public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.CurrencyEntityConverter.ToServices88 (InnerAgent.GetAllCurrencies(includeDeleted));
        }

        /// <summary>
        /// Customer language lookups in the single, list and all forms through
        /// CustomerLanguageConverter.
        /// </summary>
        public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
        {
            return ZenreTix.Services88.Converters.CustomerLanguageConverter.ToServices88 (InnerAgent.GetCustomerLanguage(customerLanguageId));
        }

        public CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
        {
            return ZenreTix.Services88.Converters.CustomerLanguageConverter.ToServices88 (InnerAgent.GetCustomerLanguageList(customerLanguageIds));
        }

        public CustomerLanguage[] GetCustomerLanguages()
        {
            return ZenreTix.Services88.Converters.CustomerLanguageConverter.ToServices88 (InnerAgent.GetCustomerLanguages());
        }

        /// <summary>
        /// Delivery terms have only single and all forms here, with no id-array lookup.
        /// </summary>
        public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
        {
            return ZenreTix.Services88.Converters.DeliveryTermConverter.ToServices88 (InnerAgent.GetDeliveryTerm(deliveryTermId));
        }

        public DeliveryTerm[] GetDeliveryTerms()
        {
            return ZenreTix.Services88.Converters.DeliveryTermConverter.ToServices88 (InnerAgent.GetDeliveryTerms());
        }

        /// <summary>
        /// Delivery types likewise have single and all forms only.
        /// </summary>
        public DeliveryType GetDeliveryType(int deliveryTypeId)
        {
            return ZenreTix.Services88.Converters.DeliveryTypeConverter.ToServices88 (InnerAgent.GetDeliveryType(deliveryTypeId));
        }

        public DeliveryType[] GetDeliveryTypes()
        {
            return ZenreTix.Services88.Converters.DeliveryTypeConverter.ToServices88 (InnerAgent.GetDeliveryTypes());
        }

        /// <summary>
        /// Department lookups in the single, list and all forms.
        /// </summary>
        public Department GetDepartment(int departmentId)
        {
            return ZenreTix.Services88.Converters.DepartmentConverter.ToServices88 (InnerAgent.GetDepartment(departmentId));
        }

        public Department[] GetDepartmentList(int[] departmentIds)
        {
            return ZenreTix.Services88.Converters.DepartmentConverter.ToServices88 (InnerAgent.GetDepartmentList(departmentIds));
        }

        public Department[] GetDepartments()
        {
            return ZenreTix.Services88.Converters.DepartmentConverter.ToServices88 (InnerAgent.GetDepartments());
        }

        /// <summary>
        /// Returns DocumentTemplate through DocumentTemplateConverter. GetDocumentTemplateEntity,
        /// next, returns the separate entity type.
        /// </summary>
        public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
        {
            return ZenreTix.Services88.Converters.DocumentTemplateConverter.ToServices88 (InnerAgent.GetDocumentTemplate(documentTemplateId));
        }

        /// <summary>
        /// Entity-form lookup of a document template, matching the type taken by
        /// SaveDocumentTemplateEntity and SetDocumentTemplateStream.
        /// </summary>
        public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
        {
            return ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.ToServices88 (InnerAgent.GetDocumentTemplateEntity(documentTemplateEntityId));
        }

        /// <summary>
        /// Only the entity is converted. The stream, language code and plugin id reach the inner
        /// agent as given. This wrapper does not read, rewind or dispose the stream, so its
        /// position and lifetime are exactly as the caller and the inner agent leave them.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, System.IO.Stream stream, string languageCode, int pluginId)
        {
            return ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.ToServices88 (InnerAgent.SetDocumentTemplateStream(ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.FromServices88(documentTemplateEntity), stream, languageCode, pluginId));
        }

        /// <summary>
        /// Returns the inner string array without conversion. GetDocumentTemplateUsedInProjectStage
        /// is the project-side counterpart.
        /// </summary>
        public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateUsedInSalesStage(documentTemplateId);
        }

        public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateUsedInProjectStage(documentTemplateId);
        }

        /// <summary>
        /// Forwards the id, the writableUrl flag and the language code, and returns the inner
        /// string unchanged.
        /// </summary>
        public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
        {
            return InnerAgent.GetDocumentTemplateUrl(documentTemplateId, writableUrl, languageCode);
        }

        /// <summary>
        /// Passes the requested property names through as the same array. The result is turned into
        /// the Services88 StringDictionary by a CustomConverters overload, chosen by the
        /// compile-time type the inner call returns.
        /// </summary>
        public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
        {
            return ZenreTix.Services88.Converters.CustomConverters.ToServices88 (InnerAgent.GetDocumentTemplateProperties(documentTemplateId, requestedProperties));
        }

        /// <summary>
        /// Returns the inner language code array unconverted. The create and delete methods below
        /// take codes in the same string form.
        /// </summary>
        public string[] GetDocumentTemplateLanguages(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateLanguages(documentTemplateId);
        }

        /// <summary>
        /// Forwards the template id and language code and returns nothing. To see the result, call
        /// GetDocumentTemplateLanguages afterwards.
        /// </summary>
        public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            InnerAgent.CreateDefaultDocumentTemplateLanguage(documentTemplateId, languageCode);
        }

        /// <summary>
        /// Removes one language from a template through the inner agent. Nothing here checks that
        /// the code was listed by GetDocumentTemplateLanguages.
        /// </summary>
        public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            InnerAgent.DeleteDocumentTemplateLanguage(documentTemplateId, languageCode);
        }

        /// <summary>
        /// Returns the inner extension string unchanged.
        /// </summary>
        public string GetDocumentTemplateExtension(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateExtension(documentTemplateId);
        }

        /// <summary>
        /// The source template id is passed raw and the target entity is converted in. The returned
        /// entity comes from the inner result converted out, so callers should keep that rather
        /// than their argument.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
        {
            return ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.ToServices88 (InnerAgent.SetDocumentTemplateFromDocumentTemplate(sourceDocumentTemplateId, ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.FromServices88(documentTemplateEntity)));
        }

        /// <summary>
        /// The Stream from the inner agent is returned as is. Nothing here wraps, buffers or
        /// disposes it.
        /// </summary>
        public System.IO.Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
        {
            return InnerAgent.GetDocumentTemplateStreamFromId(documentTemplateId, languageCode);
        }

        /// <summary>
        /// Writes template content: the stream, language code and plugin id pass through
        /// unconverted, and the returned TemplateInfo is converted with TemplateInfoConverter.
        /// </summary>
        public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
        {
            return ZenreTix.Services88.Converters.TemplateInfoConverter.ToServices88 (InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
        }

        /// <summary>
        /// Plugin lookups return dictionaries converted by CustomConverters, not entity arrays.
        /// </summary>
        public StringDictionary GetPluginList()
        {
            return ZenreTix.Services88.Converters.CustomConverters.ToServices88 (InnerAgent.GetPluginList());
        }

        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            return ZenreTix.Services88.Converters.CustomConverters.ToServices88 (InnerAgent.GetPluginCapabilities(pluginId));
        }

        /// <summary>
        /// Returns IntStringDictionary. This is a different CustomConverters.ToServices88 overload
        /// from the StringDictionary ones above, picked by the inner call's return type.
        /// </summary>
        public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
        {
            return ZenreTix.Services88.Converters.CustomConverters.ToServices88 (InnerAgent.GetDocumentTypesForPlugin(pluginId));
        }

        /// <summary>
        /// DocumentTemplate array lookup by ids, in the non-entity form.
        /// </summary>
        public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
        {
            return ZenreTix.Services88.Converters.DocumentTemplateConverter.ToServices88 (InnerAgent.GetDocumentTemplateList(documentTemplateIds));
        }

        public DocumentTemplate[] GetDocumentTemplates()
        {
            return ZenreTix.Services88.Converters.DocumentTemplateConverter.ToServices88 (InnerAgent.GetDocumentTemplates());
        }

        /// <summary>
        /// Entity-form list with an includeDeleted flag. GetDocumentTemplates takes no flag and
        /// returns the non-entity form.
        /// </summary>
        public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.DocumentTemplateEntityConverter.ToServices88 (InnerAgent.GetAllDocumentTemplates(includeDeleted));
        }

        /// <summary>
        /// Single call that forwards one plugin id. Any change it makes across all templates
        /// happens in the inner agent, not in a loop here.
        /// </summary>
        public void SetDocumentPluginForAllDocumentTemplates(int documentPluginId)
        {
            InnerAgent.SetDocumentPluginForAllDocumentTemplates(documentPluginId);
        }

        public ExtAppEntity GetExtAppEntity(int extAppEntityId)
        {
            return ZenreTix.Services88.Converters.ExtAppEntityConverter.ToServices88 (InnerAgent.GetExtAppEntity(extAppEntityId));
        }

        public HeadingEntity GetHeadingEntity(int headingEntityId)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.GetHeadingEntity(headingEntityId));
        }

        /// <summary>
        /// Forwards a list definition id and converts the returned default heading. The generic
        /// CreateDefaultHeadingEntity takes no id.
        /// </summary>
        public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.CreateDefaultHeadingFromListDefinition(udListDefinitionId));
        }

        public HierarchyEntity GetHierarchyEntity(int hierarchyEntityId)
        {
            return ZenreTix.Services88.Converters.HierarchyEntityConverter.ToServices88 (InnerAgent.GetHierarchyEntity(hierarchyEntityId));
        }

        /// <summary>
        /// Returns every Domain from the inner agent, converted. These are the values the
        /// path-based hierarchy methods below expect.
        /// </summary>
        public Domain[] GetAllDomains()
        {
            return ZenreTix.Services88.Converters.DomainConverter.ToServices88 (InnerAgent.GetAllDomains());
        }

        /// <summary>
        /// The Domain is converted in and the children flag passes raw. The array result is
        /// converted with HierarchyEntityConverter.
        /// </summary>
        public HierarchyEntity[] GetAllInDomain(Domain domain, bool children)
        {
            return ZenreTix.Services88.Converters.HierarchyEntityConverter.ToServices88 (InnerAgent.GetAllInDomain(ZenreTix.Services88.Converters.DomainConverter.FromServices88(domain), children));
        }

        /// <summary>
        /// Path lookup within a domain. The path string reaches the inner agent exactly as given,
        /// so its separator and format are set there.
        /// </summary>
        public HierarchyEntity GetHierarchyFromPath(Domain domain, string path, bool children)
        {
            return ZenreTix.Services88.Converters.HierarchyEntityConverter.ToServices88 (InnerAgent.GetHierarchyFromPath(ZenreTix.Services88.Converters.DomainConverter.FromServices88(domain), path, children));
        }

        /// <summary>
        /// Converts the domain, passes the path and name raw, and returns the converted entity the
        /// inner agent reports for the added node.
        /// </summary>
        public HierarchyEntity AddHierarchyToPath(Domain domain, string path, string name)
        {
            return ZenreTix.Services88.Converters.HierarchyEntityConverter.ToServices88 (InnerAgent.AddHierarchyToPath(ZenreTix.Services88.Converters.DomainConverter.FromServices88(domain), path, name));
        }

        /// <summary>
        /// Arguments are evaluated left to right: the Domain is converted, then the path is passed,
        /// then the entity is converted. If either conversion throws, the inner update never runs.
        /// </summary>
        public HierarchyEntity UpdateHierarchyFromPath(Domain domain, string path, HierarchyEntity entity)
        {
            return ZenreTix.Services88.Converters.HierarchyEntityConverter.ToServices88 (InnerAgent.UpdateHierarchyFromPath(ZenreTix.Services88.Converters.DomainConverter.FromServices88(domain), path, ZenreTix.Services88.Converters.HierarchyEntityConverter.FromServices88(entity)));
        }

        /// <summary>
        /// Converts only the domain. The path string passes unchanged and nothing is returned, so a
        /// caller cannot tell here whether a node existed.
        /// </summary>
        public void DeleteHierarchyFromPath(Domain domain, string path)
        {
            InnerAgent.DeleteHierarchyFromPath(ZenreTix.Services88.Converters.DomainConverter.FromServices88(domain), path);
        }

        /// <summary>
        /// Language info lookups. GetInstalledLanguages returns the same LanguageInfo type.
        /// </summary>
        public LanguageInfo GetLanguageInfo(int languageInfoId)
        {
            return ZenreTix.Services88.Converters.LanguageInfoConverter.ToServices88 (InnerAgent.GetLanguageInfo(languageInfoId));
        }

        public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
        {
            return ZenreTix.Services88.Converters.LanguageInfoConverter.ToServices88 (InnerAgent.GetLanguageInfoList(languageInfoIds));
        }

        public LanguageInfo[] GetInstalledLanguages()
        {
            return ZenreTix.Services88.Converters.LanguageInfoConverter.ToServices88 (InnerAgent.GetInstalledLanguages());
        }

        /// <summary>
        /// Legal base lookups. Like consent sources, both GetAllLegalBase and GetLegalBases are
        /// forwarded to separately named inner methods.
        /// </summary>
        public LegalBase GetLegalBase(int legalBaseId)
        {
            return ZenreTix.Services88.Converters.LegalBaseConverter.ToServices88 (InnerAgent.GetLegalBase(legalBaseId));
        }

        /// <summary>
        /// Saves a legal base with the convert-save-convert sequence.
        /// </summary>
        public LegalBase SaveLegalBase(LegalBase legalBase)
        {
            return ZenreTix.Services88.Converters.LegalBaseConverter.ToServices88 (InnerAgent.SaveLegalBase(ZenreTix.Services88.Converters.LegalBaseConverter.FromServices88(legalBase)));
        }

        public LegalBase[] GetAllLegalBase()
        {
            return ZenreTix.Services88.Converters.LegalBaseConverter.ToServices88 (InnerAgent.GetAllLegalBase());
        }

        public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
        {
            return ZenreTix.Services88.Converters.LegalBaseConverter.ToServices88 (InnerAgent.GetLegalBaseList(legalBaseIds));
        }

        public LegalBase[] GetLegalBases()
        {
            return ZenreTix.Services88.Converters.LegalBaseConverter.ToServices88 (InnerAgent.GetLegalBases());
        }

        /// <summary>
        /// Links have single and id-array lookups only.
        /// </summary>
        public Link GetLink(int linkId)
        {
            return ZenreTix.Services88.Converters.LinkConverter.ToServices88 (InnerAgent.GetLink(linkId));
        }

        public Link[] GetLinkList(int[] linkIds)
        {
            return ZenreTix.Services88.Converters.LinkConverter.ToServices88 (InnerAgent.GetLinkList(linkIds));
        }

        /// <summary>
        /// List definition lookup by id, in ListEntity form.
        /// </summary>
        public ListEntity GetListEntity(int listEntityId)
        {
            return ZenreTix.Services88.Converters.ListEntityConverter.ToServices88 (InnerAgent.GetListEntity(listEntityId));
        }

        /// <summary>
        /// Returns every list definition as ListEntity objects. includeDeleted passes through as
        /// given.
        /// </summary>
        public ListEntity[] GetListDefinitions(bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.ListEntityConverter.ToServices88 (InnerAgent.GetListDefinitions(includeDeleted));
        }

        /// <summary>
        /// Name-keyed lookup. The name string is not trimmed or case-adjusted here.
        /// </summary>
        public ListEntity GetListEntityByName(string name)
        {
            return ZenreTix.Services88.Converters.ListEntityConverter.ToServices88 (InnerAgent.GetListEntityByName(name));
        }

        /// <summary>
        /// Passes both the name and the converted entity. Which one identifies the list to save is
        /// decided by the inner agent.
        /// </summary>
        public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
        {
            return ZenreTix.Services88.Converters.ListEntityConverter.ToServices88 (InnerAgent.SaveListEntityByName(name, ZenreTix.Services88.Converters.ListEntityConverter.FromServices88(listEntity)));
        }

        public void DeleteListEntityByName(string name)
        {
            InnerAgent.DeleteListEntityByName(name);
        }

        /// <summary>
        /// Saves one list item by entity alone. The list-scoped variants further down also take a
        /// list definition id or name.
        /// </summary>
        public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.SaveListItemEntity(ZenreTix.Services88.Converters.ListItemEntityConverter.FromServices88(listItemEntity)));
        }

        /// <summary>
        /// Forwards the list id and culture name. The sort runs entirely in the inner agent, and
        /// nothing is returned.
        /// </summary>
        public void SortListItems(int udListDefinitionId, string cultureName)
        {
            InnerAgent.SortListItems(udListDefinitionId, cultureName);
        }

        /// <summary>
        /// direction is forwarded as a raw int, so the meaning of its values is defined by the
        /// inner agent, not here.
        /// </summary>
        public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
        {
            InnerAgent.MoveListItem(udListDefinitionId, listItemId, direction);
        }

        /// <summary>
        /// Returns user group selections for one list item as SelectableMDOListItem objects.
        /// </summary>
        public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetVisibleForUserGroups(udListDefinitionId, listItemId));
        }

        /// <summary>
        /// Name-keyed twin of GetVisibleForUserGroups. It forwards the list name instead of the
        /// list id.
        /// </summary>
        public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId));
        }

        /// <summary>
        /// Converts the selection array in and the inner result out. The returned array is the
        /// inner agent's answer, not the array passed in.
        /// </summary>
        public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.SetVisibleForUserGroups(udListDefinitionId, listItemId, ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(userGroups)));
        }

        public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.SetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId, ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(userGroups)));
        }

        /// <summary>
        /// The userGroupId parameter is an int array despite its singular name. The whole array and
        /// the enable flag pass through unchanged.
        /// </summary>
        public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
        {
            InnerAgent.SetVisibleForUserGroup(udListDefinitionId, listItemId, userGroupId, enable);
        }

        /// <summary>
        /// Reverse lookup of list items visible to one group, keyed by list id.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetListItemsForUserGroup(udListDefinitionId, groupId));
        }

        public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetListItemsForUserGroupFromListName(udListDefinitionName, groupId));
        }

        /// <summary>
        /// Grants or revokes, according to enable, the given list item ids for one user group.
        /// Nothing is returned.
        /// </summary>
        public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
        {
            InnerAgent.SetListItemsForUserGroup(udListDefinitionId, usergroupId, listItemIds, enable);
        }

        /// <summary>
        /// Name-keyed twin of SetListItemsForUserGroup. Its item array parameter is spelled
        /// listItemsID but is forwarded the same way.
        /// </summary>
        public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
        {
            InnerAgent.SetListItemsForUserGroupFromListName(udListDefinitionName, usergroupId, listItemsID, enable);
        }

        /// <summary>
        /// Returns heading selections for one list item. showDeleted passes straight to the inner
        /// agent.
        /// </summary>
        public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetHeadings(udListDefinitionId, listItemId, showDeleted));
        }

        public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetHeadingsForListItemFromListName(udListDefinitionName, listItemId, showDeleted));
        }

        /// <summary>
        /// Converts the heading selections in and the result out. The FromListName variant below
        /// forwards a name instead of the id.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.SaveHeadingsForListItemFromListDefinition(udListDefinitionId, listItemId, ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(headings)));
        }

        public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.SaveHeadingsForListItemFromListName(udListDefinitionName, listItemId, ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(headings)));
        }

        /// <summary>
        /// Lists items attached to one heading within a list definition.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetListItemsForHeading(udListDefinitionId, headingId));
        }

        public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
        {
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetListItemsForHeadingFromListName(udListDefinitionName, headingId));
        }

        /// <summary>
        /// Changes heading membership for several items at once. The listItemIds array reference
        /// and the enable flag pass unchanged.
        /// </summary>
        public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
        {
            InnerAgent.SetListItemsForHeading(udListDefinitionId, headingId, listItemIds, enable);
        }

        public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
        {
            InnerAgent.SetListItemsForHeadingFromListName(udListDefinitionName, headingId, listItemIds, enable);
        }

        /// <summary>
        /// Mirror of SetListItemsForHeading seen from the item side: one item and many headings.
        /// </summary>
        public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
        {
            InnerAgent.SetHeadingsForListItem(udListDefinitionId, listItemId, headingIds, enable);
        }

        /// <summary>
        /// Passes the heading id array as the same reference, so the order the caller builds is the
        /// order the inner agent receives.
        /// </summary>
        public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
        {
            InnerAgent.SetRankOnHeadings(udListDefinitionId, headingIds);
        }

        /// <summary>
        /// Forwards a sale type stage link id with an ordered id array. The document and project
        /// variants below use the same two-argument shape.
        /// </summary>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnSaleActivity(saleTypeStageLinkId, itemsIds);
        }

        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnSaleDocument(saleTypeStageLinkId, itemsIds);
        }

        /// <summary>
        /// Project-side ranking takes a project type status link id rather than a sale link id.
        /// Both arguments pass through unchanged.
        /// </summary>
        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnProjectActivity(projectTypeStatusLinkId, itemsIds);
        }

        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnProjectDocument(projectTypeStatusLinkId, itemsIds);
        }

        /// <summary>
        /// Start of the list item methods that come in pairs, one keyed by list definition id and
        /// one by list name. The two halves of a pair forward identically except for that key.
        /// </summary>
        public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.GetAllFromListDefinition(udListDefinitionId, includeDeleted));
        }

        public ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.GetAllFromListName(udListDefinitionName, includeDeleted));
        }

        /// <summary>
        /// Converts the item array in and the inner result array out. Use the returned items, since
        /// they come from the inner save.
        /// </summary>
        public ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.SaveAllFromListDefinition(udListDefinitionId, ZenreTix.Services88.Converters.ListItemEntityConverter.FromServices88(items)));
        }

        public ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.SaveAllFromListName(udListDefinitionName, ZenreTix.Services88.Converters.ListItemEntityConverter.FromServices88(items)));
        }

        /// <summary>
        /// Adds one item to the list given by id and returns the converted item the inner agent
        /// reports back.
        /// </summary>
        public ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.AddFromListDefinition(udListDefinitionId, ZenreTix.Services88.Converters.ListItemEntityConverter.FromServices88(item)));
        }

        public ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.AddFromListName(udListDefinitionName, ZenreTix.Services88.Converters.ListItemEntityConverter.FromServices88(item)));
        }

        /// <summary>
        /// Removes every item of the given list through the inner agent. There is no confirmation
        /// or check here.
        /// </summary>
        public void DeleteAllFromListDefinition(int udListDefinitionId)
        {
            InnerAgent.DeleteAllFromListDefinition(udListDefinitionId);
        }

        public void DeleteAllFromListName(string udListDefinitionName)
        {
            InnerAgent.DeleteAllFromListName(udListDefinitionName);
        }

        /// <summary>
        /// The item id comes first and the list definition id second. Both are ints, so swapping
        /// them still compiles.
        /// </summary>
        public ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.GetFromListDefinition(id, udListDefinitionId));
        }

        public ListItemEntity GetFromListName(int id, string udListDefinitionName)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.GetFromListName(id, udListDefinitionName));
        }

        /// <summary>
        /// Argument order is item id, list id, item. The item is converted before the call and the
        /// result after it.
        /// </summary>
        public ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.SaveFromListDefinition(id, udListDefinitionId, ZenreTix.Services88.Converters.ListItemEntityConverter.FromServices88(item)));
        }

        public ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
        {
            return ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88 (InnerAgent.SaveFromListName(id, udListDefinitionName, ZenreTix.Services88.Converters.ListItemEntityConverter.FromServices88(item)));
        }

        /// <summary>
        /// Same id-then-list order as GetFromListDefinition. A swapped pair compiles and is passed
        /// through as given.
        /// </summary>
        public void DeleteFromListDefinition(int id, int udListDefinitionId)
        {
            InnerAgent.DeleteFromListDefinition(id, udListDefinitionId);
        }

        public void DeleteFromListName(int id, string udListDefinitionName)
        {
            InnerAgent.DeleteFromListName(id, udListDefinitionName);
        }

        /// <summary>
        /// Heading methods keyed by list name or list definition id, both using
        /// HeadingEntityConverter.
        /// </summary>
        public HeadingEntity[] GetHeadingsFromName(string name)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.GetHeadingsFromName(name));
        }

        public HeadingEntity[] GetHeadingsFromListDefinition(int id)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.GetHeadingsFromListDefinition(id));
        }

        /// <summary>
        /// Converts the heading array in and returns the converted saved array.
        /// </summary>
        public HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.SaveHeadingsFromName(name, ZenreTix.Services88.Converters.HeadingEntityConverter.FromServices88(entities)));
        }

        public HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.SaveHeadingsFromListDefinition(id, ZenreTix.Services88.Converters.HeadingEntityConverter.FromServices88(entities)));
        }

        public HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.SaveHeadingFromName(name, ZenreTix.Services88.Converters.HeadingEntityConverter.FromServices88(entity)));
        }

        /// <summary>
        /// Saves one heading for the list given by id. The id is the list's, not the heading's.
        /// </summary>
        public HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
        {
            return ZenreTix.Services88.Converters.HeadingEntityConverter.ToServices88 (InnerAgent.SaveHeadingFromListDefinition(id, ZenreTix.Services88.Converters.HeadingEntityConverter.FromServices88(entity)));
        }

        public void DeleteAllHeadingsFromName(string name)
        {
            InnerAgent.DeleteAllHeadingsFromName(name);
        }

        /// <summary>
        /// Deletes every heading of the list given by id. Nothing is returned.
        /// </summary>
        public void DeleteAllHeadingsFromListDefinition(int id)
        {
            InnerAgent.DeleteAllHeadingsFromListDefinition(id);
        }

        public LocalizedText GetLocalizedText(int localizedTextId)
        {
            return ZenreTix.Services88.Converters.LocalizedTextConverter.ToServices88 (InnerAgent.GetLocalizedText(localizedTextId));
        }

        /// <summary>
        /// The text type is converted by LocalizedTextTypeConverter. The resource and language ids
        /// pass raw.
        /// </summary>
        public LocalizedText GetLocalizedTextByType(LocalizedTextType textType, int resourceId, int languageId)
        {
            return ZenreTix.Services88.Converters.LocalizedTextConverter.ToServices88 (InnerAgent.GetLocalizedTextByType(ZenreTix.Services88.Converters.LocalizedTextTypeConverter.FromServices88(textType), resourceId, languageId));
        }

        public LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
        {
            return ZenreTix.Services88.Converters.LocalizedTextConverter.ToServices88 (InnerAgent.GetLocalizedTextList(localizedTextIds));
        }

        public LocalizedText[] GetLocalizedTexts()
        {
            return ZenreTix.Services88.Converters.LocalizedTextConverter.ToServices88 (InnerAgent.GetLocalizedTexts());
        }

        public LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
        {
            return ZenreTix.Services88.Converters.LocalizedTextConverter.ToServices88 (InnerAgent.GetLocalizedTextsByLanguageId(languageId));
        }

        /// <summary>
        /// Converts the whole array of text types with the array overload before the call.
        /// </summary>
        public LocalizedText[] GetLocalizedTextsByType(LocalizedTextType[] textTypes)
        {
            return ZenreTix.Services88.Converters.LocalizedTextConverter.ToServices88 (InnerAgent.GetLocalizedTextsByType(ZenreTix.Services88.Converters.LocalizedTextTypeConverter.FromServices88(textTypes)));
        }

        /// <summary>
        /// MrMrs lookups in the single, list and all forms.
        /// </summary>
        public MrMrs GetMrMrs(int mrMrsId)
        {
            return ZenreTix.Services88.Converters.MrMrsConverter.ToServices88 (InnerAgent.GetMrMrs(mrMrsId));
        }

        public MrMrs[] GetMrMrsList(int[] mrMrsIds)
        {
            return ZenreTix.Services88.Converters.MrMrsConverter.ToServices88 (InnerAgent.GetMrMrsList(mrMrsIds));
        }

        public MrMrs[] GetMrMrses()
        {
            return ZenreTix.Services88.Converters.MrMrsConverter.ToServices88 (InnerAgent.GetMrMrses());
        }

        /// <summary>
        /// Payment terms and payment types have only single and all forms.
        /// </summary>
        public PaymentTerm GetPaymentTerm(int paymentTermId)
        {
            return ZenreTix.Services88.Converters.PaymentTermConverter.ToServices88 (InnerAgent.GetPaymentTerm(paymentTermId));
        }

        public PaymentTerm[] GetPaymentTerms()
        {
            return ZenreTix.Services88.Converters.PaymentTermConverter.ToServices88 (InnerAgent.GetPaymentTerms());
        }

        public PaymentType GetPaymentType(int paymentTypeId)
        {
            return ZenreTix.Services88.Converters.PaymentTypeConverter.ToServices88 (InnerAgent.GetPaymentType(paymentTypeId));
        }

        public PaymentType[] GetPaymentTypes()
        {
            return ZenreTix.Services88.Converters.PaymentTypeConverter.ToServices88 (InnerAgent.GetPaymentTypes());
        }

        /// <summary>
        /// Position lookups in the single, list and all forms.
        /// </summary>
        public Position GetPosition(int positionId)
        {
            return ZenreTix.Services88.Converters.PositionConverter.ToServices88 (InnerAgent.GetPosition(positionId));
        }

        public Position[] GetPositionList(int[] positionIds)
        {
            return ZenreTix.Services88.Converters.PositionConverter.ToServices88 (InnerAgent.GetPositionList(positionIds));
        }

        public Position[] GetPositions()
        {
            return ZenreTix.Services88.Converters.PositionConverter.ToServices88 (InnerAgent.GetPositions());
        }

        /// <summary>
        /// Priority lookups, which are separate from the ticket priority methods further down.
        /// </summary>
        public Priority GetPriority(int priorityId)
        {
            return ZenreTix.Services88.Converters.PriorityConverter.ToServices88 (InnerAgent.GetPriority(priorityId));
        }

        public Priority[] GetPriorityList(int[] priorityIds)
        {
            return ZenreTix.Services88.Converters.PriorityConverter.ToServices88 (InnerAgent.GetPriorityList(priorityIds));
        }

        public Priority[] GetPriorities()
        {
            return ZenreTix.Services88.Converters.PriorityConverter.ToServices88 (InnerAgent.GetPriorities());
        }

        /// <summary>
        /// Product categories, families and types have only single and all forms here.
        /// </summary>
        public ProductCategory GetProductCategory(int productCategoryId)
        {
            return ZenreTix.Services88.Converters.ProductCategoryConverter.ToServices88 (InnerAgent.GetProductCategory(productCategoryId));
        }

        public ProductCategory[] GetProductCategories()
        {
            return ZenreTix.Services88.Converters.ProductCategoryConverter.ToServices88 (InnerAgent.GetProductCategories());
        }

        public ProductFamily GetProductFamily(int productFamilyId)
        {
            return ZenreTix.Services88.Converters.ProductFamilyConverter.ToServices88 (InnerAgent.GetProductFamily(productFamilyId));
        }

        public ProductFamily[] GetProductFamilies()
        {
            return ZenreTix.Services88.Converters.ProductFamilyConverter.ToServices88 (InnerAgent.GetProductFamilies());
        }

        public ProductType GetProductType(int productTypeId)
        {
            return ZenreTix.Services88.Converters.ProductTypeConverter.ToServices88 (InnerAgent.GetProductType(productTypeId));
        }

        public ProductType[] GetProductTypes()
        {
            return ZenreTix.Services88.Converters.ProductTypeConverter.ToServices88 (InnerAgent.GetProductTypes());
        }

        public ProjectStatus GetProjectStatus(int projectStatusId)
        {
            return ZenreTix.Services88.Converters.ProjectStatusConverter.ToServices88 (InnerAgent.GetProjectStatus(projectStatusId));
        }

        /// <summary>
        /// Deletes a project status by raw id. It has no save or create-default counterpart here.
        /// </summary>
        public void DeleteProjectStatus(int projectStatusId)
        {
            InnerAgent.DeleteProjectStatus(projectStatusId);
        }

        public ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
        {
            return ZenreTix.Services88.Converters.ProjectStatusConverter.ToServices88 (InnerAgent.GetProjectStatusList(projectStatusIds));
        }

        public ProjectStatus[] GetProjectStatuses()
        {
            return ZenreTix.Services88.Converters.ProjectStatusConverter.ToServices88 (InnerAgent.GetProjectStatuses());
        }

        /// <summary>
        /// Returns ProjectType through ProjectTypeConverter. GetProjectTypeEntity, next, returns
        /// the entity form.
        /// </summary>
        public ProjectType GetProjectType(int projectTypeId)
        {
            return ZenreTix.Services88.Converters.ProjectTypeConverter.ToServices88 (InnerAgent.GetProjectType(projectTypeId));
        }

        public ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
        {
            return ZenreTix.Services88.Converters.ProjectTypeEntityConverter.ToServices88 (InnerAgent.GetProjectTypeEntity(projectTypeEntityId));
        }

        public ProjectType[] GetProjectTypeList(int[] projectTypeIds)
        {
            return ZenreTix.Services88.Converters.ProjectTypeConverter.ToServices88 (InnerAgent.GetProjectTypeList(projectTypeIds));
        }

        public ProjectType[] GetProjectTypes()
        {
            return ZenreTix.Services88.Converters.ProjectTypeConverter.ToServices88 (InnerAgent.GetProjectTypes());
        }

        /// <summary>
        /// Converts the whole quick reply array and returns nothing. Call GetQuickReplies
        /// afterwards to see the stored set.
        /// </summary>
        public void SaveQuickReplies(QuickReply[] quickReplies)
        {
            InnerAgent.SaveQuickReplies(ZenreTix.Services88.Converters.QuickReplyConverter.FromServices88(quickReplies));
        }

        public QuickReply[] GetQuickReplies()
        {
            return ZenreTix.Services88.Converters.QuickReplyConverter.ToServices88 (InnerAgent.GetQuickReplies());
        }

        /// <summary>
        /// Rating lookups in the single, list and all forms.
        /// </summary>
        public Rating GetRating(int ratingId)
        {
            return ZenreTix.Services88.Converters.RatingConverter.ToServices88 (InnerAgent.GetRating(ratingId));
        }

        public Rating[] GetRatingList(int[] ratingIds)
        {
            return ZenreTix.Services88.Converters.RatingConverter.ToServices88 (InnerAgent.GetRatingList(ratingIds));
        }

        public Rating[] GetRatings()
        {
            return ZenreTix.Services88.Converters.RatingConverter.ToServices88 (InnerAgent.GetRatings());
        }

        /// <summary>
        /// Entity-form sale stage list with an includeDeleted flag.
        /// </summary>
        public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.SaleStageEntityConverter.ToServices88 (InnerAgent.GetAllSaleStages(includeDeleted));
        }

        /// <summary>
        /// Reason lookups; ReasonSold and ReasonStalled below are separate types with their own
        /// converters.
        /// </summary>
        public Reason GetReason(int reasonId)
        {
            return ZenreTix.Services88.Converters.ReasonConverter.ToServices88 (InnerAgent.GetReason(reasonId));
        }

        public Reason[] GetReasonList(int[] reasonIds)
        {
            return ZenreTix.Services88.Converters.ReasonConverter.ToServices88 (InnerAgent.GetReasonList(reasonIds));
        }

        public Reason[] GetReasons()
        {
            return ZenreTix.Services88.Converters.ReasonConverter.ToServices88 (InnerAgent.GetReasons());
        }

        public ReasonSold GetReasonSold(int reasonSoldId)
        {
            return ZenreTix.Services88.Converters.ReasonSoldConverter.ToServices88 (InnerAgent.GetReasonSold(reasonSoldId));
        }

        public ReasonSold[] GetAllReasonSold()
        {
            return ZenreTix.Services88.Converters.ReasonSoldConverter.ToServices88 (InnerAgent.GetAllReasonSold());
        }

        public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
        {
            return ZenreTix.Services88.Converters.ReasonSoldConverter.ToServices88 (InnerAgent.GetReasonSoldList(reasonSoldIds));
        }

        public ReasonStalled GetReasonStalled(int reasonStalledId)
        {
            return ZenreTix.Services88.Converters.ReasonStalledConverter.ToServices88 (InnerAgent.GetReasonStalled(reasonStalledId));
        }

        public ReasonStalled[] GetAllReasonStalled()
        {
            return ZenreTix.Services88.Converters.ReasonStalledConverter.ToServices88 (InnerAgent.GetAllReasonStalled());
        }

        public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
        {
            return ZenreTix.Services88.Converters.ReasonStalledConverter.ToServices88 (InnerAgent.GetReasonStalledList(reasonStalledIds));
        }

        /// <summary>
        /// Relation definitions, resources and sale stages have by-id getters in entity form.
        /// </summary>
        public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
        {
            return ZenreTix.Services88.Converters.RelationDefinitionEntityConverter.ToServices88 (InnerAgent.GetRelationDefinitionEntity(relationDefinitionEntityId));
        }

        public ResourceEntity GetResourceEntity(int resourceEntityId)
        {
            return ZenreTix.Services88.Converters.ResourceEntityConverter.ToServices88 (InnerAgent.GetResourceEntity(resourceEntityId));
        }

        public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
        {
            return ZenreTix.Services88.Converters.SaleStageEntityConverter.ToServices88 (InnerAgent.GetSaleStageEntity(saleStageEntityId));
        }

        /// <summary>
        /// Returns SaleType. GetSaleTypeEntity returns the entity form through a different
        /// converter.
        /// </summary>
        public SaleType GetSaleType(int saleTypeId)
        {
            return ZenreTix.Services88.Converters.SaleTypeConverter.ToServices88 (InnerAgent.GetSaleType(saleTypeId));
        }

        public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
        {
            return ZenreTix.Services88.Converters.SaleTypeEntityConverter.ToServices88 (InnerAgent.GetSaleTypeEntity(saleTypeEntityId));
        }

        public SaleType[] GetSaleTypeList(int[] saleTypeIds)
        {
            return ZenreTix.Services88.Converters.SaleTypeConverter.ToServices88 (InnerAgent.GetSaleTypeList(saleTypeIds));
        }

        public SaleType[] GetAllSaleType()
        {
            return ZenreTix.Services88.Converters.SaleTypeConverter.ToServices88 (InnerAgent.GetAllSaleType());
        }

        /// <summary>
        /// Entity-form sale type list, with includeDeleted passed through.
        /// </summary>
        public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.SaleTypeEntityConverter.ToServices88 (InnerAgent.GetAllSaleTypeEntities(includeDeleted));
        }

        /// <summary>
        /// Selection category lookups by id, all and id array.
        /// </summary>
        public SelectionCategory GetSelectionCategory(int selectionCategoryId)
        {
            return ZenreTix.Services88.Converters.SelectionCategoryConverter.ToServices88 (InnerAgent.GetSelectionCategory(selectionCategoryId));
        }

        public SelectionCategory[] GetAllSelectionCategory()
        {
            return ZenreTix.Services88.Converters.SelectionCategoryConverter.ToServices88 (InnerAgent.GetAllSelectionCategory());
        }

        public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
        {
            return ZenreTix.Services88.Converters.SelectionCategoryConverter.ToServices88 (InnerAgent.GetSelectionCategoryList(selectionCategoryIds));
        }

        /// <summary>
        /// Source lookups in the single, list and all forms.
        /// </summary>
        public Source GetSource(int sourceId)
        {
            return ZenreTix.Services88.Converters.SourceConverter.ToServices88 (InnerAgent.GetSource(sourceId));
        }

        public Source[] GetSourceList(int[] sourceIds)
        {
            return ZenreTix.Services88.Converters.SourceConverter.ToServices88 (InnerAgent.GetSourceList(sourceIds));
        }

        public Source[] GetSources()
        {
            return ZenreTix.Services88.Converters.SourceConverter.ToServices88 (InnerAgent.GetSources());
        }

        /// <summary>
        /// Returns what TaskConverter produces from the inner result. Nothing in this method is
        /// awaited.
        /// </summary>
        public Task GetTask(int taskId)
        {
            return ZenreTix.Services88.Converters.TaskConverter.ToServices88 (InnerAgent.GetTask(taskId));
        }

        /// <summary>
        /// Looks up the task tied to one document template. GetDocumentTemplatesTasks below returns
        /// the set for templates.
        /// </summary>
        public Task GetDocumentTemplateTask(int documentTemplateId)
        {
            return ZenreTix.Services88.Converters.TaskConverter.ToServices88 (InnerAgent.GetDocumentTemplateTask(documentTemplateId));
        }

        public Task[] GetTaskList(int[] taskIds)
        {
            return ZenreTix.Services88.Converters.TaskConverter.ToServices88 (InnerAgent.GetTaskList(taskIds));
        }

        public Task[] GetTasks()
        {
            return ZenreTix.Services88.Converters.TaskConverter.ToServices88 (InnerAgent.GetTasks());
        }

        public Task[] GetDocumentTemplatesTasks()
        {
            return ZenreTix.Services88.Converters.TaskConverter.ToServices88 (InnerAgent.GetDocumentTemplatesTasks());
        }

        /// <summary>
        /// Returns TaskListItem objects, a different type from the Task results above, with
        /// includeDeleted passed through.
        /// </summary>
        public TaskListItem[] GetAllTasks(bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.TaskListItemConverter.ToServices88 (InnerAgent.GetAllTasks(includeDeleted));
        }

        /// <summary>
        /// Returns TicketCategory. The list methods further down return TicketCategoryEntity
        /// instead.
        /// </summary>
        public TicketCategory GetTicketCategory(int ticketCategoryId)
        {
            return ZenreTix.Services88.Converters.TicketCategoryConverter.ToServices88 (InnerAgent.GetTicketCategory(ticketCategoryId));
        }

        public TicketCategoryEntity GetTicketCategoryEntity(int ticketCategoryEntityId)
        {
            return ZenreTix.Services88.Converters.TicketCategoryEntityConverter.ToServices88 (InnerAgent.GetTicketCategoryEntity(ticketCategoryEntityId));
        }

        /// <summary>
        /// Source category comes first and target second. Both are ints, so a swapped pair
        /// compiles.
        /// </summary>
        public void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
        {
            InnerAgent.MoveAllTickets(fromTicketCategoryId, toTicketCategoryId);
        }

        /// <summary>
        /// Takes and returns nothing. Any rebuilding happens inside the inner agent.
        /// </summary>
        public void RebuildFullnames()
        {
            InnerAgent.RebuildFullnames();
        }

        /// <summary>
        /// Returns entity-form categories for the given ids, unlike GetTicketCategory, which
        /// returns TicketCategory.
        /// </summary>
        public TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
        {
            return ZenreTix.Services88.Converters.TicketCategoryEntityConverter.ToServices88 (InnerAgent.GetTicketCategoryList(ticketCategoryEntityIds));
        }

        public TicketCategoryEntity[] GetTicketCategories()
        {
            return ZenreTix.Services88.Converters.TicketCategoryEntityConverter.ToServices88 (InnerAgent.GetTicketCategories());
        }

        /// <summary>
        /// Returns MDOListItem objects for the given user group ids, converted by
        /// MDOListItemConverter.
        /// </summary>
        public MDOListItem[] GetTicketCategoriesForUserGroups(int[] userGroupIds)
        {
            return ZenreTix.Services88.Converters.MDOListItemConverter.ToServices88 (InnerAgent.GetTicketCategoriesForUserGroups(userGroupIds));
        }

        /// <summary>
        /// Forwards one user group id and the category id array unchanged.
        /// </summary>
        public void SetTicketCategoriesForUserGroup(int userGroupId, int[] categoryIds)
        {
            InnerAgent.SetTicketCategoriesForUserGroup(userGroupId, categoryIds);
        }

        /// <summary>
        /// The three membership arrays are converted in order: add, update, then delete. All three
        /// conversions finish before the inner call, so a converter exception means no part of the
        /// update is sent.
        /// </summary>
        public void UpdateCategoryMemberships(int ticketCategoryId, TicketCategoryMembershipEntity[] membershipsToAdd, TicketCategoryMembershipEntity[] membershipsToUpdate, TicketCategoryMembershipEntity[] membershipsToDelete)
        {
            InnerAgent.UpdateCategoryMemberships(ticketCategoryId, ZenreTix.Services88.Converters.TicketCategoryMembershipEntityConverter.FromServices88(membershipsToAdd), ZenreTix.Services88.Converters.TicketCategoryMembershipEntityConverter.FromServices88(membershipsToUpdate), ZenreTix.Services88.Converters.TicketCategoryMembershipEntityConverter.FromServices88(membershipsToDelete));
        }

        /// <summary>
        /// Returns TicketPriority. GetTicketPriorityEntity, next, returns the entity form.
        /// </summary>
        public TicketPriority GetTicketPriority(int ticketPriorityId)
        {
            return ZenreTix.Services88.Converters.TicketPriorityConverter.ToServices88 (InnerAgent.GetTicketPriority(ticketPriorityId));
        }

        public TicketPriorityEntity GetTicketPriorityEntity(int ticketPriorityEntityId)
        {
            return ZenreTix.Services88.Converters.TicketPriorityEntityConverter.ToServices88 (InnerAgent.GetTicketPriorityEntity(ticketPriorityEntityId));
        }

        /// <summary>
        /// Forwards the priority id and sort order as raw ints. Ranges and collisions between equal
        /// sort orders are handled by the inner agent.
        /// </summary>
        public void SetTicketPrioritySortOrder(int ticketPriorityId, int sortOrder)
        {
            InnerAgent.SetTicketPrioritySortOrder(ticketPriorityId, sortOrder);
        }

        public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
        {
            return ZenreTix.Services88.Converters.TicketPriorityConverter.ToServices88 (InnerAgent.GetTicketPriorityList(ticketPriorityIds));
        }

        public TicketPriority[] GetTicketPriorities()
        {
            return ZenreTix.Services88.Converters.TicketPriorityConverter.ToServices88 (InnerAgent.GetTicketPriorities());
        }

        /// <summary>
        /// Entity-form priority list with includeDeleted passed through.
        /// </summary>
        public TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
        {
            return ZenreTix.Services88.Converters.TicketPriorityEntityConverter.ToServices88 (InnerAgent.GetAllTicketPriorities(includeDeleted));
        }

        public TicketStatusEntity GetTicketStatusEntity(int ticketStatusEntityId)
        {
            return ZenreTix.Services88.Converters.TicketStatusEntityConverter.ToServices88 (InnerAgent.GetTicketStatusEntity(ticketStatusEntityId));
        }

        /// <summary>
        /// Source status first and target second. Both are plain ints and are not checked against
        /// each other here.
        /// </summary>
        public void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
        {
            InnerAgent.GlobalChangeTicketStatus(fromTicketStatusId, toTicketStatusId);
        }

        /// <summary>
        /// Sets one status's sort position. The int passes straight through.
        /// </summary>
        public void SetTicketStatusSortOrder(int ticketStatusId, int sortOrder)
        {
            InnerAgent.SetTicketStatusSortOrder(ticketStatusId, sortOrder);
        }

        public TicketStatusEntity[] GetTicketStatusList(int[] ticketStatusEntityIds)
        {
            return ZenreTix.Services88.Converters.TicketStatusEntityConverter.ToServices88 (InnerAgent.GetTicketStatusList(ticketStatusEntityIds));
        }

        public TicketStatusEntity[] GetTicketStatuses()
        {
            return ZenreTix.Services88.Converters.TicketStatusEntityConverter.ToServices88 (InnerAgent.GetTicketStatuses());
        }

        public WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
        {
            return ZenreTix.Services88.Converters.WebPanelEntityConverter.ToServices88 (InnerAgent.GetWebPanelEntity(webPanelEntityId));
        }

        /// <summary>
        /// Converts the Navigation value and passes the window name raw. The URL string comes back
        /// unconverted.
        /// </summary>
        public string GenerateNavigationUrl(Navigation visibleIn, string windowName)
        {
            return InnerAgent.GenerateNavigationUrl(ZenreTix.Services88.Converters.NavigationConverter.FromServices88(visibleIn), windowName);
        }

        public WebPanelEntity[] GetWebPanelList()
        {
            return ZenreTix.Services88.Converters.WebPanelEntityConverter.ToServices88 (InnerAgent.GetWebPanelList());
        }

        /// <summary>
        /// Deletes one web panel by id. DeleteAppWebPanels below takes no id.
        /// </summary>
        public void DeleteWebPanel(int id)
        {
            InnerAgent.DeleteWebPanel(id);
        }

        public WebPanelEntity[] GetAppWebPanels()
        {
            return ZenreTix.Services88.Converters.WebPanelEntityConverter.ToServices88 (InnerAgent.GetAppWebPanels());
        }

        /// <summary>
        /// Takes no arguments and returns nothing. Which panels it affects is decided by the inner
        /// agent; compare GetAppWebPanels above.
        /// </summary>
        public void DeleteAppWebPanels()
        {
            InnerAgent.DeleteAppWebPanels();
        }

        /// <summary>
        /// Looks a web panel up by its progId string, passed as given, and converts the result.
        /// </summary>
        public WebPanelEntity GetWebPanelByProgId(string progId)
        {
            return ZenreTix.Services88.Converters.WebPanelEntityConverter.ToServices88 (InnerAgent.GetWebPanelByProgId(progId));
        }

	}

	#endregion ListAgent

}
