using System;
using System.IO;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Documents;
using BraviVan;

namespace ZenreTix.CRM.Services
{ 
	#region ListAgent
	/// <summary>
	/// Agent responsible for maintaining all lists.
	/// </summary>
	public class ListAgent : AgentBase<IListAgent>, IListAgent
    {
        /// <summary>
        /// Create a default AmountClassEntity, which is not added to the database
        /// </summary>
        /// <returns>AmountClassEntity</returns>
        public AmountClassEntity CreateDefaultAmountClassEntity()
        {
            // Every member of this class forwards its arguments unchanged and in the same order to
            // InnerAgent, and returns the inner result as it is. No member validates, catches,
            // caches or converts anything, so nulls, empty arrays, zero ids and exceptions all
            // pass straight through, and the inner agent alone decides their outcome. This factory
            // only forwards to the inner agent. Persisting the entity is left to the matching Save
            // call.
            return InnerAgent.CreateDefaultAmountClassEntity();
        }

        /// <summary>
        /// Save the AmountClassEntity in the database
        /// </summary>
        /// <returns>AmountClassEntity</returns>
        public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
        {
            // The entity is handed over as received. Whether the caller's instance or a new one
            // comes back is up to the inner agent, so callers should use the returned value.
            return InnerAgent.SaveAmountClassEntity(amountClassEntity);
        }

        /// <summary>
        /// Create a default CurrencyEntity, which is not added to the database
        /// </summary>
        /// <returns>CurrencyEntity</returns>
        public CurrencyEntity CreateDefaultCurrencyEntity()
        {
            return InnerAgent.CreateDefaultCurrencyEntity();
        }

        /// <summary>
        /// Save the CurrencyEntity in the database
        /// </summary>
        /// <returns>CurrencyEntity</returns>
        public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
        {
            return InnerAgent.SaveCurrencyEntity(currencyEntity);
        }

        /// <summary>
        /// Create a default DocumentTemplateEntity, which is not added to the database
        /// </summary>
        /// <returns>DocumentTemplateEntity</returns>
        public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
        {
            return InnerAgent.CreateDefaultDocumentTemplateEntity();
        }

        /// <summary>
        /// Save the DocumentTemplateEntity in the database
        /// </summary>
        /// <returns>DocumentTemplateEntity</returns>
        public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
        {
            return InnerAgent.SaveDocumentTemplateEntity(documentTemplateEntity);
        }

        /// <summary>
        /// Create a default ExtAppEntity, which is not added to the database
        /// </summary>
        /// <returns>ExtAppEntity</returns>
        public ExtAppEntity CreateDefaultExtAppEntity()
        {
            return InnerAgent.CreateDefaultExtAppEntity();
        }

        /// <summary>
        /// Save the ExtAppEntity in the database
        /// </summary>
        /// <returns>ExtAppEntity</returns>
        public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
        {
            return InnerAgent.SaveExtAppEntity(extAppEntity);
        }

        /// <summary>
        /// Create a default HeadingEntity, which is not added to the database
        /// </summary>
        /// <returns>HeadingEntity</returns>
        public HeadingEntity CreateDefaultHeadingEntity()
        {
            return InnerAgent.CreateDefaultHeadingEntity();
        }

        /// <summary>
        /// Save the HeadingEntity in the database
        /// </summary>
        /// <returns>HeadingEntity</returns>
        public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
        {
            return InnerAgent.SaveHeadingEntity(headingEntity);
        }

        /// <summary>
        /// Create a default HierarchyEntity, which is not added to the database
        /// </summary>
        /// <returns>HierarchyEntity</returns>
        public HierarchyEntity CreateDefaultHierarchyEntity()
        {
            return InnerAgent.CreateDefaultHierarchyEntity();
        }

        /// <summary>
        /// Save the HierarchyEntity in the database
        /// </summary>
        /// <returns>HierarchyEntity</returns>
        public HierarchyEntity SaveHierarchyEntity(HierarchyEntity hierarchyEntity)
        {
            return InnerAgent.SaveHierarchyEntity(hierarchyEntity);
        }

        /// <summary>
        /// The id is forwarded without a range check here. A zero or negative id reaches the inner
        /// agent unchanged.
        /// </summary>
        public void DeleteHierarchyEntity(int hierarchyEntityId)
        {
            InnerAgent.DeleteHierarchyEntity(hierarchyEntityId);
        }

        /// <summary>
        /// Create a default ListEntity, which is not added to the database
        /// </summary>
        /// <returns>ListEntity</returns>
        public ListEntity CreateDefaultListEntity()
        {
            return InnerAgent.CreateDefaultListEntity();
        }

        /// <summary>
        /// Save the ListEntity in the database
        /// </summary>
        /// <returns>ListEntity</returns>
        public ListEntity SaveListEntity(ListEntity listEntity)
        {
            return InnerAgent.SaveListEntity(listEntity);
        }

        /// <summary>
        /// Like the other id-based deletes, nothing here checks the id or confirms the list exists
        /// before forwarding.
        /// </summary>
        public void DeleteListEntity(int listEntityId)
        {
            InnerAgent.DeleteListEntity(listEntityId);
        }

        /// <summary>
        /// Create a default ListItemEntity, which is not added to the database
        /// </summary>
        /// <returns>ListItemEntity</returns>
        public ListItemEntity CreateDefaultListItemEntity()
        {
            return InnerAgent.CreateDefaultListItemEntity();
        }

        /// <summary>
        /// Create a default ProjectTypeEntity, which is not added to the database
        /// </summary>
        /// <returns>ProjectTypeEntity</returns>
        public ProjectTypeEntity CreateDefaultProjectTypeEntity()
        {
            return InnerAgent.CreateDefaultProjectTypeEntity();
        }

        /// <summary>
        /// Save the ProjectTypeEntity in the database
        /// </summary>
        /// <returns>ProjectTypeEntity</returns>
        public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
        {
            return InnerAgent.SaveProjectTypeEntity(projectTypeEntity);
        }

        /// <summary>
        /// Create a default RelationDefinitionEntity, which is not added to the database
        /// </summary>
        /// <returns>RelationDefinitionEntity</returns>
        public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            return InnerAgent.CreateDefaultRelationDefinitionEntity();
        }

        /// <summary>
        /// Save the RelationDefinitionEntity in the database
        /// </summary>
        /// <returns>RelationDefinitionEntity</returns>
        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            return InnerAgent.SaveRelationDefinitionEntity(relationDefinitionEntity);
        }

        /// <summary>
        /// Create a default ResourceEntity, which is not added to the database
        /// </summary>
        /// <returns>ResourceEntity</returns>
        public ResourceEntity CreateDefaultResourceEntity()
        {
            return InnerAgent.CreateDefaultResourceEntity();
        }

        /// <summary>
        /// Save the ResourceEntity in the database
        /// </summary>
        /// <returns>ResourceEntity</returns>
        public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
        {
            return InnerAgent.SaveResourceEntity(resourceEntity);
        }

        /// <summary>
        /// The id is forwarded without a check. Any error from the inner agent propagates to the
        /// caller.
        /// </summary>
        public void DeleteResourceEntity(int resourceEntityId)
        {
            InnerAgent.DeleteResourceEntity(resourceEntityId);
        }

        /// <summary>
        /// Create a default SaleStageEntity, which is not added to the database
        /// </summary>
        /// <returns>SaleStageEntity</returns>
        public SaleStageEntity CreateDefaultSaleStageEntity()
        {
            return InnerAgent.CreateDefaultSaleStageEntity();
        }

        /// <summary>
        /// Save the SaleStageEntity in the database
        /// </summary>
        /// <returns>SaleStageEntity</returns>
        public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
        {
            return InnerAgent.SaveSaleStageEntity(saleStageEntity);
        }

        /// <summary>
        /// Create a default SaleTypeEntity, which is not added to the database
        /// </summary>
        /// <returns>SaleTypeEntity</returns>
        public SaleTypeEntity CreateDefaultSaleTypeEntity()
        {
            return InnerAgent.CreateDefaultSaleTypeEntity();
        }

        /// <summary>
        /// Save the SaleTypeEntity in the database
        /// </summary>
        /// <returns>SaleTypeEntity</returns>
        public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
        {
            return InnerAgent.SaveSaleTypeEntity(saleTypeEntity);
        }
        /// <summary>
        /// Create a default TicketCategoryEntity, which is not added to the database
        /// </summary>
        /// <returns>TicketCategoryEntity</returns>
        public TicketCategoryEntity CreateDefaultTicketCategoryEntity()
        {
            return InnerAgent.CreateDefaultTicketCategoryEntity();
        }

        /// <summary>
        /// Save the TicketCategoryEntity in the database
        /// </summary>
        /// <returns>TicketCategoryEntity</returns>
        public TicketCategoryEntity SaveTicketCategoryEntity(TicketCategoryEntity ticketCategoryEntity)
        {
            return InnerAgent.SaveTicketCategoryEntity(ticketCategoryEntity);
        }

        /// <summary>
        /// The id is forwarded as is. Any tickets still using the category are not moved here;
        /// MoveAllTickets is the separate call for that.
        /// </summary>
        public void DeleteTicketCategoryEntity(int ticketCategoryEntityId)
        {
            InnerAgent.DeleteTicketCategoryEntity(ticketCategoryEntityId);
        }

        /// <summary>
        /// Create a default TicketPriorityEntity, which is not added to the database
        /// </summary>
        /// <returns>TicketPriorityEntity</returns>
        public TicketPriorityEntity CreateDefaultTicketPriorityEntity()
        {
            return InnerAgent.CreateDefaultTicketPriorityEntity();
        }

        /// <summary>
        /// Save the TicketPriorityEntity in the database
        /// </summary>
        /// <returns>TicketPriorityEntity</returns>
        public TicketPriorityEntity SaveTicketPriorityEntity(TicketPriorityEntity ticketPriorityEntity)
        {
            return InnerAgent.SaveTicketPriorityEntity(ticketPriorityEntity);
        }

        /// <summary>
        /// The id is forwarded without a check. Any failure comes from the inner agent.
        /// </summary>
        public void DeleteTicketPriorityEntity(int ticketPriorityEntityId)
        {
            InnerAgent.DeleteTicketPriorityEntity(ticketPriorityEntityId);
        }

        /// <summary>
        /// Create a default TicketStatusEntity, which is not added to the database
        /// </summary>
        /// <returns>TicketStatusEntity</returns>
        public TicketStatusEntity CreateDefaultTicketStatusEntity()
        {
            return InnerAgent.CreateDefaultTicketStatusEntity();
        }

        /// <summary>
        /// Save the TicketStatusEntity in the database
        /// </summary>
        /// <returns>TicketStatusEntity</returns>
        public TicketStatusEntity SaveTicketStatusEntity(TicketStatusEntity ticketStatusEntity)
        {
            return InnerAgent.SaveTicketStatusEntity(ticketStatusEntity);
        }

        /// <summary>
        /// The id is forwarded as is. Tickets still using the status are not reassigned here;
        /// GlobalChangeTicketStatus is the separate call for that.
        /// </summary>
        public void DeleteTicketStatusEntity(int ticketStatusEntityId)
        {
            InnerAgent.DeleteTicketStatusEntity(ticketStatusEntityId);
        }

        /// <summary>
        /// Create a default WebPanelEntity, which is not added to the database
        /// </summary>
        /// <returns>WebPanelEntity</returns>
        public WebPanelEntity CreateDefaultWebPanelEntity()
        {
            return InnerAgent.CreateDefaultWebPanelEntity();
        }

        /// <summary>
        /// Save the WebPanelEntity in the database
        /// </summary>
        /// <returns>WebPanelEntity</returns>
        public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
        {
            return InnerAgent.SaveWebPanelEntity(webPanelEntity);
        }

        /// <summary>
        /// Obtains information about a single <see cref="AmountClass"/>.
        /// </summary>
        /// <param name="amountClassEntityId">Identifier amount class entity</param>
        /// <returns>Detailed information about selected <see cref="AmountClass"/>.</returns>
        public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
        {
            return InnerAgent.GetAmountClassEntity(amountClassEntityId);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Business"/>.
        /// </summary>
        /// <param name="businessId">Identifier of the <see cref="Business"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Business"/>.</returns>
        public Business GetBusiness(int businessId)
        {
            return InnerAgent.GetBusiness(businessId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Business"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="businessIds">List containing <see cref="Business" />resource idientifiers.</param>
        /// <returns>List of <see cref="Business" /> references.</returns>
        public Business[] GetBusinessList(int[] businessIds)
        {
            return InnerAgent.GetBusinessList(businessIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Business"/>.
        /// </summary>
        /// <returns>List of all <see cref="Business" /> resources available.</returns>
        public Business[] GetBusinesses()
        {
            return InnerAgent.GetBusinesses();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Category"/>.
        /// </summary>
        /// <param name="categoryId">Identifier of the <see cref="Category"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Category"/>.</returns>
        public Category GetCategory(int categoryId)
        {
            return InnerAgent.GetCategory(categoryId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Category"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="categoryIds">List containing <see cref="Category" />resource idientifiers.</param>
        /// <returns>List of <see cref="Category" /> references.</returns>
        public Category[] GetCategoryList(int[] categoryIds)
        {
            return InnerAgent.GetCategoryList(categoryIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Category"/>.
        /// </summary>
        /// <returns>List of all <see cref="Category" /> resources available.</returns>
        public Category[] GetCategories()
        {
            return InnerAgent.GetCategories();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Competitor"/>.
        /// </summary>
        /// <param name="competitorId">Identifier of the <see cref="Competitor"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Competitor"/>.</returns>
        public Competitor GetCompetitor(int competitorId)
        {
            return InnerAgent.GetCompetitor(competitorId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Competitor"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="competitorIds">List containing <see cref="Competitor" />resource idientifiers.</param>
        /// <returns>List of <see cref="Competitor" /> references.</returns>
        public Competitor[] GetCompetitorList(int[] competitorIds)
        {
            return InnerAgent.GetCompetitorList(competitorIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Competitor"/>.
        /// </summary>
        /// <returns>List of all <see cref="Competitor" /> resources available.</returns>
        public Competitor[] GetCompetitors()
        {
            return InnerAgent.GetCompetitors();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ConsentPurpose"/>.
        /// </summary>
        /// <param name="consentPurposeId">Identifier of the <see cref="ConsentPurpose"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ConsentPurpose"/>.</returns>
        public ConsentPurpose GetConsentPurpose(int consentPurposeId)
        {
            return InnerAgent.GetConsentPurpose(consentPurposeId);
        }

        /// <summary>
        /// Save information for an existing ConsentPurpose instance
        /// </summary>
        /// <param name="consentPurpose">ConsentPurpose object.</param>
        /// <returns>ConsentPurpose object</returns>
        public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
        {
            return InnerAgent.SaveConsentPurpose(consentPurpose);
        }

        /// <summary>
        /// Enable/disable emarketing strict mode.
        /// </summary>
        /// <param name="enable">True to enable, false to disable.</param>
        public void SetEmarketingStrictMode(bool enable)
        {
            InnerAgent.SetEmarketingStrictMode(enable);
        }

        /// <summary>
        /// Determine whether or not emarketing strict mode is enabled.
        /// </summary>
        /// <returns>True if emarketing strict mode is enabled, else false.</returns>
        public bool GetEmarketingStrictMode()
        {
            return InnerAgent.GetEmarketingStrictMode();
        }

        /// <summary>
        /// Obtains a list of <see cref="ConsentPurpose"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="consentPurposeIds">List containing <see cref="ConsentPurpose" />resource idientifiers.</param>
        /// <returns>List of <see cref="ConsentPurpose" /> references.</returns>
        public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
        {
            return InnerAgent.GetConsentPurposeList(consentPurposeIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.ConsentPurpose"/>.
        /// </summary>
        /// <returns>List of all <see cref="ConsentPurpose" /> resources available.</returns>
        public ConsentPurpose[] GetConsentPurposes()
        {
            return InnerAgent.GetConsentPurposes();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ConsentSource"/>.
        /// </summary>
        /// <param name="consentSourceId">Identifier of the <see cref="ConsentSource"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ConsentSource"/>.</returns>
        public ConsentSource GetConsentSource(int consentSourceId)
        {
            return InnerAgent.GetConsentSource(consentSourceId);
        }

        /// <summary>
        /// Save information for an existing ConsentSource instance
        /// </summary>
        /// <param name="consentSource">ConsentSource object.</param>
        /// <returns>ConsentSource object</returns>
        public ConsentSource SaveConsentSource(ConsentSource consentSource)
        {
            return InnerAgent.SaveConsentSource(consentSource);
        }

        /// <summary>
        /// Retrieves a list of all consent sources, including any that have now been deleted.
        /// </summary>
        /// <returns>List of all ConsentSource resources available.</returns>
        public ConsentSource[] GetAllConsentSource()
        {
            return InnerAgent.GetAllConsentSource();
        }

        /// <summary>
        /// Obtains a list of <see cref="ConsentSource"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="consentSourceIds">List containing <see cref="ConsentSource" />resource idientifiers.</param>
        /// <returns>List of <see cref="ConsentSource" /> references.</returns>
        public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            return InnerAgent.GetConsentSourceList(consentSourceIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.ConsentSource"/>.
        /// </summary>
        /// <returns>List of all <see cref="ConsentSource" /> resources available.</returns>
        public ConsentSource[] GetConsentSources()
        {
            return InnerAgent.GetConsentSources();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Country"/>.
        /// </summary>
        /// <param name="countryId">Identifier of the <see cref="Country"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Country"/>.</returns>
        public Country GetCountry(int countryId)
        {
            return InnerAgent.GetCountry(countryId);
        }

        /// <summary>
        /// Save information for an existing Country instance
        /// </summary>
        /// <param name="country">Country object.</param>
        /// <returns>Country object</returns>
        public Country SaveCountry(Country country)
        {
            return InnerAgent.SaveCountry(country);
        }

        /// <summary>
        /// Create a default Country, which is not added to the database
        /// </summary>
        /// <returns>Country</returns>
        public Country CreateDefaultCountry()
        {
            return InnerAgent.CreateDefaultCountry();
        }

        /// <summary>
        /// Obtains a list of <see cref="Country"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="countryIds">List containing <see cref="Country" />resource idientifiers.</param>
        /// <returns>List of <see cref="Country" /> references.</returns>
        public Country[] GetCountryList(int[] countryIds)
        {
            return InnerAgent.GetCountryList(countryIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Country"/>.
        /// </summary>
        /// <returns>List of all <see cref="Country" /> resources available.</returns>
        public Country[] GetCountries()
        {
            return InnerAgent.GetCountries();
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Country"/>.
        /// </summary>
        /// <returns>List of all <see cref="Country" /> resources available.</returns>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            return InnerAgent.GetAllCountries(includeDeleted);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Credited"/>.
        /// </summary>
        /// <param name="creditedId">Identifier of the <see cref="Credited"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Credited"/>.</returns>
        public Credited GetCredited(int creditedId)
        {
            return InnerAgent.GetCredited(creditedId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Credited"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="creditedIds">List containing <see cref="Credited" />resource idientifiers.</param>
        /// <returns>List of <see cref="Credited" /> references.</returns>
        public Credited[] GetCreditedList(int[] creditedIds)
        {
            return InnerAgent.GetCreditedList(creditedIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Credited"/>.
        /// </summary>
        /// <returns>List of all <see cref="Credited" /> resources available.</returns>
        public Credited[] GetCrediteds()
        {
            return InnerAgent.GetCrediteds();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Currency"/>.
        /// </summary>
        /// <param name="currencyId">Identifier of the <see cref="Currency"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Currency"/>.</returns>
        public Currency GetCurrency(int currencyId)
        {
            return InnerAgent.GetCurrency(currencyId);
        }

        /// <summary>
        /// Get the Personal Currency of the current associate
        /// </summary>
        /// <returns>Currency</returns>
        [Obsolete("This method might not return what some people expect. Please consider using GetOwnerCompanysCurrency instead")]
        public Currency GetOurCurrency()
        {
            // The Obsolete attribute only warns callers at compile time. This member still
            // forwards to the inner method of the same name, so existing callers keep the same
            // result.
            return InnerAgent.GetOurCurrency();
        }

        /// <summary>
        /// This method returns the currency fromCurrency converted to toCurrency
        /// </summary>
        /// <param name="amount">The amount</param>
        /// <param name="fromCurrency">The currency where the amount is in</param>
        /// <param name="toCurrency">The currency the amount should be converted to</param>
        public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
        {
            // The amount and both currency strings are passed on without rounding or trimming. The
            // order fromCurrency, then toCurrency, must match the inner signature, because
            // swapping them inverts the conversion.
            return InnerAgent.ChangeCurrency(amount, fromCurrency, toCurrency);
        }

        /// <summary>
        /// Gets the owner company's currency
        /// </summary>
        public Currency GetOwnerCompanysCurrency()
        {
            return InnerAgent.GetOwnerCompanysCurrency();
        }

		public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
		{
			return InnerAgent.GetCurrencyEntity(currencyEntityId);
		}

        /// <summary>
        /// Gets the base currency in the database for sorting. 
        /// Not using the account for backwards compatibility reasons.
        /// </summary>
		public CurrencyEntity GetBaseCurrency()
		{
			return InnerAgent.GetBaseCurrency();
		}

        /// <summary>
        /// Obtains a list of <see cref="Currency"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="currencyIds">List containing <see cref="Currency" />resource idientifiers.</param>
        /// <returns>List of <see cref="Currency" /> references.</returns>
        public Currency[] GetCurrencyList(int[] currencyIds)
        {
            return InnerAgent.GetCurrencyList(currencyIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Currency"/>.
        /// </summary>
        /// <returns>List of all <see cref="Currency" /> resources available.</returns>
        public Currency[] GetCurrencies()
        {
            return InnerAgent.GetCurrencies();
        }

        /// <summary>
        /// Retrieves a list of all available Currencies, either including or not the deleted currencies
        /// </summary>
        /// <returns>List of all currencies.</returns>
        public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
        {
            return InnerAgent.GetAllCurrencies(includeDeleted);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="CustomerLanguage"/>.
        /// </summary>
        /// <param name="customerLanguageId">Identifier of the <see cref="CustomerLanguage"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="CustomerLanguage"/>.</returns>
        public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
        {
            return InnerAgent.GetCustomerLanguage(customerLanguageId);
        }

        /// <summary>
        /// Obtains a list of <see cref="CustomerLanguage"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="customerLanguageIds">List containing <see cref="CustomerLanguage" />resource idientifiers.</param>
        /// <returns>List of <see cref="CustomerLanguage" /> references.</returns>
        public CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
        {
            return InnerAgent.GetCustomerLanguageList(customerLanguageIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.CustomerLanguage"/>.
        /// </summary>
        /// <returns>List of all <see cref="CustomerLanguage" /> resources available.</returns>
        public CustomerLanguage[] GetCustomerLanguages()
        {
            return InnerAgent.GetCustomerLanguages();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="DeliveryTerm"/>.
        /// </summary>
        /// <param name="deliveryTermId">Identifier of the <see cref="DeliveryTerm"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="DeliveryTerm"/>.</returns>
        public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
        {
            return InnerAgent.GetDeliveryTerm(deliveryTermId);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.DeliveryTerm"/>.
        /// </summary>
        /// <returns>List of all <see cref="DeliveryTerm" /> resources available.</returns>
        public DeliveryTerm[] GetDeliveryTerms()
        {
            return InnerAgent.GetDeliveryTerms();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="DeliveryType"/>.
        /// </summary>
        /// <param name="deliveryTypeId">Identifier of the <see cref="DeliveryType"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="DeliveryType"/>.</returns>
        public DeliveryType GetDeliveryType(int deliveryTypeId)
        {
            return InnerAgent.GetDeliveryType(deliveryTypeId);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.DeliveryType"/>.
        /// </summary>
        /// <returns>List of all <see cref="DeliveryType" /> resources available.</returns>
        public DeliveryType[] GetDeliveryTypes()
        {
            return InnerAgent.GetDeliveryTypes();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Department"/>.
        /// </summary>
        /// <param name="departmentId">Identifier of the <see cref="Department"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Department"/>.</returns>
        public Department GetDepartment(int departmentId)
        {
            return InnerAgent.GetDepartment(departmentId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Department"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="departmentIds">List containing <see cref="Department" />resource idientifiers.</param>
        /// <returns>List of <see cref="Department" /> references.</returns>
        public Department[] GetDepartmentList(int[] departmentIds)
        {
            return InnerAgent.GetDepartmentList(departmentIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Department"/>.
        /// </summary>
        /// <returns>List of all <see cref="Department" /> resources available.</returns>
        public Department[] GetDepartments()
        {
            return InnerAgent.GetDepartments();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="DocumentTemplate"/>.
        /// </summary>
        /// <param name="documentTemplateId">Identifier of the <see cref="DocumentTemplate"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="DocumentTemplate"/>.</returns>
        public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplate(documentTemplateId);
        }

        /// <summary>
        /// Get DocumentTemplateEntity
        /// </summary>
        /// <param name="documentTemplateEntityId">DocumentTemplateEntity id</param>
        /// <returns>DocumentTemplateEntity</returns>
        public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
        {
            return InnerAgent.GetDocumentTemplateEntity(documentTemplateEntityId);
        }

        /// <summary>
        /// Set a stream for a DocumentTemplate, overwrites the active template if one for the language code is already existing.
        /// </summary>
        /// <param name="documentTemplateEntity">DocumentTemplateEntity</param>
        /// <param name="stream">stream</param>
        /// <param name="languageCode">languageCode</param>
        /// <param name="pluginId">pluginId</param>
        /// <returns>DocumentTemplateEntity</returns>
        public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, System.IO.Stream stream, string languageCode, int pluginId)
        {
            // This method neither reads, seeks nor disposes the stream. It stays the caller's to
            // close once the call returns.
            return InnerAgent.SetDocumentTemplateStream(documentTemplateEntity, stream, languageCode, pluginId);
        }

        /// <summary>
        /// Returns a list of sale stages that use the document template as activity or document for the given sale type.
        /// </summary>
        public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateUsedInSalesStage(documentTemplateId);
        }

        /// <summary>
        /// Returns a list of project stages or statusses that use the given document as activity or document.
        /// </summary>
        public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateUsedInProjectStage(documentTemplateId);
        }

        /// <summary>
        /// Get URL to DocumentTemplate
        /// </summary>
        public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
        {
            return InnerAgent.GetDocumentTemplateUrl(documentTemplateId, writableUrl, languageCode);
        }

        /// <summary>
        /// Get Document template properties
        /// </summary>
        /// <param name="documentTemplateId">Document template id</param>
        /// <param name="requestedProperties">Property names</param>
        /// <returns>Name-value property pairs</returns>
        public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
        {
            return InnerAgent.GetDocumentTemplateProperties(documentTemplateId, requestedProperties);
        }

        /// <summary>
        /// Get a list of the language codes of the document template
        /// </summary>
        /// <returns>string list with language codes</returns>
        public string[] GetDocumentTemplateLanguages(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateLanguages(documentTemplateId);
        }

        /// <summary>
        /// Create a translated clone of the default language template. If that doesn't exist, the first translated template is copied.
        /// </summary>
        /// <param name="documentTemplateId">The template to create a translation for</param>
        /// <param name="languageCode">Culture code for the language to create.</param>
        public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            InnerAgent.CreateDefaultDocumentTemplateLanguage(documentTemplateId, languageCode);
        }

        /// <summary>
        /// Delete the translation for languageCode from this template.
        /// </summary>
        /// <param name="documentTemplateId">Id of the template to remove the translation from.</param>
        /// <param name="languageCode">Culture name for the translation to delete.</param>
        public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            InnerAgent.DeleteDocumentTemplateLanguage(documentTemplateId, languageCode);
        }

        /// <summary>
        /// Get the expected extension of the template.
        /// This may be different than what's set on disk.
        /// </summary>
        /// <param name="documentTemplateId">template id to get extension for</param>
        public string GetDocumentTemplateExtension(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateExtension(documentTemplateId);
        }

        /// <summary>
        /// UC 374996: Set a document template from another document template
        /// </summary>
        /// <param name="sourceDocumentTemplateId">Template to copy from</param>
        /// <param name="documentTemplateEntity">Template to copy to</param>
        public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
        {
            // The source id comes first and the target entity second. Swapping them in this
            // forward would reverse the direction of the copy.
            return InnerAgent.SetDocumentTemplateFromDocumentTemplate(sourceDocumentTemplateId, documentTemplateEntity);
        }

        /// <summary>
        /// Fetch document template stream from id
        /// </summary>
        public System.IO.Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
        {
            // The returned stream is handed to the caller undisposed. From this point the caller
            // owns it and must close it.
            return InnerAgent.GetDocumentTemplateStreamFromId(documentTemplateId, languageCode);
        }

        /// <summary>
        /// Save document template stream.
        /// </summary>
        /// <remarks>
        /// Overwrites template stream for language if one is already stored.
        /// </remarks>
        public ZenreTix.CRM.Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
        {
            // As with SetDocumentTemplateStream, the content stream is only passed along. The
            // caller keeps responsibility for disposing it.
            return InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId);
        }

        /// <summary>
        /// Returns a list of document plugins that are activated in this system.
        /// </summary>
        /// <returns>A StringDictionary with the id of the document plugin as the key and the name of the document plugin as the value.</returns>
        public StringDictionary GetPluginList()
        {
            return InnerAgent.GetPluginList();
        }

        /// <summary>
        /// Returns a list of document handling capabilities of the document plugin defined by pluginId.
        /// </summary>
        /// <param name="pluginId">The id of the plugin for which to return the capabilities.</param>
        /// <returns>A StringDictionary with the document type as the key and the kind of data it handles as the value ("text", "html" and "binary").</returns>
        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            return InnerAgent.GetPluginCapabilities(pluginId);
        }

        /// <summary>
        /// Returns a list of document types that are handled documentPluginId
        /// </summary>
        /// <param name="pluginId">The id of the plugin for which to return the document types.</param>
        /// <returns>An IntStringDictionary with the id's and the name of the document plugin types as the value.</returns>
        public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
        {
            return InnerAgent.GetDocumentTypesForPlugin(pluginId);
        }

        /// <summary>
        /// Obtains a list of <see cref="DocumentTemplate"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="documentTemplateIds">List containing <see cref="DocumentTemplate" />resource idientifiers.</param>
        /// <returns>List of <see cref="DocumentTemplate" /> references.</returns>
        public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
        {
            return InnerAgent.GetDocumentTemplateList(documentTemplateIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.DocumentTemplate"/>.
        /// </summary>
        /// <returns>List of all <see cref="DocumentTemplate" /> resources available.</returns>
        public DocumentTemplate[] GetDocumentTemplates()
        {
            return InnerAgent.GetDocumentTemplates();
        }
        
        /// <summary>
        /// Retrieves a list of all available DocumentTemplates, either including or not the deleted ones.
        /// </summary>
        /// <returns>List of all DocumentTemplates</returns>
        public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
        {
            return InnerAgent.GetAllDocumentTemplates(includeDeleted);
        }

        /// <summary>
        /// Set the same document plugin for all DocumentTemplates in the database
        /// </summary>
        /// <param name="documentPluginId">New document plugin id</param>
        public void SetDocumentPluginForAllDocumentTemplates(int documentPluginId)
        {
            InnerAgent.SetDocumentPluginForAllDocumentTemplates(documentPluginId);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ExtAppEntity"/>.
        /// </summary>
        /// <param name="extAppEntityId">Identifier of the <see cref="ExtAppEntity"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ExtAppEntity"/>.</returns>
        public ExtAppEntity GetExtAppEntity(int extAppEntityId)
        {
            return InnerAgent.GetExtAppEntity(extAppEntityId);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="HeadingEntity"/>.
        /// </summary>
        /// <param name="headingEntityId">Identifier of the <see cref="HeadingEntity"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="HeadingEntity"/>.</returns>
        public HeadingEntity GetHeadingEntity(int headingEntityId)
        {
            return InnerAgent.GetHeadingEntity(headingEntityId);
        }

        /// <summary>
        /// Return a HeadingEntity to be filled in in the user interface when the user clicks "New heading" in the web UI for a list definition
        /// </summary>
        /// <param name="udListDefinitionId">The id of the list definition in which a new heading has to be created</param>
        /// <returns>HeadingEntity</returns>
        public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
        {
            return InnerAgent.CreateDefaultHeadingFromListDefinition(udListDefinitionId);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="HierarchyEntity"/>.
        /// </summary>
        /// <param name="hierarchyEntityId">Identifier of the <see cref="HierarchyEntity"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="HierarchyEntity"/>.</returns>
        public HierarchyEntity GetHierarchyEntity(int hierarchyEntityId)
        {
            return InnerAgent.GetHierarchyEntity(hierarchyEntityId);
        }

        /// <summary>
        /// Retrieves all domains.
		/// Domains are System, Country, ContactProduct, Department, Position, ProductCategory, ProductFamily, ProductType, ProjectCategory.
        /// </summary>
        public Domain[] GetAllDomains()
        {
            return InnerAgent.GetAllDomains();
        }

        /// <summary>
        /// Gets all <see cref="HierarchyEntity"/> in the given <paramref name="domain"/>.
        /// If <paramref name="children"/> is true the root will have children fetched recursively.
        /// </summary>
        public HierarchyEntity[] GetAllInDomain(Domain domain, bool children)
        {
            return InnerAgent.GetAllInDomain(domain, children);
        }

        /// <summary>
        /// Gets a single <see cref="HierarchyEntity"/> within the given <paramref name="domain"/>.
        /// The node you want must be specified as a path from the root.
        /// </summary>
        /// <param name="domain">The <see cref="Domain"/> to search in.</param>
        /// <param name="path">A path to descend from root, seperated by / or \.</param>
        /// <param name="children">If true, children will be fetched.</param>
        public HierarchyEntity GetHierarchyFromPath(Domain domain, string path, bool children)
        {
            // The path string is forwarded untouched. Splitting on / or \ and resolving from the
            // root happen in the inner agent.
            return InnerAgent.GetHierarchyFromPath(domain, path, children);
        }

        /// <summary>
        /// Creates the <see cref="HierarchyEntity"/> with the given <paramref name="name"/> at the given <paramref name="path"/>.
        /// </summary>
        /// <param name="domain">The <see cref="Domain"/> to add hierarchy to</param>
        /// <param name="path">A path to descend from root, seperated by / or \.</param>
        /// <param name="name">Name of the entity to create.</param>
        public HierarchyEntity AddHierarchyToPath(Domain domain, string path, string name)
        {
            // The name is sent separately from the path, so the path names the parent under which
            // the new node is created.
            return InnerAgent.AddHierarchyToPath(domain, path, name);
        }

        /// <summary>
        /// Updates the <see cref="HierarchyEntity"/> specified in the given <paramref name="path"/>.
        /// The update only changes the <see cref="HierarchyEntity.Name"/> property.
        /// </summary>
        /// <param name="domain">The <see cref="Domain"/> to update path in</param>
        /// <param name="path">A path to descend from root, seperated by / or \.</param>
        /// <param name="entity">The HierarchyEntity to update.</param>
        public HierarchyEntity UpdateHierarchyFromPath(Domain domain, string path, HierarchyEntity entity)
        {
            return InnerAgent.UpdateHierarchyFromPath(domain, path, entity);
        }

        /// <summary>
        /// Deletes the <see cref="HierarchyEntity"/> specified in the given <paramref name="path"/>.
        /// </summary>
        /// <param name="domain">The <see cref="Domain"/> to delete from</param>
        /// <param name="path">A path to descend from root, seperated by / or \.</param>
        public void DeleteHierarchyFromPath(Domain domain, string path)
        {
            // Only the domain and path identify the node. No id is involved, so a path that
            // matches nothing is handled by the inner agent.
            InnerAgent.DeleteHierarchyFromPath(domain, path);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="LanguageInfo"/>.
        /// </summary>
        /// <param name="languageInfoId">Identifier of the <see cref="LanguageInfo"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="LanguageInfo"/>.</returns>
        public LanguageInfo GetLanguageInfo(int languageInfoId)
        {
            return InnerAgent.GetLanguageInfo(languageInfoId);
        }

        /// <summary>
        /// Obtains a list of <see cref="LanguageInfo"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="languageInfoIds">List containing <see cref="LanguageInfo" />resource idientifiers.</param>
        /// <returns>List of <see cref="LanguageInfo" /> references.</returns>
        public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
        {
            return InnerAgent.GetLanguageInfoList(languageInfoIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.InstalledLanguages"/>.
        /// </summary>
        /// <returns>List of all <see cref="LanguageInfo" /> resources available.</returns>
        public LanguageInfo[] GetInstalledLanguages()
        {
            return InnerAgent.GetInstalledLanguages();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="LegalBase"/>.
        /// </summary>
        /// <param name="legalBaseId">Identifier of the <see cref="LegalBase"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="LegalBase"/>.</returns>
        public LegalBase GetLegalBase(int legalBaseId)
        {
            return InnerAgent.GetLegalBase(legalBaseId);
        }

        /// <summary>
        /// Save information for an existing LegalBase instance
        /// </summary>
        /// <param name="legalBase">LegalBase object.</param>
        /// <returns>LegalBase object</returns>
        public LegalBase SaveLegalBase(LegalBase legalBase)
        {
            return InnerAgent.SaveLegalBase(legalBase);
        }

        /// <summary>
        /// Retrieves a list of all legal bases, including any that have now been deleted.
        /// </summary>
        /// <returns>List of all LegalBase resources available.</returns>
        public LegalBase[] GetAllLegalBase()
        {
            return InnerAgent.GetAllLegalBase();
        }

        /// <summary>
        /// Obtains a list of <see cref="LegalBase"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="legalBaseIds">List containing <see cref="LegalBase" />resource idientifiers.</param>
        /// <returns>List of <see cref="LegalBase" /> references.</returns>
        public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
        {
            return InnerAgent.GetLegalBaseList(legalBaseIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.LegalBase"/>.
        /// </summary>
        /// <returns>List of all <see cref="LegalBase" /> resources available.</returns>
        public LegalBase[] GetLegalBases()
        {
            return InnerAgent.GetLegalBases();
        }

        /// <summary>
        /// Obtains information about a single <see cref="Link"/>.
        /// </summary>
        /// <param name="linkId">Identifier of the <see cref="Link"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Link"/>.</returns>
        public Link GetLink(int linkId)
        {
            return InnerAgent.GetLink(linkId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Link"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="linkIds">List containing <see cref="Link" />resource idientifiers.</param>
        /// <returns>List of <see cref="Link" /> references.</returns>
        public Link[] GetLinkList(int[] linkIds)
        {
            return InnerAgent.GetLinkList(linkIds);
        }


		public ListEntity GetListEntity(int listEntityId)
		{
			return InnerAgent.GetListEntity(listEntityId);
		}

        /// <summary>
        /// Get a list of ListDefinitionEntity
        /// </summary>
        /// <param name="includeDeleted">Flag indicating whether or not results will include deleted items</param>
        /// <returns>List of ListEntity references</returns>
        public ListEntity[] GetListDefinitions(bool includeDeleted)
        {
            return InnerAgent.GetListDefinitions(includeDeleted);
        }

        /// <summary>
        /// Retrieves a list based in the name of a classifier 
        /// </summary>
        /// <param name="name">Name of a classifier</param>
        /// <returns>ListEntity from that name or just null</returns>
        public ListEntity GetListEntityByName(string name)
        {
            return InnerAgent.GetListEntityByName(name);
        }

        /// <summary>
        /// Save a list based in the name of a classifier 
        /// </summary>
        /// <param name="name">Name of a classifier</param>
        /// <param name="listEntity">ListEntity containing the information to save</param>
        /// <returns>Saved ListEntity from that name or just null</returns>
        public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
        {
            // The name and the entity are both forwarded. Either one may be null, and the inner
            // agent decides which wins or whether to fail.
            return InnerAgent.SaveListEntityByName(name, listEntity);
        }

        /// <summary>
        /// Delete a list based in the name of a classifier 
        /// </summary>
        /// <param name="name">Name of a classifier</param>
        public void DeleteListEntityByName(string name)
        {
            InnerAgent.DeleteListEntityByName(name);
        }

        /// <summary>
        /// Save a ListItemEntity
        /// </summary>
        /// <param name="listItemEntity">ListItemEntity to save</param>
        /// <returns>ListItemEntity that was saved</returns>
        public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
        {
            return InnerAgent.SaveListItemEntity(listItemEntity);
        }
        
        
        /// <summary>
        /// Sorts the list items alphabetically on specific list definition.
        /// </summary>
        /// <param name="udListDefinitionId">The identifier of the list definition to sort.</param>
        /// <param name="cultureName">Culture name to be used when sorting en-US for example.</param>
        public void SortListItems(int udListDefinitionId, string cultureName)
        {
            InnerAgent.SortListItems(udListDefinitionId, cultureName);
        }

        /// <summary>
        /// The direction value is forwarded as a raw int. Its sign and meaning are not interpreted
        /// here.
        /// </summary>
        public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
        {
            InnerAgent.MoveListItem(udListDefinitionId, listItemId, direction);
        }


        /// <summary>
        /// Returns all usergroups with the specified associate hierarchy flag set to enable a user to only view the specific item in the specified userlist.
        /// </summary>
        /// <param name="udListDefinitionId">Id of the list definition from which you want to see the usergroups</param>
        /// <param name="listItemId">Id of the list item from which you want to see the user groups</param>        
        /// <returns>Collection of user groups.</returns>
        public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
        {
            return InnerAgent.GetVisibleForUserGroups(udListDefinitionId, listItemId);
        }

        /// <summary>
        /// Returns all usergroups with the specified associate hierarchy flag set to enable a user to only view the specific item in the specified userlist.
        /// </summary>
        /// <param name="udListDefinitionName">
        /// Name of the list definition from which you want to see the usergroups
        /// </param>
        /// <param name="listItemId">Id of the list item from which you want to see the user groups</param>
        /// <returns>Collection of user groups.</returns>
        public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
        {
            return InnerAgent.GetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId);
        }

        /// <summary>
        /// Sets the matching of the specified user groups for the specified list item in the specified list.
        /// </summary>
        /// <param name="udListDefinitionId">The identifier of the list definition.</param>
        /// <param name="listItemId">The identifier of the list item the specified user groups should be matched with.</param>
        /// <param name="userGroups">Collection of user groups</param>
        /// <returns>MDO list of usergroups that have access to the item after the update.</returns>
        public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return InnerAgent.SetVisibleForUserGroups(udListDefinitionId, listItemId, userGroups);
        }

        /// <summary>
        /// Sets the matching of the specified user groups for the specified list item in the specified list.
        /// </summary>
        /// <param name="udListDefinitionName">
        /// The name of the list definition.
        /// </param>
        /// <param name="listItemId">The identifier of the list item the specified user groups should be matched with.</param>
        /// <param name="userGroups">Collection of user groups</param>
        /// <returns>MDO list of usergroups that have access to the item after the update.</returns>
        public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return InnerAgent.SetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId, userGroups);
        }

        /// <summary>
        /// Sets the Visible matching of a specified user group for the specified list items in the specified list.
        /// </summary>
        /// <param name="udListDefinitionId">Id of the list definition</param>
        /// <param name="listItemId">Id of the item the visible boolean should be set for in the specified userlist</param>
        /// <param name="userGroupId">A collection of user group Ids</param>
        /// <param name="enable">
        /// True will allow the user group access to the specified list item.
        /// False will remove the specified user groups access to the specified list items.
        /// </param>
        public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
        {
            // The id array is forwarded as is. Duplicates, null or empty input are resolved by the
            // inner agent.
            InnerAgent.SetVisibleForUserGroup(udListDefinitionId, listItemId, userGroupId, enable);
        }
        
        
        /// <summary>
        /// Obtains list items available to a specified group.
        /// </summary>
        /// <param name="udListDefinitionId">Id of the list definition from which you want to see the items.</param>
        /// <param name="groupId">Id of the group from which you want to see the items.</param>
        /// <returns>Collection of list items.</returns>        
        public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
        {
            return InnerAgent.GetListItemsForUserGroup(udListDefinitionId, groupId);
        }

        /// <summary>
        /// Obtains list items available to a specified group.
        /// </summary>
        /// <param name="udListDefinitionName">Name of the list definition from which you want to see the items.</param>
        /// <param name="groupId">Id of the group from which you want to see the items.</param>
        /// <returns>Collection of list items.</returns>
        public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
        {
            return InnerAgent.GetListItemsForUserGroupFromListName(udListDefinitionName, groupId);
        }

        /// <summary>
        /// Enables the list items specified in the array for the specified user group (usergroupId) and disables the rest
        /// </summary>
        /// <param name="udListDefinitionId">The id of the list definition</param>
        /// <param name="usergroupId">The id of the user group to enable list items for</param>
        /// <param name="listItemIds">Array of listitems to be enabled</param>
        public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
        {
            // The enable flag is forwarded alongside the ids even though the summary describes
            // replace semantics. Both values reach the inner agent unchanged.
            InnerAgent.SetListItemsForUserGroup(udListDefinitionId, usergroupId, listItemIds, enable);
        }

        /// <summary>
        /// Enables the list items specified in the array for the specified user group (usergroupId) and disables the rest
        /// </summary>
        /// <param name="udListDefinitionName">The name of the list definition</param>
        /// <param name="usergroupId">The id of the user group to enable list items for</param>
        /// <param name="listItemsID">Array of listitems to be enabled</param>
        public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
        {
            InnerAgent.SetListItemsForUserGroupFromListName(udListDefinitionName, usergroupId, listItemsID, enable);
        }  
        
        
        /// <summary>
        /// Obtains headings available to a specified list item.
        /// </summary>
        /// <param name="udListDefinitionId">Id of the list definition from which you want to see the headings.</param>
        /// <param name="listItemId">Id of the list item from which you want to see the headings.</param>
        /// <param name="showDeleted">If true, deleted headings will be shown.</param>
        /// <returns>Collection of user headings.</returns>
        public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
        {
            return InnerAgent.GetHeadings(udListDefinitionId, listItemId, showDeleted);

        }

        /// <summary>
        /// Obtains headings available to a specified list item.
        /// </summary>
        /// <param name="udListDefinitionName">Name of the list definition from which you want to see the headings.</param>
        /// <param name="listItemId">Id of the list item from which you want to see the headings.</param>
        /// <param name="showDeleted">If true, deleted headings will be shown.</param>
        /// <returns>Collection of user headings.</returns>
        public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
        {
            return InnerAgent.GetHeadingsForListItemFromListName(udListDefinitionName, listItemId, showDeleted);
        }

        /// <summary>
        /// Saves the specified headings for the specified list item. Use this to add headings to and delete headings from a list item.
        /// </summary>
        /// <param name="udListDefinitionId">The id of the list definition to save headings for</param>
        /// <param name="listItemId">The id of the list item to save headings for</param>
        /// <param name="headings">The selectable mdo list item objects containing the headings.</param>
        /// <returns>Collection of user headings.</returns>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
        {
            return InnerAgent.SaveHeadingsForListItemFromListDefinition(udListDefinitionId, listItemId, headings);
        }

        /// <summary>
        /// Saves the specified headings for the specified list item. Use this to add headings to and delete headings from a list item.
        /// </summary>
        /// <param name="udListDefinitionName">The name of the list definition to save headings for</param>
        /// <param name="listItemId">The id of the list item to save headings for</param>
        /// <param name="headings">The selectable mdo list item objects containing the headings.</param>
        /// <returns>Collection of user headings.</returns>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
        {
            return InnerAgent.SaveHeadingsForListItemFromListName(udListDefinitionName, listItemId, headings);
        }
        
        
        /// <summary>
        /// Obtains listitems and matching status for a specified heading.
        /// </summary>
        /// <param name="udListDefinitionId">Id of the list definition from which you want to see the headings.</param>
        /// <param name="headingId">Id of the heading from which you want to see the matching listitems.</param>        
        /// <returns>Collection of list items.</returns>
        public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
        {
            return InnerAgent.GetListItemsForHeading(udListDefinitionId, headingId);
        }

        /// <summary>
        /// Obtains listitems and matching status for a specified heading.
        /// </summary>
        /// <param name="udListDefinitionName">Name of the list definition from which you want to see the headings.</param>
        /// <param name="headingId">Id of the heading from which you want to see the matching listitems.</param>
        /// <returns>Collection of list items.</returns>
        public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
        {
            return InnerAgent.GetListItemsForHeadingFromListName(udListDefinitionName, headingId);
        }

        /// <summary>
        /// Sets the matching of the specified list items for the specified heading in the specified list.
        /// </summary>
        /// <param name="udListDefinitionId">The id of the list definition.</param>
        /// <param name="headingId">The id of the heading the specified list items should be matched with.</param>
        /// <param name="listItemIds">Collection of listitem ids</param>
        /// <param name="enable">-> is currently not working in server!</param>
        public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
        {
            // The enable flag is forwarded unchanged, whatever the inner agent then does with it.
            InnerAgent.SetListItemsForHeading(udListDefinitionId, headingId, listItemIds, enable);
        }


        /// <summary>
        /// Sets the matching of the specified list items for the specified heading in the specified list.
        /// </summary>
        /// <param name="udListDefinitionName">The name of the list definition.</param>
        /// <param name="headingId">The id of the heading the specified list items should be matched with.</param>
        /// <param name="listItemIds">Collection of listitem ids</param>
        /// <param name="enable">-> is currently not working in server!</param>
        public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
        {
            InnerAgent.SetListItemsForHeadingFromListName(udListDefinitionName, headingId, listItemIds, enable);
        }

        /// <summary>
        /// Sets the matching of specified headings for the specified list item.
        /// For a match, the associated user must have access to both heading and list item.
        /// </summary>
        /// <param name="udListDefinitionId">Id of the list definition</param>
        /// <param name="listItemId">Id of the list item which specified headings should be matched with.</param>
        /// <param name="headingIds">Collection of heading Ids</param>
        /// <param name="enable">
        /// True will match the heading with the specified list item.
        /// False will remove the specified list item match from the specified headings.
        /// </param>
        public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
        {
            InnerAgent.SetHeadingsForListItem(udListDefinitionId, listItemId, headingIds, enable);
        }

        /// <summary>
        /// Sets the rank of headings in specified order.
        /// </summary>
        /// <param name="udListDefinitionId">Id of the list definition</param>
        /// <param name="headingIds">Collection of heading Ids in the desired rank</param>
        public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
        {
            // The order of headingIds is the rank. This forward must not sort or deduplicate the
            // array, or the saved order would change.
            InnerAgent.SetRankOnHeadings(udListDefinitionId, headingIds);
        }

        /// <summary>
        /// Set the order to be displayed for sale activities related to a sales stage.
        /// </summary>
        /// <param name="saleTypeStageLinkId">Id of the link between the sale type and sales stage for the associated activities.</param>
        /// <param name="itemsIds">All the entity ids of activities associated with the stage in the correct order.</param>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
        {
            // The order of itemsIds is the display order, so it must be passed through unsorted.
            // The same holds for the three SetRankOn methods below.
            InnerAgent.SetRankOnSaleActivity(saleTypeStageLinkId, itemsIds);
        }

        /// <summary>
        /// Set the order to be displayed for sale documents related to sales stage.
        /// </summary>
        /// <param name="saleTypeStageLinkId">Id of the link between the sale type and sales stage for the associated activities.</param>
        /// <param name="itemsIds">All the entity ids of documents associated with the stage in the correct order.</param>
        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnSaleDocument(saleTypeStageLinkId, itemsIds);
        }

        /// <summary>
        /// Set the order to be displayed for project activities related to a project status.
        /// </summary>
        /// <param name="projectTypeStatusLinkId">Id of the link between the project type and project status for the associated activities.</param>
        /// <param name="itemsIds">All the entity ids of activities associated with the status in the correct order.</param>
        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnProjectActivity(projectTypeStatusLinkId, itemsIds);
        }

        /// <summary>
        /// Set the order to be displayed for project documents related to project status.
        /// </summary>
        /// <param name="projectTypeStatusLinkId">Id of the link between the project type and project status for the associated activities.</param>
        /// <param name="itemsIds">All the entity ids of documents associated with the stage in the correct order.</param>
        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnProjectDocument(projectTypeStatusLinkId, itemsIds);
        }
        
        
        /// <summary>
        /// Obtains list items from specified list definition.
        /// </summary>
        /// <param name="udListDefinitionId">Id of the list definition from which you want to see the items.</param>
        /// <param name="includeDeleted">Flag indicating whether or not results will include deleted items</param>
        /// <returns>Collection of list items.</returns>
        public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
        {
            return InnerAgent.GetAllFromListDefinition(udListDefinitionId, includeDeleted);
        } 
        
        /// <summary>
        /// Obtains list items from specified list definition.
        /// </summary>
        /// <param name="udListDefinitionName">Name of the list definition from which you want to see the items.</param>
        /// <param name="includeDeleted">Flag indicating whether or not results will include deleted items</param>
        /// <returns>Collection of list items.</returns>
        public ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
        {
            return InnerAgent.GetAllFromListName(udListDefinitionName, includeDeleted);
        }


        /// <summary>
        /// Saves the specified list items in the specified list definition. Use this to rename/edit/update list items or delete list items.
        /// </summary>
        /// <param name="udListDefinitionId">The id of the list definition to save items for</param>
        /// <param name="items">The list item entities containing the items.</param>
        /// <returns>Collection of user headings.</returns>
        public ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
        {
            return InnerAgent.SaveAllFromListDefinition(udListDefinitionId, items);
        }  

        /// <summary>
        /// Saves the specified list items in the specified list definition. Use this to rename/edit/update list items or delete list items.
        /// </summary>
        /// <param name="udListDefinitionName">The name of the list definition to save items for</param>
        /// <param name="items">
        /// The list item entities containing the items.
        /// </param>
        /// <returns>Collection of user headings.</returns>
        public ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
        {
            return InnerAgent.SaveAllFromListName(udListDefinitionName, items);
        }


        /// <summary>
        /// Adds the specified list item to the specified list definition.
        /// </summary>
        /// <param name="udListDefinitionId">The id of the list definition to add list item for</param>
        /// <param name="item">The list item entity containing the item.</param>
        /// <returns>List item object (that has been saved).</returns>
        public ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
        {
            return InnerAgent.AddFromListDefinition(udListDefinitionId, item);
        }  

        /// <summary>
        /// Adds the specified list item to the specified list definition.
        /// </summary>
        /// <param name="udListDefinitionName">The name of the list definition to add list item for</param>
        /// <param name="item">
        /// The list item entity containing the item.
        /// </param>
        /// <returns>List item object (that has been saved).</returns>
        public ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
        {
            return InnerAgent.AddFromListName(udListDefinitionName, item);
        }

        /// <summary>
        /// Deletes all the items for the specified list from the database.
        /// </summary>
        /// <param name="udListDefinitionId">Deletes all the items for the specified list from the database.</param>
        public void DeleteAllFromListDefinition(int udListDefinitionId)
        {
            InnerAgent.DeleteAllFromListDefinition(udListDefinitionId);
        }

        /// <summary>
        /// Deletes all the items for the specified list from the database.
        /// </summary>
        /// <param name="udListDefinitionName">Deletes all the items for the specified list from the database.</param>
        public void DeleteAllFromListName(string udListDefinitionName)
        {
            InnerAgent.DeleteAllFromListName(udListDefinitionName);
        }


        /// <summary>
        /// Obtains a specified list item.
        /// </summary>
        /// <param name="id">Id of the list item you want to retrieve.</param>
        /// <param name="udListDefinitionId">Id of the list definition from which you want to see the items.</param>
        /// <returns>List item object.</returns>        
        public ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
        {
            // The item id comes before the list definition id, unlike most methods here. Keep this
            // order when editing the forward.
            return InnerAgent.GetFromListDefinition(id, udListDefinitionId);
        }

        /// <summary>
        /// Obtains a specified list item.
        /// </summary>
        /// <param name="id">Id of the list item you want to retrieve.</param>
        /// <param name="udListDefinitionName">Name of the list definition from which you want to see the items.</param>
        /// <returns>List item object.</returns>        
        public ListItemEntity GetFromListName(int id, string udListDefinitionName)
        {
            return InnerAgent.GetFromListName(id, udListDefinitionName);
        }


        /// <summary>
        /// Saves the specified list item in the specified list definition. Use this to rename/edit/update list item or delete a list item.
        /// </summary>
        /// <param name="id">The id of the list item to save</param>
        /// <param name="udListDefinitionId">The id of the list definition to save item for</param>
        /// <param name="item">The list item entity containing the item.</param>
        /// <returns>Collection of user headings.</returns>
        public ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
        {
            // The item id, then the definition id, then the entity. Both ids are sent separately
            // from the entity, so they are not reconciled with it here.
            return InnerAgent.SaveFromListDefinition(id, udListDefinitionId, item);
        }  

        /// <summary>
        /// Saves the specified list item in the specified list definition. Use this to rename/edit/update list item or delete a list item.
        /// </summary>
        /// <param name="id">The id of the list item to save</param>
        /// <param name="udListDefinitionName">The name of the list definition to save item for</param>
        /// <param name="item">
        /// The list item entity containing the item.
        /// </param>
        /// <returns>Collection of user headings.</returns>
        public ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
        {
            return InnerAgent.SaveFromListName(id, udListDefinitionName, item);
        }


        /// <summary>
        /// Deletes the specified list item from the speciefied list from the database.
        /// </summary>
        /// <param name="id">Id of the list item you want to delete.</param>
        /// <param name="udListDefinitionId">ID of the list definition in which the list is available.</param>
        public void DeleteFromListDefinition(int id, int udListDefinitionId)
        {
            // The item id comes first and the list definition id second. Swapping them would
            // target a different row.
            InnerAgent.DeleteFromListDefinition(id, udListDefinitionId);
        }

        /// <summary>
        /// Deletes the specified list item from the speciefied list from the database.
        /// </summary>
        /// <param name="id">Id of the list item you want to delete.</param>
        /// <param name="udListDefinitionName">Name of the list definition in which the list is available.</param>
        public void DeleteFromListName(int id, string udListDefinitionName)
        {
            InnerAgent.DeleteFromListName(id, udListDefinitionName);
        }
        
        
        /// <summary>
        /// Obtains a complete list of <see cref="Heading"/> for the contacts list .
        /// </summary>
        /// <param name="name">Either "Organization", "Person" or "Contact"</param>
        /// <returns>List of <see cref="Heading" />.</returns>
        public HeadingEntity[] GetHeadingsFromName(string name)
        {
            return InnerAgent.GetHeadingsFromName(name);
        }
        
        /// <summary>
        /// Obtains a complete list of <see cref="Heading"/> for the specified udlist.
        /// </summary>
        /// <param name="id">Id of the list to get headings from</param>
        /// <returns>List of <see cref="Heading" />.</returns>
        public HeadingEntity[] GetHeadingsFromListDefinition(int id)
        {
            return InnerAgent.GetHeadingsFromListDefinition(id);
        }
        
        /// <summary>
        /// Saves a complete list of <see cref="Heading"/> for the contacts list.
        /// </summary>
        /// <param name="name">Either "Organization", "Person" or "Contact"</param>
        /// <param name="entities">List of <see cref="Heading" />.</param>
        /// <returns>List of <see cref="Heading" />.</returns>
        public HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
        {
            return InnerAgent.SaveHeadingsFromName(name, entities);
        }
        
        /// <summary>
        /// Saves a complete list of <see cref="Heading"/> for the specified udlist.
        /// </summary>
        /// <param name="id">Id of the list definition</param>
        /// <param name="entities">List of <see cref="Heading" />.</param>
        /// <returns>List of <see cref="Heading" />.</returns>
        public HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
        {
            return InnerAgent.SaveHeadingsFromListDefinition(id, entities);
        }
        
        /// <summary>
        /// Create a new heading in a contact list
        /// </summary>
        /// <param name="name">Either "Organization", "Person" or "Contact"</param>
        /// <param name="entity">HeadingEntity containing the heading</param>
        /// <returns>The new heading</returns>
        public HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
        {
            return InnerAgent.SaveHeadingFromName(name, entity);
        }
        
        /// <summary>
        /// Create a new heading in an udlist
        /// </summary>
        /// <param name="id">Id of the list definition</param>
        /// <param name="entity">HeadingEntity containing the heading</param>
        /// <returns>The new heading</returns>
        public HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
        {
            return InnerAgent.SaveHeadingFromListDefinition(id, entity);
        }
        
        /// <summary>
        /// Remove all headings from the contact list
        /// </summary>
        /// <param name="name">Either "Organization", "Person" or "Contact"</param>
        public void DeleteAllHeadingsFromName(string name)
        {
            InnerAgent.DeleteAllHeadingsFromName(name);
        }
        
        /// <summary>
        /// Remove all headings from the udlist
        /// </summary>
        /// <param name="id">Id of the list definition</param>
        public void DeleteAllHeadingsFromListDefinition(int id)
        {
            InnerAgent.DeleteAllHeadingsFromListDefinition(id);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="LocalizedText"/>.
        /// </summary>
        /// <param name="localizedTextId">Identifier of the <see cref="LocalizedText"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="LocalizedText"/>.</returns>
        public LocalizedText GetLocalizedText(int localizedTextId)
        {
            return InnerAgent.GetLocalizedText(localizedTextId);
        }
        
        
        /// <summary>
        /// Obtains detailed information of requested <see cref="ZenreTix.Data.LocalizedText"/> object.
        /// </summary>
        /// <param name="textType"><see cref="ZenreTix.Data.LocalizedTextType"/> identifier of object to load.</param>
        /// <param name="resourceId">Associated resource identifier of object to load.</param>
        /// <param name="languageId">Identifies the language of the <see cref="ZenreTix.Data.LocalizedText"/> to load.</param>
        /// <returns>Detailed information of <see cref="ZenreTix.Data.LocalizedText"/> object.</returns>
        public LocalizedText GetLocalizedTextByType(LocalizedTextType textType, int resourceId, int languageId)
        {
            return InnerAgent.GetLocalizedTextByType(textType, resourceId, languageId);
        }

        /// <summary>
        /// Obtains a list of <see cref="LocalizedText"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="localizedTextIds">List containing <see cref="LocalizedText" />resource idientifiers.</param>
        /// <returns>List of <see cref="LocalizedText" /> references.</returns>
        public LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
        {
            return InnerAgent.GetLocalizedTextList(localizedTextIds);
        }
        
        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.LocalizedText"/>.
        /// </summary>
        /// <returns>List of all <see cref="LocalizedText" /> resources available.</returns>
        public LocalizedText[] GetLocalizedTexts()
        {
            return InnerAgent.GetLocalizedTexts();
        }
        
        /// <summary>
        /// Retrieves a list of all associated <see cref="ZenreTix.Data.LocalizedText"/> objects that match the specified language identifier.
        /// </summary>
        /// <param name="languageId">The language identifier of the list to return.</param>
        /// <returns>All localized text objects with the specified language identifier.</returns>
        public LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
        {
            return InnerAgent.GetLocalizedTextsByLanguageId(languageId);
        }
        
        /// <summary>
        /// Retrieves all data of specified <see cref="LocalizedTextType">types</see> from data backend.
        /// </summary>
        /// <param name="textTypes">Specifies object types to load.</param>
        /// <returns>
        /// Array where types are corresponding to the data array with associated data.
        /// </returns>
        public LocalizedText[] GetLocalizedTextsByType(LocalizedTextType[] textTypes)
        {
            return InnerAgent.GetLocalizedTextsByType(textTypes);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="MrMrs"/>.
        /// </summary>
        /// <param name="mrMrsId">Identifier of the <see cref="MrMrs"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="MrMrs"/>.</returns>
        public MrMrs GetMrMrs(int mrMrsId)
        {
            return InnerAgent.GetMrMrs(mrMrsId);
        }

        /// <summary>
        /// Obtains a list of <see cref="MrMrs"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="mrMrsIds">List containing <see cref="MrMrs" />resource idientifiers.</param>
        /// <returns>List of <see cref="MrMrs" /> references.</returns>
        public MrMrs[] GetMrMrsList(int[] mrMrsIds)
        {
            return InnerAgent.GetMrMrsList(mrMrsIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.MrMrs"/>.
        /// </summary>
        /// <returns>List of all <see cref="MrMrs" /> resources available.</returns>
        public MrMrs[] GetMrMrses()
        {
            return InnerAgent.GetMrMrses();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="PaymentTerm"/>.
        /// </summary>
        /// <param name="paymentTermId">Identifier of the <see cref="PaymentTerm"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="PaymentTerm"/>.</returns>
        public PaymentTerm GetPaymentTerm(int paymentTermId)
        {
            return InnerAgent.GetPaymentTerm(paymentTermId);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.PaymentTerm"/>.
        /// </summary>
        /// <returns>List of all <see cref="PaymentTerm" /> resources available.</returns>
        public PaymentTerm[] GetPaymentTerms()
        {
            return InnerAgent.GetPaymentTerms();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="PaymentType"/>.
        /// </summary>
        /// <param name="paymentTypeId">Identifier of the <see cref="PaymentType"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="PaymentType"/>.</returns>
        public PaymentType GetPaymentType(int paymentTypeId)
        {
            return InnerAgent.GetPaymentType(paymentTypeId);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.PaymentType"/>.
        /// </summary>
        /// <returns>List of all <see cref="PaymentType" /> resources available.</returns>
        public PaymentType[] GetPaymentTypes()
        {
            return InnerAgent.GetPaymentTypes();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Position"/>.
        /// </summary>
        /// <param name="positionId">Identifier of the <see cref="Position"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Position"/>.</returns>
        public Position GetPosition(int positionId)
        {
            return InnerAgent.GetPosition(positionId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Position"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="positionIds">List containing <see cref="Position" />resource idientifiers.</param>
        /// <returns>List of <see cref="Position" /> references.</returns>
        public Position[] GetPositionList(int[] positionIds)
        {
            return InnerAgent.GetPositionList(positionIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Position"/>.
        /// </summary>
        /// <returns>List of all <see cref="Position" /> resources available.</returns>
        public Position[] GetPositions()
        {
            return InnerAgent.GetPositions();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Priority"/>.
        /// </summary>
        /// <param name="priorityId">Identifier of the <see cref="Priority"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Priority"/>.</returns>
        public Priority GetPriority(int priorityId)
        {
            return InnerAgent.GetPriority(priorityId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Priority"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="priorityIds">List containing <see cref="Priority" />resource idientifiers.</param>
        /// <returns>List of <see cref="Priority" /> references.</returns>
        public Priority[] GetPriorityList(int[] priorityIds)
        {
            return InnerAgent.GetPriorityList(priorityIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Priority"/>.
        /// </summary>
        /// <returns>List of all <see cref="Priority" /> resources available.</returns>
        public Priority[] GetPriorities()
        {
            return InnerAgent.GetPriorities();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ProductCategory"/>.
        /// </summary>
        /// <param name="productCategoryId">Identifier of the <see cref="ProductCategory"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ProductCategory"/>.</returns>
        public ProductCategory GetProductCategory(int productCategoryId)
        {
            return InnerAgent.GetProductCategory(productCategoryId);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.ProductCategory"/>.
        /// </summary>
        /// <returns>List of all <see cref="ProductCategory" /> resources available.</returns>
        public ProductCategory[] GetProductCategories()
        {
            return InnerAgent.GetProductCategories();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ProductFamily"/>.
        /// </summary>
        /// <param name="productFamilyId">Identifier of the <see cref="ProductFamily"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ProductFamily"/>.</returns>
        public ProductFamily GetProductFamily(int productFamilyId)
        {
            return InnerAgent.GetProductFamily(productFamilyId);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.ProductFamily"/>.
        /// </summary>
        /// <returns>List of all <see cref="ProductFamily" /> resources available.</returns>
        public ProductFamily[] GetProductFamilies()
        {
            return InnerAgent.GetProductFamilies();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ProductType"/>.
        /// </summary>
        /// <param name="productTypeId">Identifier of the <see cref="ProductType"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ProductType"/>.</returns>
        public ProductType GetProductType(int productTypeId)
        {
            return InnerAgent.GetProductType(productTypeId);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.ProductType"/>.
        /// </summary>
        /// <returns>List of all <see cref="ProductType" /> resources available.</returns>
        public ProductType[] GetProductTypes()
        {
            return InnerAgent.GetProductTypes();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ProjectStatus"/>.
        /// </summary>
        /// <param name="projectStatusId">Identifier of the <see cref="ProjectStatus"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ProjectStatus"/>.</returns>
        public ProjectStatus GetProjectStatus(int projectStatusId)
        {
            return InnerAgent.GetProjectStatus(projectStatusId);
        }

        /// <summary>
        /// Delete status.
        /// </summary>
        /// <param name="projectStatusId">Id of the status to delete.</param>
        public void DeleteProjectStatus(int projectStatusId)
        {
            InnerAgent.DeleteProjectStatus(projectStatusId);
        }

        /// <summary>
        /// Obtains a list of <see cref="ProjectStatus"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="projectStatusIds">List containing <see cref="ProjectStatus" />resource idientifiers.</param>
        /// <returns>List of <see cref="ProjectStatus" /> references.</returns>
        public ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
        {
            return InnerAgent.GetProjectStatusList(projectStatusIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.ProjectStatus"/>.
        /// </summary>
        /// <returns>List of all <see cref="ProjectStatus" /> resources available.</returns>
        public ProjectStatus[] GetProjectStatuses()
        {
            return InnerAgent.GetProjectStatuses();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ProjectType"/>.
        /// </summary>
        /// <param name="projectTypeId">Identifier of the <see cref="ProjectType"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ProjectType"/>.</returns>
        public ProjectType GetProjectType(int projectTypeId)
        {
            return InnerAgent.GetProjectType(projectTypeId);
        }

        public ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
        {
        	// Nothing here checks the id. A missing entity's result comes from the inner agent.
        	return InnerAgent.GetProjectTypeEntity(projectTypeEntityId);
        }

        /// <summary>
        /// Obtains a list of <see cref="ProjectType"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="projectTypeIds">List containing <see cref="ProjectType" />resource idientifiers.</param>
        /// <returns>List of <see cref="ProjectType" /> references.</returns>
        public ProjectType[] GetProjectTypeList(int[] projectTypeIds)
        {
            return InnerAgent.GetProjectTypeList(projectTypeIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.ProjectType"/>.
        /// </summary>
        /// <returns>List of all <see cref="ProjectType" /> resources available.</returns>
        public ProjectType[] GetProjectTypes()
        {
            return InnerAgent.GetProjectTypes();
        }

        /// <summary>
        /// Save quick replies.
        /// </summary>
        /// <param name="quickReplies">Array of quick replies</param>
        public void SaveQuickReplies(QuickReply[] quickReplies)
        {
            // The whole array is forwarded in one call. No per-item saving or filtering happens
            // here.
            InnerAgent.SaveQuickReplies(quickReplies);
        }

        /// <summary>
        /// Returns quick replies.
        /// </summary>
        /// <returns>Array of quick replies</returns>
        public QuickReply[] GetQuickReplies()
        {
            return InnerAgent.GetQuickReplies();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Rating"/>.
        /// </summary>
        /// <param name="ratingId">Identifier of the <see cref="Rating"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Rating"/>.</returns>
        public Rating GetRating(int ratingId)
        {
            return InnerAgent.GetRating(ratingId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Rating"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="ratingIds">List containing <see cref="Rating" />resource idientifiers.</param>
        /// <returns>List of <see cref="Rating" /> references.</returns>
        public Rating[] GetRatingList(int[] ratingIds)
        {
            return InnerAgent.GetRatingList(ratingIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Rating"/>.
        /// </summary>
        /// <returns>List of all <see cref="Rating" /> resources available.</returns>
        public Rating[] GetRatings()
        {
            return InnerAgent.GetRatings();
        }

        /// <summary>
        /// Retrieves a list of all available SaleStages, either including or not the deleted ones.
        /// </summary>
        /// <returns>List of all SaleStages</returns>
        public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
        {
            return InnerAgent.GetAllSaleStages(includeDeleted);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Reason"/>.
        /// </summary>
        /// <param name="reasonId">Identifier of the <see cref="Reason"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Reason"/>.</returns>
        public Reason GetReason(int reasonId)
        {
            return InnerAgent.GetReason(reasonId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Reason"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="reasonIds">List containing <see cref="Reason" />resource idientifiers.</param>
        /// <returns>List of <see cref="Reason" /> references.</returns>
        public Reason[] GetReasonList(int[] reasonIds)
        {
            return InnerAgent.GetReasonList(reasonIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Reason"/>.
        /// </summary>
        /// <returns>List of all <see cref="Reason" /> resources available.</returns>
        public Reason[] GetReasons()
        {
            return InnerAgent.GetReasons();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ReasonSold"/>.
        /// </summary>
        /// <param name="reasonSoldId">Identifier of the <see cref="ReasonSold"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ReasonSold"/>.</returns>
        public ReasonSold GetReasonSold(int reasonSoldId)
        {
            return InnerAgent.GetReasonSold(reasonSoldId);
        }

        /// <summary>
        /// Retrieves a list of all available ReasonSolds, including any that have now been deleted.
        /// </summary>
        /// <returns>List of all ReasonSolds resources available.</returns>
        public ReasonSold[] GetAllReasonSold()
        {
            return InnerAgent.GetAllReasonSold();
        }        

        /// <summary>
        /// Obtains a list of <see cref="ReasonSold"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="reasonSoldIds">List containing <see cref="ReasonSold" />resource idientifiers.</param>
        /// <returns>List of <see cref="ReasonSold" /> references.</returns>
        public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
        {
            return InnerAgent.GetReasonSoldList(reasonSoldIds);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ReasonStalled"/>.
        /// </summary>
        /// <param name="reasonStalledId">Identifier of the <see cref="ReasonStalled"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="ReasonStalled"/>.</returns>
        public ReasonStalled GetReasonStalled(int reasonStalledId)
        {
            return InnerAgent.GetReasonStalled(reasonStalledId);
        }

        /// <summary>
        /// Retrieves a list of all available ReasonStalleds, including any that have now been deleted.
        /// </summary>
        /// <returns>List of all ReasonStalleds resources available.</returns>
        public ReasonStalled[] GetAllReasonStalled()
        {
            return InnerAgent.GetAllReasonStalled();
        }        

        /// <summary>
        /// Obtains a list of <see cref="ReasonStalled"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="reasonStalledIds">List containing <see cref="ReasonStalled" />resource idientifiers.</param>
        /// <returns>List of <see cref="ReasonStalled" /> references.</returns>
        public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
        {
            return InnerAgent.GetReasonStalledList(reasonStalledIds);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="RelationDefinitionEntity"/>.
        /// </summary>
        /// <param name="relationDefinitionEntityId">
        /// Identifier of the <see cref="RelationDefinitionEntity"/> to return.
        /// </param>
        /// <returns>
        /// Detailed information about selected <see cref="RelationDefinitionEntity"/>.
        /// </returns>
        public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
        {
            return InnerAgent.GetRelationDefinitionEntity(relationDefinitionEntityId);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="ResourceEntity"/>.
        /// </summary>
        /// <param name="resourceEntityId">
        /// Identifier of the <see cref="ResourceEntity"/> to return.
        /// </param>
        /// <returns>
        /// Detailed information about selected <see cref="ResourceEntity"/>.
        /// </returns>
        public ResourceEntity GetResourceEntity(int resourceEntityId)
        {
            return InnerAgent.GetResourceEntity(resourceEntityId);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="SaleStageEntity"/>.
        /// </summary>
        /// <param name="saleStageEntityId">Identifier of the <see cref="SaleStageEntity"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="SaleStageEntity"/>.</returns>
        public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
        {
            return InnerAgent.GetSaleStageEntity(saleStageEntityId);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="SaleType"/>.
        /// </summary>
        /// <param name="saleTypeId">Identifier of the <see cref="SaleType"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="SaleType"/>.</returns>
        public SaleType GetSaleType(int saleTypeId)
        {
            return InnerAgent.GetSaleType(saleTypeId);
        }

        public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
        {
        	return InnerAgent.GetSaleTypeEntity(saleTypeEntityId);
        }

        /// <summary>
        /// Obtains a list of <see cref="SaleType"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="saleTypeIds">List containing <see cref="SaleType" />resource idientifiers.</param>
        /// <returns>List of <see cref="SaleType" /> references.</returns>
        public SaleType[] GetSaleTypeList(int[] saleTypeIds)
        {
            return InnerAgent.GetSaleTypeList(saleTypeIds);
        }

        /// <summary>
        /// Retrieves a list of all available SaleTypes, including any that have now been deleted.
        /// </summary>
        /// <returns>List of all SaleType resources available.</returns>
        public SaleType[] GetAllSaleType()
        {
            return InnerAgent.GetAllSaleType();
        }

        /// <summary>
        /// Retrieves a list of all available SaleTypes, either including or not the deleted ones.
        /// </summary>
        /// <returns>List of all SaleTypes</returns>
        public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
        {
            return InnerAgent.GetAllSaleTypeEntities(includeDeleted);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="SelectionCategory"/>.
        /// </summary>
        /// <param name="selectionCategoryId">Identifier of the <see cref="SelectionCategory"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="SelectionCategory"/>.</returns>
        public SelectionCategory GetSelectionCategory(int selectionCategoryId)
        {
            return InnerAgent.GetSelectionCategory(selectionCategoryId);
        }

        /// <summary>
        /// Retrieves a list of all available SelectionCategories, including any that have now been deleted.
        /// </summary>
        /// <returns>List of all SelectionCategory resources available.</returns>
        public SelectionCategory[] GetAllSelectionCategory()
        {
            return InnerAgent.GetAllSelectionCategory();
        }        

        /// <summary>
        /// Obtains a list of <see cref="SelectionCategory"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="selectionCategoryIds">List containing <see cref="SelectionCategory" />resource idientifiers.</param>
        /// <returns>List of <see cref="SelectionCategory" /> references.</returns>
        public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
        {
            return InnerAgent.GetSelectionCategoryList(selectionCategoryIds);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Source"/>.
        /// </summary>
        /// <param name="sourceId">Identifier of the <see cref="Source"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Source"/>.</returns>
        public Source GetSource(int sourceId)
        {
            return InnerAgent.GetSource(sourceId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Source"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="sourceIds">List containing <see cref="Source" />resource idientifiers.</param>
        /// <returns>List of <see cref="Source" /> references.</returns>
        public Source[] GetSourceList(int[] sourceIds)
        {
            return InnerAgent.GetSourceList(sourceIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Source"/>.
        /// </summary>
        /// <returns>List of all <see cref="Source" /> resources available.</returns>
        public Source[] GetSources()
        {
            return InnerAgent.GetSources();
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="Task"/>.
        /// </summary>
        /// <param name="taskId">Identifier of the <see cref="Task"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="Task"/>.</returns>
        public Task GetTask(int taskId)
        {
            return InnerAgent.GetTask(taskId);
        }

        public Task GetDocumentTemplateTask(int documentTemplateId)
        {
            // The template id is forwarded as is to look up its task.
            return InnerAgent.GetDocumentTemplateTask(documentTemplateId);
        }

        /// <summary>
        /// Obtains a list of <see cref="Task"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="taskIds">List containing <see cref="Task" />resource idientifiers.</param>
        /// <returns>List of <see cref="Task" /> references.</returns>
        public Task[] GetTaskList(int[] taskIds)
        {
            return InnerAgent.GetTaskList(taskIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.Task"/>.
        /// </summary>
        /// <returns>List of all <see cref="Task" /> resources available.</returns>
        public Task[] GetTasks()
        {
            return InnerAgent.GetTasks();
        }

        public Task[] GetDocumentTemplatesTasks()
        {
            // This is a parameterless pass-through. Any filtering of deleted items is left to the
            // inner agent.
            return InnerAgent.GetDocumentTemplatesTasks();
        }

        /// <summary>
        /// Retrieve all instances of TaskListItem available to this associate.
        /// </summary>
        /// <param name="includeDeleted">Flag indicating whether or not results will include deleted items</param>
        /// <returns>List of all <see cref="TaskListItem" /> resources available.</returns>
        public TaskListItem[] GetAllTasks(bool includeDeleted)
        {
            return InnerAgent.GetAllTasks(includeDeleted);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="TicketCategory"/>.
        /// </summary>
        /// <param name="ticketCategoryId">Identifier of the <see cref="TicketCategory"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="TicketCategory"/>.</returns>
        public TicketCategory GetTicketCategory(int ticketCategoryId)
        {
            return InnerAgent.GetTicketCategory(ticketCategoryId);
        }

        public TicketCategoryEntity GetTicketCategoryEntity(int ticketCategoryEntityId)
        {
        	return InnerAgent.GetTicketCategoryEntity(ticketCategoryEntityId);
        }

        /// <summary>
        /// Moves all tickets associated with the specified TicketCategory to another category
        /// </summary>
        /// <param name="fromTicketCategoryId">Id of the TicketCategory to move</param>
        /// <param name="toTicketCategoryId">Id of the TicketCategory to move to</param>
        public void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
        {
            // The source comes first and the target second. Reversing them would move tickets the
            // wrong way.
            InnerAgent.MoveAllTickets(fromTicketCategoryId, toTicketCategoryId);
        }

        /// <summary>
        /// Rebuilds the fullnames of the tickets on the server
        /// </summary>
        public void RebuildFullnames()
        {
            InnerAgent.RebuildFullnames();
        }

        /// <summary>
        /// Obtains a list of <see cref="TicketCategory"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="ticketCategoryEntityIds">List containing <see cref="TicketCategory" />resource idientifiers.</param>
        /// <returns>List of <see cref="TicketCategory" /> references.</returns>
        public TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
        {
            return InnerAgent.GetTicketCategoryList(ticketCategoryEntityIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.TicketCategory"/>.
        /// </summary>
        /// <returns>List of all <see cref="TicketCategory" /> resources available.</returns>
        public TicketCategoryEntity[] GetTicketCategories()
        {
            return InnerAgent.GetTicketCategories();
        }

        public MDOListItem[] GetTicketCategoriesForUserGroups(int[] userGroupIds)
        {
            // The user group ids are forwarded without deduplication. An empty or null array
            // reaches the inner agent unchanged.
            return InnerAgent.GetTicketCategoriesForUserGroups(userGroupIds);
        }

        public void SetTicketCategoriesForUserGroup(int userGroupId, int[] categoryIds)
        {
            // The category ids are forwarded as given for the single user group.
            InnerAgent.SetTicketCategoriesForUserGroup(userGroupId, categoryIds);
        }

        /// <summary>
        /// Changes category memberships between contacts and persons.
        /// </summary>
        /// <param name="ticketCategoryId">Category to change memberships for.</param>
        /// <param name="membershipsToAdd">New memberships to add. ContactId and 
        /// one or both of OrganizationPersonId and PersonPersonId are mandatory.
        /// </param>
        /// <param name="membershipsToUpdate">Memberships to update. TicketCategoryMembershipContactAssociateId 
        /// is mandatory and used to identify the membership to update.</param>
        /// <param name="membershipsToDelete">Memberships to delete. ContactId and 
        /// one or both of OrganizationPersonId and PersonPersonId are mandatory, and
        /// are used to identify the membership to delete.</param>
        public void UpdateCategoryMemberships(
            int ticketCategoryId,
            TicketCategoryMembershipEntity[] membershipsToAdd,
            TicketCategoryMembershipEntity[] membershipsToUpdate,
            TicketCategoryMembershipEntity[] membershipsToDelete)
        {
            // The three arrays are positional: add, update, delete. Mixing their order would, for
            // example, delete memberships meant to be added.
            InnerAgent.UpdateCategoryMemberships(ticketCategoryId, membershipsToAdd, membershipsToUpdate, membershipsToDelete);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="TicketPriority"/>.
        /// </summary>
        /// <param name="ticketPriorityId">Identifier of the <see cref="TicketPriority"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="TicketPriority"/>.</returns>
        public TicketPriority GetTicketPriority(int ticketPriorityId)
        {
            return InnerAgent.GetTicketPriority(ticketPriorityId);
        }

        public TicketPriorityEntity GetTicketPriorityEntity(int ticketPriorityEntityId)
        {
        	return InnerAgent.GetTicketPriorityEntity(ticketPriorityEntityId);
        }

        /// <summary>
        /// Set sortorder of status
        /// </summary>
        /// <param name="ticketPriorityId">Id of status</param>
        /// <param name="sortOrder">New sortorder</param>
        public void SetTicketPrioritySortOrder(int ticketPriorityId, int sortOrder)
        {
            // The sort order value is forwarded without a range check.
            InnerAgent.SetTicketPrioritySortOrder(ticketPriorityId, sortOrder);
        }

        /// <summary>
        /// Obtains a list of <see cref="TicketPriority"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="ticketPriorityIds">List containing <see cref="TicketPriority" />resource idientifiers.</param>
        /// <returns>List of <see cref="TicketPriority" /> references.</returns>
        public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
        {
            return InnerAgent.GetTicketPriorityList(ticketPriorityIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.TicketPriority"/>.
        /// </summary>
        /// <returns>List of all <see cref="TicketPriority" /> resources available.</returns>
        public TicketPriority[] GetTicketPriorities()
        {
            return InnerAgent.GetTicketPriorities();
        }

        /// <summary>
        /// Retrieves a list of all available TicketPriorities, either including or not the deleted ones.
        /// </summary>
        /// <returns>List of all TicketPriorities</returns>
        public TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
        {
            return InnerAgent.GetAllTicketPriorities(includeDeleted);
        }
        
        
        /// <summary>
        /// Obtains information about a single <see cref="TicketStatusEntity"/>.
        /// </summary>
        /// <param name="ticketStatusEntityId">Identifier of the <see cref="TicketStatusEntity"/> to return.</param>
        /// <returns>Detailed information about selected <see cref="TicketStatusEntity"/>.</returns>
        public TicketStatusEntity GetTicketStatusEntity(int ticketStatusEntityId)
        {
            return InnerAgent.GetTicketStatusEntity(ticketStatusEntityId);
        }

        /// <summary>
        /// Sets all tickets with specified status to another status
        /// </summary>
        /// <param name="fromTicketStatusId">Status to change from</param>
        /// <param name="toTicketStatusId">Status to change to</param>
        public void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
        {
            // The from status comes first and the to status second. Reversing them changes the
            // other set of tickets.
            InnerAgent.GlobalChangeTicketStatus(fromTicketStatusId, toTicketStatusId);
        }

        /// <summary>
        /// Set sortorder of status
        /// </summary>
        /// <param name="ticketStatusId">Id of status</param>
        /// <param name="sortOrder">New sortorder</param>
        public void SetTicketStatusSortOrder(int ticketStatusId, int sortOrder)
        {
            InnerAgent.SetTicketStatusSortOrder(ticketStatusId, sortOrder);
        }

        /// <summary>
        /// Obtains a list of <see cref="TicketStatusEntity"/>resources whose Id match the specified criteria.
        /// </summary>
        /// <param name="ticketStatusEntityIds">List containing <see cref="TicketStatusEntity" />resource idientifiers.</param>
        /// <returns>List of <see cref="TicketStatusEntity" /> references.</returns>
        public TicketStatusEntity[] GetTicketStatusList(int[] ticketStatusEntityIds)
        {
            return InnerAgent.GetTicketStatusList(ticketStatusEntityIds);
        }

        /// <summary>
        /// Retrieves a list of all available <see cref="ZenreTix.CRM.Service.TicketStatusEntity"/>.
        /// </summary>
        /// <returns>List of all <see cref="TicketStatusEntity" /> resources available.</returns>
        public TicketStatusEntity[] GetTicketStatuses()
        {
            return InnerAgent.GetTicketStatuses();
        }
        

        /// <summary>
        /// Obtains information about a single <see cref="WebPanelEntity"/>.
        /// </summary>
        /// <param name="webPanelEntityId">
        /// Identifier of the <see cref="WebPanelEntity"/> to return.
        /// </param>
        /// <returns>
        /// Detailed information about selected <see cref="WebPanelEntity"/>.
        /// </returns>
        public WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
        {
            return InnerAgent.GetWebPanelEntity(webPanelEntityId);
        }


        /// <summary>
        /// Generates a navigation URL to a particular window (or tab) in the UI.
        /// </summary>
        /// <param name="visibleIn">
        /// Specifies in which window the UI will be shown. This is typically the result of looking up the URL based on a specific WebPanelEntity object.
        /// </param>
        /// <param name="windowName">
        /// Specifies a more granular section of the output UI using a human-readable string as defined in the appropriate WebPanelEntity object. This value should be the result
        /// of an attempt to retrieve the URL based on a specific WebPanelEntity object. This value may be null or empty-string.</param>
        public string GenerateNavigationUrl(ZenreTix.Data.Navigation visibleIn, string windowName)
        {
            // windowName may be null or empty, as its parameter doc states. It is forwarded
            // without substitution.
            return InnerAgent.GenerateNavigationUrl(visibleIn, windowName);
        }

        public WebPanelEntity[] GetWebPanelList()
        {
            return InnerAgent.GetWebPanelList();
        }
        
        public void DeleteWebPanel(int id)
        {
            // The id is forwarded without a check.
            InnerAgent.DeleteWebPanel(id);
        }

        public WebPanelEntity[] GetAppWebPanels()
        {
            return InnerAgent.GetAppWebPanels();
        }

        public void DeleteAppWebPanels()
        {
            // This takes no filter, so it acts on whatever set the inner agent treats as app web
            // panels.
            InnerAgent.DeleteAppWebPanels();
        }

        public WebPanelEntity GetWebPanelByProgId(string progId)
        {
            // The progId string is forwarded untrimmed. Null or empty input is left to the inner
            // agent.
            return InnerAgent.GetWebPanelByProgId(progId);
        }
    }
	#endregion
}
