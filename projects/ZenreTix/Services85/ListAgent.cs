using System;
using System.Collections.Generic;

namespace ZenreTix.Services85
{
	/// <summary>
	/// Adapter that exposes the older list-service contract on top of the current IListAgent. Every
	/// member forwards to InnerAgent. Arguments in the older types are converted with the matching
	/// Converters class before the call, and results are converted back with ToServices85. No
	/// validation, caching or retry happens here, so arguments and failures pass through exactly as
	/// the inner agent handles them.
	/// </summary>
	public class ListAgent : AgentBase<ZenreTix.CRM.Services.IListAgent>, IListAgent
	{
		/// <summary>
		/// Retrieves a CurrencyEntity with default values from the datasource.
		/// </summary>
		public CurrencyEntity CreateDefaultCurrencyEntity()
		{
			// Default entities come from the inner agent and are only converted here. No defaults
			// are set in this class.
			return ZenreTix.Services85.Converters.CurrencyEntityConverter.ToServices85(this.InnerAgent.CreateDefaultCurrencyEntity());
		}

		/// <summary>
		/// Updates or creates a CurrencyEntity in the given datasource
		/// </summary>
		public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
		{
			// Save pattern: the argument is converted to the inner type, saved, and the saved
			// result is converted back. Callers should use the returned entity, not the one they
			// passed in, because only the return value carries what the inner agent produced.
			return ZenreTix.Services85.Converters.CurrencyEntityConverter.ToServices85(this.InnerAgent.SaveCurrencyEntity(ZenreTix.Services85.Converters.CurrencyEntityConverter.FromServices85(currencyEntity)));
		}

		/// <summary>
		/// Retrieves an AmountClassEntity with default values from the datasource.
		/// </summary>
		public AmountClassEntity CreateDefaultAmountClassEntity()
		{
			return ZenreTix.Services85.Converters.AmountClassEntityConverter.ToServices85(this.InnerAgent.CreateDefaultAmountClassEntity());
		}

		/// <summary>
		/// Updates or creates an AmountClassEntity in the given datasource
		/// </summary>
		public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
		{
			return ZenreTix.Services85.Converters.AmountClassEntityConverter.ToServices85(this.InnerAgent.SaveAmountClassEntity(ZenreTix.Services85.Converters.AmountClassEntityConverter.FromServices85(amountClassEntity)));
		}

		/// <summary>
		/// Retrieves a HeadingEntity with default values from the datasource.
		/// </summary>
		public HeadingEntity CreateDefaultHeadingEntity()
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.CreateDefaultHeadingEntity());
		}

		/// <summary>
		/// Updates or creates a HeadingEntity in the given datasource
		/// </summary>
		public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.SaveHeadingEntity(ZenreTix.Services85.Converters.HeadingEntityConverter.FromServices85(headingEntity)));
		}

		/// <summary>
		/// Retrieves a ListEntity with default values from the datasource.
		/// </summary>
		public ListEntity CreateDefaultListEntity()
		{
			return ZenreTix.Services85.Converters.ListEntityConverter.ToServices85(this.InnerAgent.CreateDefaultListEntity());
		}

		/// <summary>
		/// Updates or creates a ListEntity in the given datasource
		/// </summary>
		public ListEntity SaveListEntity(ListEntity listEntity)
		{
			return ZenreTix.Services85.Converters.ListEntityConverter.ToServices85(this.InnerAgent.SaveListEntity(ZenreTix.Services85.Converters.ListEntityConverter.FromServices85(listEntity)));
		}

		/// <summary>
		/// Deletes a list entity from the given datasource
		/// It is recommended to use DeleteListEntityByName when the name of the list is known.
		/// </summary>
		public void DeleteListEntity(int listEntityId)
		{
			// Deletes pass the id straight through. Nothing is converted and nothing is returned.
			this.InnerAgent.DeleteListEntity(listEntityId);
		}

		/// <summary>
		/// Retrieves a ListItemEntity with default values from the datasource.
		/// </summary>
		public ListItemEntity CreateDefaultListItemEntity()
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.CreateDefaultListItemEntity());
		}

		/// <summary>
		/// Retrieves a ProjectTypeEntity with default values from the datasource.
		/// </summary>
		public ProjectTypeEntity CreateDefaultProjectTypeEntity()
		{
			return ZenreTix.Services85.Converters.ProjectTypeEntityConverter.ToServices85(this.InnerAgent.CreateDefaultProjectTypeEntity());
		}

		/// <summary>
		/// Updates or creates a ProjectTypeEntity in the given datasource
		/// If the project type is a local project type a project type link
		/// will be created as well under the neccessary authorization rules.
		/// </summary>
		public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
		{
			return ZenreTix.Services85.Converters.ProjectTypeEntityConverter.ToServices85(this.InnerAgent.SaveProjectTypeEntity(ZenreTix.Services85.Converters.ProjectTypeEntityConverter.FromServices85(projectTypeEntity)));
		}

		/// <summary>
		/// Retrieves an ResourceEntity with default values from the datasource.
		/// </summary>
		public ResourceEntity CreateDefaultResourceEntity()
		{
			return ZenreTix.Services85.Converters.ResourceEntityConverter.ToServices85(this.InnerAgent.CreateDefaultResourceEntity());
		}

		/// <summary>
		/// Updates or creates a ResourceEntity in the given datasource
		/// </summary>
		public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
		{
			return ZenreTix.Services85.Converters.ResourceEntityConverter.ToServices85(this.InnerAgent.SaveResourceEntity(ZenreTix.Services85.Converters.ResourceEntityConverter.FromServices85(resourceEntity)));
		}

		/// <summary>
		/// Deletes the ResourceEntity with the given ID
		/// </summary>
		public void DeleteResourceEntity(int resourceEntityId)
		{
			this.InnerAgent.DeleteResourceEntity(resourceEntityId);
		}

		/// <summary>
		/// Retrieves a SaleStageEntity with default values from the datasource.
		/// </summary>
		public SaleStageEntity CreateDefaultSaleStageEntity()
		{
			return ZenreTix.Services85.Converters.SaleStageEntityConverter.ToServices85(this.InnerAgent.CreateDefaultSaleStageEntity());
		}

		/// <summary>
		/// Updates or creates a SaleStageEntity in the given datasource
		/// </summary>
		public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
		{
			return ZenreTix.Services85.Converters.SaleStageEntityConverter.ToServices85(this.InnerAgent.SaveSaleStageEntity(ZenreTix.Services85.Converters.SaleStageEntityConverter.FromServices85(saleStageEntity)));
		}

		/// <summary>
		/// Retrieves a SaleTypeEntity with default values from the datasource.
		/// </summary>
		public SaleTypeEntity CreateDefaultSaleTypeEntity()
		{
			return ZenreTix.Services85.Converters.SaleTypeEntityConverter.ToServices85(this.InnerAgent.CreateDefaultSaleTypeEntity());
		}

		/// <summary>
		/// Updates or creates a SaleTypeEntity in the given datasource
		/// </summary>
		public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
		{
			return ZenreTix.Services85.Converters.SaleTypeEntityConverter.ToServices85(this.InnerAgent.SaveSaleTypeEntity(ZenreTix.Services85.Converters.SaleTypeEntityConverter.FromServices85(saleTypeEntity)));
		}

		/// <summary>
		/// Retrieves a WebPanelEntity with default values from the datasource.
		/// </summary>
		public WebPanelEntity CreateDefaultWebPanelEntity()
		{
			return ZenreTix.Services85.Converters.WebPanelEntityConverter.ToServices85(this.InnerAgent.CreateDefaultWebPanelEntity());
		}

		/// <summary>
		/// Updates or creates a WebPanelEntity in the given datasource
		/// </summary>
		public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
		{
			return ZenreTix.Services85.Converters.WebPanelEntityConverter.ToServices85(this.InnerAgent.SaveWebPanelEntity(ZenreTix.Services85.Converters.WebPanelEntityConverter.FromServices85(webPanelEntity)));
		}

		/// <summary>
		/// Creates an ExtAppEntity with default values
		/// </summary>
		/// <returns>a new ExtAppEntity</returns>
		public ExtAppEntity CreateDefaultExtAppEntity()
		{
			return ZenreTix.Services85.Converters.ExtAppEntityConverter.ToServices85(this.InnerAgent.CreateDefaultExtAppEntity());
		}

		/// <summary>
		/// Inserts or updates an ExtAppEntity
		/// </summary>
		/// <param name="extAppEntity">The ExtAppEntity object containing the data to be inserted or updated</param>
		/// <returns>The inserted or updated ExtAppEntity object</returns>
		public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
		{
			return ZenreTix.Services85.Converters.ExtAppEntityConverter.ToServices85(this.InnerAgent.SaveExtAppEntity(ZenreTix.Services85.Converters.ExtAppEntityConverter.FromServices85(extAppEntity)));
		}

		/// <summary>
		/// This method is used to create a new DocumentTemplateEntity with some default values.
		/// Return value: The default DocumentTemplateEntity created on the datasource
		/// </summary>
		public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
		{
			return ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.ToServices85(this.InnerAgent.CreateDefaultDocumentTemplateEntity());
		}

		/// <summary>
		/// This method is used to add or update a DocumentTemplateEntity in the database.
		/// The DocumentTemplateEntity is sent to the ZenreTix Server.
		/// Return value: The DocumentTemplateEntity in the database after the operation
		/// </summary>
		/// <param name="documentTemplateEntity">The DocumentTemplate </param>
		public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
		{
			return ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.ToServices85(this.InnerAgent.SaveDocumentTemplateEntity(ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.FromServices85(documentTemplateEntity)));
		}

		/// <summary>
		/// Retrieves a RelationDefintionEntity with default values from the datasource.
		/// </summary>
		public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
		{
			return ZenreTix.Services85.Converters.RelationDefinitionEntityConverter.ToServices85(this.InnerAgent.CreateDefaultRelationDefinitionEntity());
		}

		/// <summary>
		/// Updates or creates a RelationDefinitionEntity in the given datasource
		/// </summary>
		public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
		{
			return ZenreTix.Services85.Converters.RelationDefinitionEntityConverter.ToServices85(this.InnerAgent.SaveRelationDefinitionEntity(ZenreTix.Services85.Converters.RelationDefinitionEntityConverter.FromServices85(relationDefinitionEntity)));
		}
		/// <summary>
		/// Retrieves the Business with the given ID.
		/// </summary>
		/// <param name="businessId">the ID to search for</param>
		/// <returns>the Business (or null)</returns>
		public Business GetBusiness(int businessId)
		{
			return ZenreTix.Services85.Converters.BusinessConverter.ToServices85(this.InnerAgent.GetBusiness(businessId));
		}

		/// <summary>
		/// Retrieves the Business with the given ID.
		/// </summary>
		/// <param name="businessIds">a list of ID's to search for</param>
		/// <returns>the Business (or null)</returns>
		public Business[] GetBusinessList(int[] businessIds)
		{
			// The array overload of BusinessConverter converts the whole result in one step. The
			// ids are forwarded unchanged.
			return ZenreTix.Services85.Converters.BusinessConverter.ToServices85(this.InnerAgent.GetBusinessList(businessIds));
		}

		/// <summary>
		/// Retrieves all Businesses visible to the current user.
		/// </summary>
		/// <returns>business list (or null)</returns>
		public Business[] GetBusinesses()
		{
			return ZenreTix.Services85.Converters.BusinessConverter.ToServices85(this.InnerAgent.GetBusinesses());
		}

		/// <summary>
		/// Retrieves the Category with the given ID.
		/// </summary>
		/// <param name="categoryId">the ID to search for</param>
		/// <returns>the Category (or null)</returns>
		public Category GetCategory(int categoryId)
		{
			return ZenreTix.Services85.Converters.CategoryConverter.ToServices85(this.InnerAgent.GetCategory(categoryId));
		}

		/// <summary>
		/// Retrieves the Category with the given ID.
		/// </summary>
		/// <param name="categoryIds">a list of ID's to search for</param>
		/// <returns>the Category (or null)</returns>
		public Category[] GetCategoryList(int[] categoryIds)
		{
			return ZenreTix.Services85.Converters.CategoryConverter.ToServices85(this.InnerAgent.GetCategoryList(categoryIds));
		}

		/// <summary>
		/// Retrieves all Categorys visible to the current user.
		/// </summary>
		/// <returns>category list (or null)</returns>
		public Category[] GetCategories()
		{
			return ZenreTix.Services85.Converters.CategoryConverter.ToServices85(this.InnerAgent.GetCategories());
		}

		/// <summary>
		/// Retrieves the Competitor with the given ID.
		/// </summary>
		/// <param name="competitorId">the ID to search for</param>
		/// <returns>the Competitor (or null)</returns>
		public Competitor GetCompetitor(int competitorId)
		{
			return ZenreTix.Services85.Converters.CompetitorConverter.ToServices85(this.InnerAgent.GetCompetitor(competitorId));
		}

		/// <summary>
		/// Retrieves the Competitor with the given ID.
		/// </summary>
		/// <param name="competitorIds">a list of ID's to search for</param>
		/// <returns>the Competitor (or null)</returns>
		public Competitor[] GetCompetitorList(int[] competitorIds)
		{
			return ZenreTix.Services85.Converters.CompetitorConverter.ToServices85(this.InnerAgent.GetCompetitorList(competitorIds));
		}

		/// <summary>
		/// Retrieves all Competitors visible to the current user.
		/// </summary>
		/// <returns>competitor list (or null)</returns>
		public Competitor[] GetCompetitors()
		{
			return ZenreTix.Services85.Converters.CompetitorConverter.ToServices85(this.InnerAgent.GetCompetitors());
		}

		/// <summary>
		/// Retrieves the Country with the given ID.
		/// </summary>
		/// <param name="countryId">the ID to search for</param>
		/// <returns>the Country (or null)</returns>
		public Country GetCountry(int countryId)
		{
			return ZenreTix.Services85.Converters.CountryConverter.ToServices85(this.InnerAgent.GetCountry(countryId));
		}

		/// <summary>
		/// Saves a Country
		/// </summary>
		/// <param name="country">the Country to save</param>
		/// <returns>the Country with updated values (or null)</returns>
		public Country SaveCountry(Country country)
		{
			return ZenreTix.Services85.Converters.CountryConverter.ToServices85(this.InnerAgent.SaveCountry(ZenreTix.Services85.Converters.CountryConverter.FromServices85(country)));
		}

		/// <summary>
		/// Create a default Country for use in the SaveCountry().
		/// </summary>
		/// <returns>the Country (or null)</returns>
		public Country CreateDefaultCountry()
		{
			return ZenreTix.Services85.Converters.CountryConverter.ToServices85(this.InnerAgent.CreateDefaultCountry());
		}

		/// <summary>
		/// Retrieves the Countries with the given ID.
		/// </summary>
		/// <param name="countryIds">a list of ID's to search for</param>
		/// <returns>the Country (or null)</returns>
		public Country[] GetCountryList(int[] countryIds)
		{
			return ZenreTix.Services85.Converters.CountryConverter.ToServices85(this.InnerAgent.GetCountryList(countryIds));
		}

		/// <summary>
		/// Retrieves the Countries visible to the current user.
		/// </summary>
		/// <returns>the Country (or null)</returns>
		public Country[] GetCountries()
		{
			return ZenreTix.Services85.Converters.CountryConverter.ToServices85(this.InnerAgent.GetCountries());
		}

		/// <summary>
		/// Gets ALL countries available in the ZenreTix Server.
		/// </summary>
		/// <param name="includeDeleted">Set to true if the deleted countries should be included.</param>
		/// <returns>The countries</returns>
		public Country[] GetAllCountries(bool includeDeleted)
		{
			return ZenreTix.Services85.Converters.CountryConverter.ToServices85(this.InnerAgent.GetAllCountries(includeDeleted));
		}

		/// <summary>
		/// Retrieves the Credited with the given ID.
		/// </summary>
		/// <param name="creditedId">the ID to search for</param>
		/// <returns>the Credited (or null)</returns>
		public Credited GetCredited(int creditedId)
		{
			return ZenreTix.Services85.Converters.CreditedConverter.ToServices85(this.InnerAgent.GetCredited(creditedId));
		}

		/// <summary>
		/// Retrieves the Crediteds with the given Id's
		/// </summary>
		/// <param name="creditedIds">a list of ID's to search for</param>
		/// <returns>the Credited (or null)</returns>
		public Credited[] GetCreditedList(int[] creditedIds)
		{
			return ZenreTix.Services85.Converters.CreditedConverter.ToServices85(this.InnerAgent.GetCreditedList(creditedIds));
		}

		/// <summary>
		/// Retrieves all Crediteds visible to the current user.
		/// </summary>
		/// <returns>credited list (or null)</returns>
		public Credited[] GetCrediteds()
		{
			return ZenreTix.Services85.Converters.CreditedConverter.ToServices85(this.InnerAgent.GetCrediteds());
		}

		/// <summary>
		/// Retrieves the Currency with the given ID.
		/// </summary>
		/// <param name="currencyId">the ID to search for</param>
		/// <returns>the Currency (or null)</returns>
		public Currency GetCurrency(int currencyId)
		{
			return ZenreTix.Services85.Converters.CurrencyConverter.ToServices85(this.InnerAgent.GetCurrency(currencyId));
		}

		/// <summary>
		/// Retrieves the 'Our currency'
		/// </summary>
		public Currency GetOurCurrency()
		{
			return ZenreTix.Services85.Converters.CurrencyConverter.ToServices85(this.InnerAgent.GetOurCurrency());
		}

		/// <summary>
		/// Transforms an amount represented in a set currency into another currency. Fails silently.
		/// </summary>
		/// <param name="amount">amount</param>
		/// <param name="fromCurrency">The current currency EN.</param>
		/// <param name="toCurrency">The new currency EN.</param>
		public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
		{
			// Both the amount and the result are plain doubles with no conversion. The currency
			// names are forwarded exactly as given, with no trimming or case changes here.
			return this.InnerAgent.ChangeCurrency(amount, fromCurrency, toCurrency);
		}

		/// <summary>
		/// Retrieves the Owner Companys currency in BraviVan
		/// </summary>
		public Currency GetOwnerCompanysCurrency()
		{
			return ZenreTix.Services85.Converters.CurrencyConverter.ToServices85(this.InnerAgent.GetOwnerCompanysCurrency());
		}

		/// <summary>
		/// Retrieves a CurrencyEntity.
		/// </summary>
		public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
		{
			return ZenreTix.Services85.Converters.CurrencyEntityConverter.ToServices85(this.InnerAgent.GetCurrencyEntity(currencyEntityId));
		}

		/// <summary>
		/// Retrieves the base currency entity (including the invalid base currency).
		/// </summary>
		public CurrencyEntity GetBaseCurrency()
		{
			return ZenreTix.Services85.Converters.CurrencyEntityConverter.ToServices85(this.InnerAgent.GetBaseCurrency());
		}

		/// <summary>
		/// Retrieves an AmountClassEntity.
		/// </summary>
		public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
		{
			return ZenreTix.Services85.Converters.AmountClassEntityConverter.ToServices85(this.InnerAgent.GetAmountClassEntity(amountClassEntityId));
		}

		/// <summary>
		/// Retrieves the Currency with the given ID.
		/// </summary>
		/// <param name="currencyIds">a list of ID's to search for</param>
		/// <returns>the Currency (or null)</returns>
		public Currency[] GetCurrencyList(int[] currencyIds)
		{
			return ZenreTix.Services85.Converters.CurrencyConverter.ToServices85(this.InnerAgent.GetCurrencyList(currencyIds));
		}

		/// <summary>
		/// Retrieves all Currencys visible to the current user.
		/// </summary>
		/// <returns>currency list (or null)</returns>
		public Currency[] GetCurrencies()
		{
			return ZenreTix.Services85.Converters.CurrencyConverter.ToServices85(this.InnerAgent.GetCurrencies());
		}

		/// <summary>
		/// Retrieves all currencies available in the ZenreTix databased.
		/// </summary>
		/// <param name="includeDeleted">set to true of the method should return deleted currencies as well.</param>
		public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
		{
			return ZenreTix.Services85.Converters.CurrencyEntityConverter.ToServices85(this.InnerAgent.GetAllCurrencies(includeDeleted));
		}

		/// <summary>
		/// Retrieves the CustomerLanguage with the given ID.
		/// </summary>
		/// <param name="customerLanguageId">the ID to search for</param>
		/// <returns>the CustomerLanguage (or null)</returns>
		public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
		{
			return ZenreTix.Services85.Converters.CustomerLanguageConverter.ToServices85(this.InnerAgent.GetCustomerLanguage(customerLanguageId));
		}

		/// <summary>
		/// Retrieves the CustomerLanguage with the given ID.
		/// </summary>
		/// <param name="customerLanguageIds">a list of ID's to search for</param>
		/// <returns>the CustomerLanguage (or null)</returns>
		public CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
		{
			return ZenreTix.Services85.Converters.CustomerLanguageConverter.ToServices85(this.InnerAgent.GetCustomerLanguageList(customerLanguageIds));
		}

		/// <summary>
		/// Retrieves all CustomerLanguages visible to the current user.
		/// </summary>
		/// <returns>customer language list (or null)</returns>
		public CustomerLanguage[] GetCustomerLanguages()
		{
			return ZenreTix.Services85.Converters.CustomerLanguageConverter.ToServices85(this.InnerAgent.GetCustomerLanguages());
		}

		/// <summary>
		/// Retrieves the DeliveryTerm with the given ID.
		/// </summary>
		/// <param name="deliveryTermId">the ID to search for</param>
		/// <returns>the DeliveryTerm (or null)</returns>
		public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
		{
			return ZenreTix.Services85.Converters.DeliveryTermConverter.ToServices85(this.InnerAgent.GetDeliveryTerm(deliveryTermId));
		}

		/// <summary>
		/// Retrieves all DeliveryTerms visible to the current user.
		/// </summary>
		/// <returns>delivery term list (or null)</returns>
		public DeliveryTerm[] GetDeliveryTerms()
		{
			return ZenreTix.Services85.Converters.DeliveryTermConverter.ToServices85(this.InnerAgent.GetDeliveryTerms());
		}

		/// <summary>
		/// Retrieves the DeliveryType with the given ID.
		/// </summary>
		/// <param name="deliveryTypeId">the ID to search for</param>
		/// <returns>the DeliveryType (or null)</returns>
		public DeliveryType GetDeliveryType(int deliveryTypeId)
		{
			return ZenreTix.Services85.Converters.DeliveryTypeConverter.ToServices85(this.InnerAgent.GetDeliveryType(deliveryTypeId));
		}

		/// <summary>
		/// Retrieves all DeliveryTypes visible to the current user.
		/// </summary>
		/// <returns>delivery type list (or null)</returns>
		public DeliveryType[] GetDeliveryTypes()
		{
			return ZenreTix.Services85.Converters.DeliveryTypeConverter.ToServices85(this.InnerAgent.GetDeliveryTypes());
		}

		/// <summary>
		/// Retrieves the PaymentTerm with the given ID.
		/// </summary>
		/// <param name="paymentTermId">the ID to search for</param>
		/// <returns>the PaymentTerm (or null)</returns>
		public PaymentTerm GetPaymentTerm(int paymentTermId)
		{
			return ZenreTix.Services85.Converters.PaymentTermConverter.ToServices85(this.InnerAgent.GetPaymentTerm(paymentTermId));
		}

		/// <summary>
		/// Retrieves all PaymentTerms visible to the current user.
		/// </summary>
		/// <returns>payment term list (or null)</returns>
		public PaymentTerm[] GetPaymentTerms()
		{
			return ZenreTix.Services85.Converters.PaymentTermConverter.ToServices85(this.InnerAgent.GetPaymentTerms());
		}

		/// <summary>
		/// Retrieves the PaymentType with the given ID.
		/// </summary>
		/// <param name="paymentTypeId">the ID to search for</param>
		/// <returns>the PaymentType (or null)</returns>
		public PaymentType GetPaymentType(int paymentTypeId)
		{
			return ZenreTix.Services85.Converters.PaymentTypeConverter.ToServices85(this.InnerAgent.GetPaymentType(paymentTypeId));
		}

		/// <summary>
		/// Retrieves all PaymentTypes visible to the current user.
		/// </summary>
		/// <returns>payment type list (or null)</returns>
		public PaymentType[] GetPaymentTypes()
		{
			return ZenreTix.Services85.Converters.PaymentTypeConverter.ToServices85(this.InnerAgent.GetPaymentTypes());
		}

		/// <summary>
		/// Retrieves the Department with the given ID.
		/// </summary>
		/// <param name="departmentId">the ID to search for</param>
		/// <returns>the Department (or null)</returns>
		public Department GetDepartment(int departmentId)
		{
			return ZenreTix.Services85.Converters.DepartmentConverter.ToServices85(this.InnerAgent.GetDepartment(departmentId));
		}

		/// <summary>
		/// Retrieves the Departments with the given ID.
		/// </summary>
		/// <param name="departmentIds">a list of ID's to search for</param>
		/// <returns>the Department (or null)</returns>
		public Department[] GetDepartmentList(int[] departmentIds)
		{
			return ZenreTix.Services85.Converters.DepartmentConverter.ToServices85(this.InnerAgent.GetDepartmentList(departmentIds));
		}

		/// <summary>
		/// Retrieves all Departments visible to the current user.
		/// </summary>
		/// <returns>department list (or null)</returns>
		public Department[] GetDepartments()
		{
			return ZenreTix.Services85.Converters.DepartmentConverter.ToServices85(this.InnerAgent.GetDepartments());
		}

		/// <summary>
		/// Retrieves the DocumentTemplate with the given ID.
		/// </summary>
		/// <param name="documentTemplateId">the ID to search for</param>
		/// <returns>the DocumentTemplate (or null)</returns>
		public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
		{
			return ZenreTix.Services85.Converters.DocumentTemplateConverter.ToServices85(this.InnerAgent.GetDocumentTemplate(documentTemplateId));
		}

		/// <summary>
		/// Retrieves the DocumentTemplate with the given ID.
		/// </summary>
		/// <param name="documentTemplateIds">a list of ID's to search for</param>
		/// <returns>the DocumentTemplate (or null)</returns>
		public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
		{
			return ZenreTix.Services85.Converters.DocumentTemplateConverter.ToServices85(this.InnerAgent.GetDocumentTemplateList(documentTemplateIds));
		}

		/// <summary>
		/// Retrieves all DocumentTemplates visible to the current user.
		/// </summary>
		/// <returns>document template list (or null)</returns>
		public DocumentTemplate[] GetDocumentTemplates()
		{
			return ZenreTix.Services85.Converters.DocumentTemplateConverter.ToServices85(this.InnerAgent.GetDocumentTemplates());
		}

		/// <summary>
		/// Retrieves all DocumentTemplateEntitys available in the ZenreTix database.
		/// </summary>
		/// <param name="includeDeleted">set to true of the method should return deleted document templates as well.</param>
		public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
		{
			return ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.ToServices85(this.InnerAgent.GetAllDocumentTemplates(includeDeleted));
		}

		/// <summary>
		/// Retrieves a HeadingEntity.
		/// </summary>
		public HeadingEntity GetHeadingEntity(int headingEntityId)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.GetHeadingEntity(headingEntityId));
		}

		/// <summary>
		/// Creates a HeadingEntity from default values
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.CreateDefaultHeadingFromListDefinition(udListDefinitionId));
		}

		/// <summary>
		/// Retrieves the LanguageInfo with the given ID.
		/// </summary>
		/// <param name="languageInfoId">the ID to search for</param>
		/// <returns>the LanguageInfo (or null)</returns>
		public LanguageInfo GetLanguageInfo(int languageInfoId)
		{
			return ZenreTix.Services85.Converters.LanguageInfoConverter.ToServices85(this.InnerAgent.GetLanguageInfo(languageInfoId));
		}

		/// <summary>
		/// Retrieves the LanguageInfo with the given ID.
		/// </summary>
		/// <param name="languageInfoIds">a list of ID's to search for</param>
		/// <returns>the LanguageInfo (or null)</returns>
		public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
		{
			return ZenreTix.Services85.Converters.LanguageInfoConverter.ToServices85(this.InnerAgent.GetLanguageInfoList(languageInfoIds));
		}

		/// <summary>
		/// Retrieves all installed languages visible to the current user.
		/// </summary>
		/// <returns>language list (or null)</returns>
		public LanguageInfo[] GetInstalledLanguages()
		{
			return ZenreTix.Services85.Converters.LanguageInfoConverter.ToServices85(this.InnerAgent.GetInstalledLanguages());
		}

		/// <summary>
		/// Retrieves the Link with the given ID.
		/// </summary>
		/// <param name="linkId">the ID to search for</param>
		/// <returns>the Link (or null)</returns>
		public Link GetLink(int linkId)
		{
			return ZenreTix.Services85.Converters.LinkConverter.ToServices85(this.InnerAgent.GetLink(linkId));
		}

		/// <summary>
		/// Retrieves the Links with the given Id's
		/// </summary>
		/// <param name="linkIds">a list of ID's to search for</param>
		/// <returns>the Link (or null)</returns>
		public Link[] GetLinkList(int[] linkIds)
		{
			return ZenreTix.Services85.Converters.LinkConverter.ToServices85(this.InnerAgent.GetLinkList(linkIds));
		}

		/// <summary>
		/// Retrieve a ListEntity.
		/// </summary>
		public ListEntity GetListEntity(int listEntityId)
		{
			return ZenreTix.Services85.Converters.ListEntityConverter.ToServices85(this.InnerAgent.GetListEntity(listEntityId));
		}

		/// <summary>
		/// Retrieves all list definitions.
		/// </summary>
		/// <param name="includeDeleted">Set to true of the method should return deleted list definitions as well.</param>
		public ListEntity[] GetListDefinitions(bool includeDeleted)
		{
			return ZenreTix.Services85.Converters.ListEntityConverter.ToServices85(this.InnerAgent.GetListDefinitions(includeDeleted));
		}

		/// <summary>
		/// Retrieve a ListEntity by the name of the list. This is to be preferred over GetListEntity(listEntityId)
		/// when the name is known since it is stable over future releases.
		/// </summary>
		/// <param name="name">The name of the List</param>
		public ListEntity GetListEntityByName(string name)
		{
			return ZenreTix.Services85.Converters.ListEntityConverter.ToServices85(this.InnerAgent.GetListEntityByName(name));
		}

		/// <summary>
		/// Updates or creates a ListEntity based on the name in the given datasource
		/// </summary>
		/// <param name="name">The name of the List</param>
		/// <param name="listEntity">The ListEntity to be created or updated.</param>
		public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
		{
			// The name is forwarded alongside the converted entity, so which one identifies the
			// list is decided by the inner agent.
			return ZenreTix.Services85.Converters.ListEntityConverter.ToServices85(this.InnerAgent.SaveListEntityByName(name, ZenreTix.Services85.Converters.ListEntityConverter.FromServices85(listEntity)));
		}

		/// <summary>
		/// Deletes all ListItemEntities and HeadingEntities for a UDList + the UDList itself
		/// from the given datasource.
		/// </summary>
		/// <param name="name">Name of the UDList</param>
		public void DeleteListEntityByName(string name)
		{
			// Removal of items and headings is done entirely by the inner agent in this single
			// call.
			this.InnerAgent.DeleteListEntityByName(name);
		}

		/// <summary>
		/// Create or update ListItemEntity in the given datasource
		/// </summary>
		/// <param name="listItemEntity">The ListItemEntity to be created or updated</param>
		public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.SaveListItemEntity(ZenreTix.Services85.Converters.ListItemEntityConverter.FromServices85(listItemEntity)));
		}

		/// <summary>
		/// Sorts ListItemEntity-s in a chosen database in order given by the Rank property.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="cultureName">The culture (two-letter identifier format for culture names in ZenreTix: (emsEN, emsDE...)</param>
		public void SortListItems(int udListDefinitionId,string cultureName)
		{
			this.InnerAgent.SortListItems(udListDefinitionId, cultureName);
		}

		/// <summary>
		/// Moves ListItemEntity by one up or down, and updates their rankings in the chosen database. 
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="listItemId">The ID of the ListItem</param>
		/// <param name="direction">Can be UP or DOWN</param>
		public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
		{
			// The direction value is forwarded as a raw int. Nothing here checks that it is one of
			// the allowed directions.
			this.InnerAgent.MoveListItem(udListDefinitionId, listItemId, direction);
		}

		/// <summary>
		/// Retrieve the MDO list items for a given user group, by ID. The selected flag will be set for all
		/// headings the given user group is a member of.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="listItemId">The ID of the ListItem</param>
		public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
		{
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.GetVisibleForUserGroups(udListDefinitionId, listItemId));
		}

		/// <summary>
		/// Retrieve the MDO list items for a given user group, by ID. The selected flag will be set for all
		/// headings the given user group is a member of.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="listItemId">The ID of the ListItem</param>
		public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
		{
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.GetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId));
		}

		/// <summary>
		/// Sets the VisibleForUserGroups property, which indicates which user groups can view the selected
		/// visibility setting.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="listItemId">>The ID of the ListItem</param>
		/// <param name="userGroups">user groups for which the ListItem is made visible or invisible</param>
		public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
		{
			// The userGroups array is converted into a new inner array before the call. The result
			// that comes back is built from the inner agent's return value, not from the array
			// passed in.
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.SetVisibleForUserGroups(udListDefinitionId, listItemId, ZenreTix.Services85.Converters.SelectableMDOListItemConverter.FromServices85(userGroups)));
		}

		/// <summary>
		/// Sets the VisibleForUserGroups property, which indicates which user groups can view the selected
		/// visibility setting.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="listItemId">>The ID of the ListItem</param>
		/// <param name="userGroups">user groups for which the ListItem is made visible or invisible</param>
		public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
		{
			// Same as the id-based overload, except that the list is found by name, which the
			// inner agent resolves.
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.SetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId, ZenreTix.Services85.Converters.SelectableMDOListItemConverter.FromServices85(userGroups)));
		}

		/// <summary>
		/// Sets the List Items that a user group can see for a particular udList.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="listItemId">>The ID of the ListItem</param>
		/// <param name="userGroupId">The Id of the UserGroup the rights is to be applied to</param>
		/// <param name="enable">Indicates if visibility is enabled or disabled</param>
		public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
		{
			// The userGroupId array and the enable flag are forwarded unchanged. No conversion is
			// needed because they are primitive types.
			this.InnerAgent.SetVisibleForUserGroup(udListDefinitionId, listItemId, userGroupId, enable);
		}

		/// <summary>
		/// Returns an array of SelectableMDOListItem objects, showing which udList items are visible
		/// for a particular user group.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="groupId">The ID of the user group</param>
		public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
		{
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.GetListItemsForUserGroup(udListDefinitionId, groupId));
		}

		/// <summary>
		/// Returns an array of SelectableMDOListItem objects, showing which udList items are visible
		/// for a particular user group within a named list.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="groupId">The ID of the user group</param>
		public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
		{
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.GetListItemsForUserGroupFromListName(udListDefinitionName, groupId));
		}

		/// <summary>
		/// Sets the visibility of a list of udList entries for a particular group.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="usergroupId">The Id of the UserGroup the rights is to be applied to</param>
		/// <param name="listItemIds">A list of listitems for which the visibility should apply</param>
		/// <param name="enable">Boolean saying if the visibility should be enabled or disabled</param>
		public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
		{
			this.InnerAgent.SetListItemsForUserGroup(udListDefinitionId, usergroupId, listItemIds, enable);
		}

		/// <summary>
		/// Sets the visibility of a list of udList entries for a particular group.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="usergroupId">The Id of the UserGroup the rights is to be applied to</param>
		/// <param name="listItemsID">A list of listitems for which the visibility should apply</param>
		/// <param name="enable">Boolean saying if the visibility should be enabled or disabled</param>
		public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
		{
			this.InnerAgent.SetListItemsForUserGroupFromListName(udListDefinitionName, usergroupId, listItemsID, enable);
		}

		/// <summary>
		/// Returns an array of SelectableMDOListItem objects, showing which headings a list item belongs to. 
		/// The Selected property indicates if the list item belongs to a particular heading.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="listItemId">>The ID of the ListItem</param>
		/// <param name="showDeleted">Boolean value that indicates if deleted headings should be retrieved.</param>
		public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
		{
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.GetHeadings(udListDefinitionId, listItemId, showDeleted));
		}

		/// <summary>
		/// Returns an array of SelectableMDOListItem objects, showing which headings a list item belongs to. 
		/// The Selected property indicates if the list item belongs to a particular heading.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="listItemId">>The ID of the ListItem</param>
		/// <param name="showDeleted">Boolean value that indicates if deleted headings should be retrieved.</param>
		public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
		{
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.GetHeadingsForListItemFromListName(udListDefinitionName, listItemId, showDeleted));
		}

		/// <summary>
		/// Sets the headings for a given udListItem. Note that all headings which are included 
		/// in the chosen database will be displayed. Headings from other databases are left alone.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="listItemId">The  ID of the ListItem</param>
		public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
		{
			// The headings sent in and the headings returned are converted separately, so the
			// returned array reflects what the inner agent reports after saving.
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.SaveHeadingsForListItemFromListDefinition(udListDefinitionId, listItemId, ZenreTix.Services85.Converters.SelectableMDOListItemConverter.FromServices85(headings)));
		}

		/// <summary>
		/// Sets the headings for a given udListItem. Note that all headings which are included 
		/// in the chosen database will be displayed. Headings from other databases are left alone.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="listItemId">The  ID of the ListItem</param>
		public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
		{
			// This is the by-name variant of SaveHeadingsForListItemFromListDefinition, with the
			// same conversion in both directions.
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.SaveHeadingsForListItemFromListName(udListDefinitionName, listItemId, ZenreTix.Services85.Converters.SelectableMDOListItemConverter.FromServices85(headings)));
		}

		/// <summary>
		/// Returns an array of SelectableMDOListItem objects, showing which list items a heading contains.
		/// The Selected property indicates if the list items belongs to a particular heading.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="headingId">The Id of the heading</param>
		public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
		{
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.GetListItemsForHeading(udListDefinitionId, headingId));
		}

		/// <summary>
		/// Returns an array of SelectableMDOListItem objects, showing which list items a heading contains.
		/// The Selected property indicates if the list items belongs to a particular heading.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="headingId">The Id of the heading</param>
		public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
		{
			return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(this.InnerAgent.GetListItemsForHeadingFromListName(udListDefinitionName, headingId));
		}

		/// <summary>
		/// Set a list of list items to be in a heading that are currently not in the given heading. The input
		/// is a list SelecteableMDOListItem object containing the headings a particular list item includes.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="headingId">The Id of the heading</param>
		/// <param name="listItemIds">The list items to change heading membership for</param>
		/// <param name="enable">A boolean that indicates if the heading membership should be enabled of disabled</param>
		public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
		{
			this.InnerAgent.SetListItemsForHeading(udListDefinitionId, headingId, listItemIds, enable);
		}

		/// <summary>
		/// Set a list of list items to be in a heading that are currently not in the given heading. The input
		/// is a list SelecteableMDOListItem object containing the headings a particular list item includes.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="headingId">The Id of the heading</param>
		/// <param name="listItemIds">The list items to change heading membership for</param>
		/// <param name="enable">A boolean that indicates if the heading membership should be enabled of disabled</param>
		public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
		{
			this.InnerAgent.SetListItemsForHeadingFromListName(udListDefinitionName, headingId, listItemIds, enable);
		}

		/// <summary>
		/// Set a number of headings for a particular list item to belong to. 
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="listItemId">The Id of the list item</param>
		/// <param name="headingIds">An array of Ids of the headings the given list item should belong to</param>
		/// <param name="enable">A boolean that indicates if the list item headign membership should be enabled of disabled</param>
		public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
		{
			this.InnerAgent.SetHeadingsForListItem(udListDefinitionId, listItemId, headingIds, enable);
		}

		/// <summary>
		/// Sets the display order for udList entries. This is a helper method for drag and drop 
		/// reordering of udList items. The server makes sure that the display order values are always
		/// contiguous, i.e. starting as 0 and without gaps.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="headingIds">An array of heading Ids of the headings. The order of the Ids in the input array decide the new rank.</param>
		public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
		{
			// The position of each id in headingIds is what sets its rank, so the array order must
			// be kept. The array is forwarded unchanged.
			this.InnerAgent.SetRankOnHeadings(udListDefinitionId, headingIds);
		}

        /// <summary>
        /// Sets the display order for a SaleType's SaleStage's SaleActivities. This is a helper method for drag and drop 
        /// reordering of SaleActivities. The server makes sure that the display order values are always
        /// contiguous, i.e. starting as 0 and without gaps.
        /// </summary>
        /// <param name="saleTypeStageLinkId">The ID of the sale type stage link</param>
        /// <param name="itemsIds">An array of cAppointmentType ids. The order of the Ids in the input array decide the new rank.</param>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
        {
            // The order of itemsIds decides the ranks, and the array is forwarded unchanged.
            this.InnerAgent.SetRankOnSaleActivity(saleTypeStageLinkId, itemsIds);
        }

        /// <summary>
        /// Sets the display order for a SaleType's SaleStage's SaleDocuments. This is a helper method for drag and drop 
        /// reordering of SaleDocuments. The server makes sure that the display order values are always
        /// contiguous, i.e. starting as 0 and without gaps.
        /// </summary>
        /// <param name="saleTypeStageLinkId">The ID of the sale type stage link</param>
        /// <param name="itemsIds">An array of DocumentTemplate ids. The order of the Ids in the input array decide the new rank.</param>
        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
        {
            // The order of itemsIds decides the ranks, and the array is forwarded unchanged.
            this.InnerAgent.SetRankOnSaleDocument(saleTypeStageLinkId, itemsIds);
        }

        /// <summary>
        /// Sets the display order for a ProjectType's Projectstatus's ProjectActivites. This is a helper method for drag and drop 
        /// reordering of ProjectActivities. The server makes sure that the display order values are always
        /// contiguous, i.e. starting as 0 and without gaps.
        /// </summary>
        /// <param name="projectTypeStatusLinkId">The ID of the project type status link</param>
        /// <param name="itemsIds">An array of cAppointmentType  ids. The order of the Ids in the input array decide the new rank.</param>
        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            // The order of itemsIds decides the ranks, and the array is forwarded unchanged.
            this.InnerAgent.SetRankOnProjectActivity(projectTypeStatusLinkId, itemsIds);
        }

        /// <summary>
        /// Sets the display order for a ProjectType's Projectstatus's ProjectDocuments. This is a helper method for drag and drop 
        /// reordering of ProjectDocuments. The server makes sure that the display order values are always
        /// contiguous, i.e. starting as 0 and without gaps.
        /// </summary>
        /// <param name="projectTypeStatusLinkId">The ID of the project type status link</param>
        /// <param name="itemsIds">An array of DocumentTemplate ids. The order of the Ids in the input array decide the new rank.</param>
        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            // The order of itemsIds decides the ranks, and the array is forwarded unchanged.
            this.InnerAgent.SetRankOnProjectDocument(projectTypeStatusLinkId, itemsIds);
        }

		/// <summary>
		/// Retrieves all list items in the given list definition.
		/// </summary>
		/// <param name="udListDefinitionId">The ID of the ListDefinition</param>
		/// <param name="includeDeleted">Flag specifying if deleted items should be included.</param>
		public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.GetAllFromListDefinition(udListDefinitionId, includeDeleted));
		}

		/// <summary>
		/// Retrieves all list items specific for a given database in the given list definition.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="includeDeleted">Flag specifying if deleted items should be included.</param>
		public ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.GetAllFromListName(udListDefinitionName, includeDeleted));
		}

		/// <summary>
		/// Saves a list of items to a given list definition.
		/// </summary>
		/// <param name="udListDefinitionId">The Id of the ListDefinition</param>
		/// <param name="items">Array of ListItemEntities</param>
		public ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
		{
			// The item array is converted in one call, and the returned array is converted
			// separately.
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.SaveAllFromListDefinition(udListDefinitionId, ZenreTix.Services85.Converters.ListItemEntityConverter.FromServices85(items)));
		}

		/// <summary>
		/// Saves a list of items to a given list name.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="items">Array of ListItemEntities</param>
		public ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.SaveAllFromListName(udListDefinitionName, ZenreTix.Services85.Converters.ListItemEntityConverter.FromServices85(items)));
		}

		/// <summary>
		/// Adds a list items to a given list definition.
		/// </summary>
		/// <param name="udListDefinitionId">The Id of the ListDefinition</param>
		/// <param name="item">The new ListItemEntity</param>
		public ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.AddFromListDefinition(udListDefinitionId, ZenreTix.Services85.Converters.ListItemEntityConverter.FromServices85(item)));
		}

		/// <summary>
		/// Adds a list items to a given list name.
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="item">The new ListItemEntity.</param>
		public ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.AddFromListName(udListDefinitionName, ZenreTix.Services85.Converters.ListItemEntityConverter.FromServices85(item)));
		}

		/// <summary>
		/// Deletes all items from the given list definition
		/// </summary>
		/// <param name="udListDefinitionId">The Id of the ListDefinition</param>
		public void DeleteAllFromListDefinition(int udListDefinitionId)
		{
			this.InnerAgent.DeleteAllFromListDefinition(udListDefinitionId);
		}

		/// <summary>
		/// Deletes all items from the given list name
		/// </summary>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		public void DeleteAllFromListName(string udListDefinitionName)
		{
			this.InnerAgent.DeleteAllFromListName(udListDefinitionName);
		}

		/// <summary>
		/// Retrieves a list item from a given list definition.
		/// </summary>
		/// <param name="id">The Id of the ListItem</param>
		/// <param name="udListDefinitionId">The Id of the ListDefinition</param>
		public ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.GetFromListDefinition(id, udListDefinitionId));
		}

		/// <summary>
		/// Retrieves a list item from a given list name.
		/// </summary>
		/// <param name="id">The Id of the ListItem</param>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		public ListItemEntity GetFromListName(int id, string udListDefinitionName)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.GetFromListName(id, udListDefinitionName));
		}

		/// <summary>
		/// Saves a list item to a given list definition.
		/// </summary>
		/// <param name="id">The Id of the ListItem</param>
		/// <param name="udListDefinitionId">The Id of the ListDefinition</param>
		/// <param name="item">>A ListItemEntity object containing the ListItem</param>
		public ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
		{
			// The id, the list definition id and the converted item are all forwarded. The item is
			// not matched against the id here.
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.SaveFromListDefinition(id, udListDefinitionId, ZenreTix.Services85.Converters.ListItemEntityConverter.FromServices85(item)));
		}

		/// <summary>
		/// Saves a list item to a given list name.
		/// </summary>
		/// <param name="id">The Id of the ListItem</param>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		/// <param name="item">>A ListItemEntity object containing the ListItem</param>
		public ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
		{
			return ZenreTix.Services85.Converters.ListItemEntityConverter.ToServices85(this.InnerAgent.SaveFromListName(id, udListDefinitionName, ZenreTix.Services85.Converters.ListItemEntityConverter.FromServices85(item)));
		}

		/// <summary>
		/// Deletes one given list item from a given list definition.
		/// </summary>
		/// <param name="id">The Id of the ListItem</param>
		/// <param name="udListDefinitionId">The Id of the ListDefinition</param>
		public void DeleteFromListDefinition(int id, int udListDefinitionId)
		{
			this.InnerAgent.DeleteFromListDefinition(id, udListDefinitionId);
		}

		/// <summary>
		/// Deletes one given list item from a given list name.
		/// </summary>
		/// <param name="id">The Id of the ListItem</param>
		/// <param name="udListDefinitionName">Name of the UdList</param>
		public void DeleteFromListName(int id, string udListDefinitionName)
		{
			this.InnerAgent.DeleteFromListName(id, udListDefinitionName);
		}

		/// <summary>
		/// Retrieves all headings in a given list name.
		/// </summary>
		/// <param name="name">The name of the ListDefinition</param>
		public HeadingEntity[] GetHeadingsFromName(string name)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.GetHeadingsFromName(name));
		}

		/// <summary>
		/// Retrieves all headings in a given list definition.
		/// </summary>
		/// <param name="id">The Id of the ListDefinition</param>
		public HeadingEntity[] GetHeadingsFromListDefinition(int id)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.GetHeadingsFromListDefinition(id));
		}

		/// <summary>
		/// Save a list of headings to an existing list name.
		/// </summary>
		/// <param name="name">The list name</param>
		/// <param name="entities">Array of HeadingEntity</param>
		public HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.SaveHeadingsFromName(name, ZenreTix.Services85.Converters.HeadingEntityConverter.FromServices85(entities)));
		}

		/// <summary>
		/// Save a list of headings to an existing list definition.
		/// </summary>
		/// <param name="id">The Id of the ListDefinition</param>
		/// <param name="entities">Array of HeadingEntity</param>
		public HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.SaveHeadingsFromListDefinition(id, ZenreTix.Services85.Converters.HeadingEntityConverter.FromServices85(entities)));
		}

		/// <summary>
		/// Save a heading to an existing list name.
		/// </summary>
		/// <param name="name">The name of the List</param>
		/// <param name="entity">HeadingEntity</param>
		public HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.SaveHeadingFromName(name, ZenreTix.Services85.Converters.HeadingEntityConverter.FromServices85(entity)));
		}

		/// <summary>
		/// Save a heading to an existing list definition.
		/// </summary>
		/// <param name="id">The Id of the ListDefinition</param>
		/// <param name="entity">HeadingEntity</param>
		public HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
		{
			return ZenreTix.Services85.Converters.HeadingEntityConverter.ToServices85(this.InnerAgent.SaveHeadingFromListDefinition(id, ZenreTix.Services85.Converters.HeadingEntityConverter.FromServices85(entity)));
		}

		/// <summary>
		/// Deletes all headings in a given list name.
		/// </summary>
		/// <param name="name">The Name of the ListDefinition</param>
		public void DeleteAllHeadingsFromName(string name)
		{
			this.InnerAgent.DeleteAllHeadingsFromName(name);
		}

		/// <summary>
		/// Deletes all headings in a given list definition.
		/// </summary>
		/// <param name="id">The Id of the ListDefinition</param>
		public void DeleteAllHeadingsFromListDefinition(int id)
		{
			this.InnerAgent.DeleteAllHeadingsFromListDefinition(id);
		}

		/// <summary>
		/// Retrieves a LocalizedText
		/// </summary>
		public LocalizedText GetLocalizedText(int localizedTextId)
		{
			return ZenreTix.Services85.Converters.LocalizedTextConverter.ToServices85(this.InnerAgent.GetLocalizedText(localizedTextId));
		}

		/// <summary>
		/// Retrieves a LocalizedText by type
		/// </summary>
		public LocalizedText GetLocalizedTextByType(LocalizedTextType textType, int resourceId, int languageId)
		{
			// The older LocalizedTextType is converted before the call. resourceId and languageId
			// are forwarded as given.
			return ZenreTix.Services85.Converters.LocalizedTextConverter.ToServices85(this.InnerAgent.GetLocalizedTextByType(ZenreTix.Services85.Converters.LocalizedTextTypeConverter.FromServices85(textType), resourceId, languageId));
		}

		/// <summary>
		/// Retrieves the LocalizedText with the given ID.
		/// </summary>
		/// <param name="localizedTextIds">a list of ID's to search for</param>
		/// <returns>the LocalizedText (or null)</returns>
		public LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
		{
			return ZenreTix.Services85.Converters.LocalizedTextConverter.ToServices85(this.InnerAgent.GetLocalizedTextList(localizedTextIds));
		}

		/// <summary>
		/// Retrieves all LocalizedTexts
		/// </summary>
		/// <returns>localized text list (or null)</returns>
		public LocalizedText[] GetLocalizedTexts()
		{
			return ZenreTix.Services85.Converters.LocalizedTextConverter.ToServices85(this.InnerAgent.GetLocalizedTexts());
		}

		/// <summary>
		/// Retrieves all LocalizedTexts for the chosen language
		/// </summary>
		/// <returns>localized text list (or null)</returns>
		public LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
		{
			return ZenreTix.Services85.Converters.LocalizedTextConverter.ToServices85(this.InnerAgent.GetLocalizedTextsByLanguageId(languageId));
		}

		/// <summary>
		/// Retrieves all LocalizedTexts for the chosen types
		/// </summary>
		/// <returns>localized text list (or null)</returns>
		public LocalizedText[] GetLocalizedTextsByType(LocalizedTextType[] textTypes)
		{
			// The whole array of text types is converted in one call to the array overload of
			// LocalizedTextTypeConverter.
			return ZenreTix.Services85.Converters.LocalizedTextConverter.ToServices85(this.InnerAgent.GetLocalizedTextsByType(ZenreTix.Services85.Converters.LocalizedTextTypeConverter.FromServices85(textTypes)));
		}

		/// <summary>
		/// Retrieves the MrMrs with the given ID.
		/// </summary>
		/// <param name="mrMrsId">the ID to search for</param>
		/// <returns>the MrMrs (or null)</returns>
		public MrMrs GetMrMrs(int mrMrsId)
		{
			return ZenreTix.Services85.Converters.MrMrsConverter.ToServices85(this.InnerAgent.GetMrMrs(mrMrsId));
		}

		/// <summary>
		/// Retrieves the MrMrs with the given ID.
		/// </summary>
		/// <param name="mrMrsIds">a list of ID's to search for</param>
		/// <returns>the MrMrs (or null)</returns>
		public MrMrs[] GetMrMrsList(int[] mrMrsIds)
		{
			return ZenreTix.Services85.Converters.MrMrsConverter.ToServices85(this.InnerAgent.GetMrMrsList(mrMrsIds));
		}

		/// <summary>
		/// Retrieves the MrMrss visible to the current user.
		/// </summary>
		/// <returns>MrMrs list (or null)</returns>
		public MrMrs[] GetMrMrses()
		{
			return ZenreTix.Services85.Converters.MrMrsConverter.ToServices85(this.InnerAgent.GetMrMrses());
		}

		/// <summary>
		/// Retrieves the Position with the given ID.
		/// </summary>
		/// <param name="positionId">the ID to search for</param>
		/// <returns>the Position (or null)</returns>
		public Position GetPosition(int positionId)
		{
			return ZenreTix.Services85.Converters.PositionConverter.ToServices85(this.InnerAgent.GetPosition(positionId));
		}

		/// <summary>
		/// Retrieves the Position with the given ID.
		/// </summary>
		/// <param name="positionIds">a list of ID's to search for</param>
		/// <returns>the Position (or null)</returns>
		public Position[] GetPositionList(int[] positionIds)
		{
			return ZenreTix.Services85.Converters.PositionConverter.ToServices85(this.InnerAgent.GetPositionList(positionIds));
		}

		/// <summary>
		/// Retrieves all Positions visible to the current user.
		/// </summary>
		/// <returns>position list (or null)</returns>
		public Position[] GetPositions()
		{
			return ZenreTix.Services85.Converters.PositionConverter.ToServices85(this.InnerAgent.GetPositions());
		}

		/// <summary>
		/// Retrieves the Priority with the given ID.
		/// </summary>
		/// <param name="priorityId">the ID to search for</param>
		/// <returns>the Priority (or null)</returns>
		public Priority GetPriority(int priorityId)
		{
			return ZenreTix.Services85.Converters.PriorityConverter.ToServices85(this.InnerAgent.GetPriority(priorityId));
		}

		/// <summary>
		/// Retrieves the Priority with the given ID.
		/// </summary>
		/// <param name="priorityIds">a list of ID's to search for</param>
		/// <returns>the Priority (or null)</returns>
		public Priority[] GetPriorityList(int[] priorityIds)
		{
			return ZenreTix.Services85.Converters.PriorityConverter.ToServices85(this.InnerAgent.GetPriorityList(priorityIds));
		}

		/// <summary>
		/// Retrieves all Priorities visible to the current user.
		/// </summary>
		/// <returns>priority list (or null)</returns>
		public Priority[] GetPriorities()
		{
			return ZenreTix.Services85.Converters.PriorityConverter.ToServices85(this.InnerAgent.GetPriorities());
		}

		/// <summary>
		/// Returns the ProductCategory with the given ID
		/// </summary>
		public ProductCategory GetProductCategory(int productCategoryId)
		{
			return ZenreTix.Services85.Converters.ProductCategoryConverter.ToServices85(this.InnerAgent.GetProductCategory(productCategoryId));
		}

		/// <summary>
		/// Returns a list of available product categories
		/// </summary>
		public ProductCategory[] GetProductCategories()
		{
			return ZenreTix.Services85.Converters.ProductCategoryConverter.ToServices85(this.InnerAgent.GetProductCategories());
		}

		/// <summary>
		/// Returns a ProductFamily with the given ID
		/// </summary>
		public ProductFamily GetProductFamily(int productFamilyId)
		{
			return ZenreTix.Services85.Converters.ProductFamilyConverter.ToServices85(this.InnerAgent.GetProductFamily(productFamilyId));
		}

		/// <summary>
		/// Returns a list of the available product families
		/// </summary>
		public ProductFamily[] GetProductFamilies()
		{
			return ZenreTix.Services85.Converters.ProductFamilyConverter.ToServices85(this.InnerAgent.GetProductFamilies());
		}

		/// <summary>
		/// Returns the ProductType with the given ID
		/// </summary>
		public ProductType GetProductType(int productTypeId)
		{
			return ZenreTix.Services85.Converters.ProductTypeConverter.ToServices85(this.InnerAgent.GetProductType(productTypeId));
		}

		/// <summary>
		/// Returns a list of the available product types.
		/// </summary>
		public ProductType[] GetProductTypes()
		{
			return ZenreTix.Services85.Converters.ProductTypeConverter.ToServices85(this.InnerAgent.GetProductTypes());
		}

		/// <summary>
		/// Retrieves the ProjectStatus with the given ID.
		/// </summary>
		/// <param name="projectStatusId">the ID to search for</param>
		/// <returns>the ProjectStatus (or null)</returns>
		public ProjectStatus GetProjectStatus(int projectStatusId)
		{
			return ZenreTix.Services85.Converters.ProjectStatusConverter.ToServices85(this.InnerAgent.GetProjectStatus(projectStatusId));
		}

		/// <summary>
		/// Deletes the ProjectStatus  with the given ID.
		/// </summary>
		/// <param name="projectStatusId">the ID to search for</param>
		public void DeleteProjectStatus(int projectStatusId)
		{
			this.InnerAgent.DeleteProjectStatus(projectStatusId);
		}

		/// <summary>
		/// Retrieves the ProjectStatus with the given ID.
		/// </summary>
		/// <param name="projectStatusIds">a list of ID's to search for</param>
		/// <returns>the ProjectStatus (or null)</returns>
		public ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
		{
			return ZenreTix.Services85.Converters.ProjectStatusConverter.ToServices85(this.InnerAgent.GetProjectStatusList(projectStatusIds));
		}

		/// <summary>
		/// Retrieves all ProjectStatuss visible to the current user.
		/// </summary>
		/// <returns>project status list (or null)</returns>
		public ProjectStatus[] GetProjectStatuses()
		{
			return ZenreTix.Services85.Converters.ProjectStatusConverter.ToServices85(this.InnerAgent.GetProjectStatuses());
		}

        /// <summary>
        /// Retrieves the ProjectType with the given ID.
        /// </summary>
        /// <param name="projectTypeId">the ID to search for</param>
        /// <returns>the ProjectType (or null)</returns>
        public ProjectType GetProjectType(int projectTypeId)
        {
            return ZenreTix.Services85.Converters.ProjectTypeConverter.ToServices85(this.InnerAgent.GetProjectType(projectTypeId));
        }
        
		/// <summary>
		/// Retrieves a ProjectTypeEntity.
		/// </summary>
		public ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
		{
			return ZenreTix.Services85.Converters.ProjectTypeEntityConverter.ToServices85(this.InnerAgent.GetProjectTypeEntity(projectTypeEntityId));
		}

		/// <summary>
		/// Retrieves the ProjectType with the given IDs.
		/// </summary>
		/// <param name="projectTypeIds">a list of ID's to search for</param>
		/// <returns>the ProjectType (or null)</returns>
		public ProjectType[] GetProjectTypeList(int[] projectTypeIds)
		{
			return ZenreTix.Services85.Converters.ProjectTypeConverter.ToServices85(this.InnerAgent.GetProjectTypeList(projectTypeIds));
		}

		/// <summary>
		/// Retrieves all available ProjectTypes
		/// </summary>
		/// <returns>The list of ProjectType instances (or null)</returns>
		public ProjectType[] GetProjectTypes()
		{
			return ZenreTix.Services85.Converters.ProjectTypeConverter.ToServices85(this.InnerAgent.GetProjectTypes());
		}

		/// <summary>
		/// Retrieves the Rating with the given ID.
		/// </summary>
		/// <param name="ratingId">the ID to search for</param>
		/// <returns>the Rating (or null)</returns>
		public Rating GetRating(int ratingId)
		{
			return ZenreTix.Services85.Converters.RatingConverter.ToServices85(this.InnerAgent.GetRating(ratingId));
		}

		/// <summary>
		/// Retrieves the Rating with the given ID.
		/// </summary>
		/// <param name="ratingIds">a list of ID's to search for</param>
		/// <returns>the Rating (or null)</returns>
		public Rating[] GetRatingList(int[] ratingIds)
		{
			return ZenreTix.Services85.Converters.RatingConverter.ToServices85(this.InnerAgent.GetRatingList(ratingIds));
		}

		/// <summary>
		/// Retrieves all Ratings visible to the current user.
		/// </summary>
		/// <returns>rating list (or null)</returns>
		public Rating[] GetRatings()
		{
			return ZenreTix.Services85.Converters.RatingConverter.ToServices85(this.InnerAgent.GetRatings());
		}

		/// <summary>
		/// Retrieves all SaleStageEntities in the database.
		/// </summary>
		/// <param name="includeDeleted">Set to true if deleted entities should be returned.</param>
		public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
		{
			return ZenreTix.Services85.Converters.SaleStageEntityConverter.ToServices85(this.InnerAgent.GetAllSaleStages(includeDeleted));
		}

		/// <summary>
		/// Retrieves the Reason with the given ID.
		/// </summary>
		/// <param name="reasonId">the ID to search for</param>
		/// <returns>the Reason (or null)</returns>
		public Reason GetReason(int reasonId)
		{
			return ZenreTix.Services85.Converters.ReasonConverter.ToServices85(this.InnerAgent.GetReason(reasonId));
		}

		/// <summary>
		/// Retrieves the Reason with the given ID.
		/// </summary>
		/// <param name="reasonIds">a list of ID's to search for</param>
		/// <returns>the Reason (or null)</returns>
		public Reason[] GetReasonList(int[] reasonIds)
		{
			return ZenreTix.Services85.Converters.ReasonConverter.ToServices85(this.InnerAgent.GetReasonList(reasonIds));
		}

		/// <summary>
		/// Retrieves all Reasons visible to the current user.
		/// </summary>
		/// <returns>reason list (or null)</returns>
		public Reason[] GetReasons()
		{
			return ZenreTix.Services85.Converters.ReasonConverter.ToServices85(this.InnerAgent.GetReasons());
		}

		/// <summary>
		/// Retrieves the ReasonSold with the given ID.
		/// </summary>
		/// <param name="reasonSoldId">the ID to search for</param>
		/// <returns>the ReasonSold (or null)</returns>
		public ReasonSold GetReasonSold(int reasonSoldId)
		{
			return ZenreTix.Services85.Converters.ReasonSoldConverter.ToServices85(this.InnerAgent.GetReasonSold(reasonSoldId));
		}

		/// <summary>
		/// Retrieves all ReasonSold available in the ZenreTix databased.
		/// </summary>
		/// <returns>reason sold list (or null)</returns>
		public ReasonSold[] GetAllReasonSold()
		{
			return ZenreTix.Services85.Converters.ReasonSoldConverter.ToServices85(this.InnerAgent.GetAllReasonSold());
		}

		/// <summary>
		/// Retrieves the ReasonSold with the given ID.
		/// </summary>
		/// <param name="reasonSoldIds">a list of ID's to search for</param>
		/// <returns>the ReasonSold (or null)</returns>
		public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
		{
			return ZenreTix.Services85.Converters.ReasonSoldConverter.ToServices85(this.InnerAgent.GetReasonSoldList(reasonSoldIds));
		}

		/// <summary>
		/// Retrieves the ReasonStalled with the given ID.
		/// </summary>
		/// <param name="reasonStalledId">the ID to search for</param>
		/// <returns>the ReasonStalled (or null)</returns>
		public ReasonStalled GetReasonStalled(int reasonStalledId)
		{
			return ZenreTix.Services85.Converters.ReasonStalledConverter.ToServices85(this.InnerAgent.GetReasonStalled(reasonStalledId));
		}

		/// <summary>
		/// Retrieves all ReasonStalled available in the ZenreTix databased.
		/// </summary>
		/// <returns>reason stalled list (or null)</returns>
		public ReasonStalled[] GetAllReasonStalled()
		{
			return ZenreTix.Services85.Converters.ReasonStalledConverter.ToServices85(this.InnerAgent.GetAllReasonStalled());
		}

		/// <summary>
		/// Retrieves the ReasonStalled with the given ID.
		/// </summary>
		/// <param name="reasonStalledIds">a list of ID's to search for</param>
		/// <returns>the ReasonStalled (or null)</returns>
		public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
		{
			return ZenreTix.Services85.Converters.ReasonStalledConverter.ToServices85(this.InnerAgent.GetReasonStalledList(reasonStalledIds));
		}

		/// <summary>
		/// Retrieves a ResourceEntity.
		/// </summary>
		public ResourceEntity GetResourceEntity(int resourceEntityId)
		{
			return ZenreTix.Services85.Converters.ResourceEntityConverter.ToServices85(this.InnerAgent.GetResourceEntity(resourceEntityId));
		}

		/// <summary>
		/// Retrieves a SaleStageEntity.
		/// </summary>
		public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
		{
			return ZenreTix.Services85.Converters.SaleStageEntityConverter.ToServices85(this.InnerAgent.GetSaleStageEntity(saleStageEntityId));
		}

		/// <summary>
		/// Retrieves the SaleType with the given ID.
		/// </summary>
		/// <param name="saleTypeId">the ID to search for</param>
		/// <returns>the SaleType (or null)</returns>
		public SaleType GetSaleType(int saleTypeId)
		{
			return ZenreTix.Services85.Converters.SaleTypeConverter.ToServices85(this.InnerAgent.GetSaleType(saleTypeId));
		}

		/// <summary>
		/// Retrieves a SaleTypeEntity.
		/// </summary>
		public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
		{
			return ZenreTix.Services85.Converters.SaleTypeEntityConverter.ToServices85(this.InnerAgent.GetSaleTypeEntity(saleTypeEntityId));
		}

		/// <summary>
		/// Retrieves all SaleTypes available in the ZenreTix database.
		/// </summary>
		/// <returns>sale type list (or null)</returns>
		public SaleType[] GetAllSaleType()
		{
			return ZenreTix.Services85.Converters.SaleTypeConverter.ToServices85(this.InnerAgent.GetAllSaleType());
		}

		/// <summary>
		/// Retrieves the SaleType with the given ID.
		/// </summary>
		/// <param name="saleTypeIds">a list of ID's to search for</param>
		/// <returns>the SaleType (or null)</returns>
		public SaleType[] GetSaleTypeList(int[] saleTypeIds)
		{
			return ZenreTix.Services85.Converters.SaleTypeConverter.ToServices85(this.InnerAgent.GetSaleTypeList(saleTypeIds));
		}

		/// <summary>
		/// Retrieves the SelectionCategory with the given ID.
		/// </summary>
		/// <param name="selectionCategoryId">the ID to search for</param>
		/// <returns>the SelectionCategory (or null)</returns>
		public SelectionCategory GetSelectionCategory(int selectionCategoryId)
		{
			return ZenreTix.Services85.Converters.SelectionCategoryConverter.ToServices85(this.InnerAgent.GetSelectionCategory(selectionCategoryId));
		}

		/// <summary>
		/// Retrieves all SelectionCategories available in the ZenreTix database.
		/// </summary>
		/// <returns>selection category list (or null)</returns>
		public SelectionCategory[] GetAllSelectionCategory()
		{
			return ZenreTix.Services85.Converters.SelectionCategoryConverter.ToServices85(this.InnerAgent.GetAllSelectionCategory());
		}

		/// <summary>
		/// Retrieves the SelectionCategory with the given ID.
		/// </summary>
		/// <param name="selectionCategoryIds">a list of ID's to search for</param>
		/// <returns>the SelectionCategory (or null)</returns>
		public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
		{
			return ZenreTix.Services85.Converters.SelectionCategoryConverter.ToServices85(this.InnerAgent.GetSelectionCategoryList(selectionCategoryIds));
		}

		/// <summary>
		/// Retrieves the Source with the given ID.
		/// </summary>
		/// <param name="sourceId">the ID to search for</param>
		/// <returns>the Source (or null)</returns>
		public Source GetSource(int sourceId)
		{
			return ZenreTix.Services85.Converters.SourceConverter.ToServices85(this.InnerAgent.GetSource(sourceId));
		}

		/// <summary>
		/// Retrieves the Sources with the given ID.
		/// </summary>
		/// <param name="sourceIds">a list of ID's to search for</param>
		/// <returns>the Source (or null)</returns>
		public Source[] GetSourceList(int[] sourceIds)
		{
			return ZenreTix.Services85.Converters.SourceConverter.ToServices85(this.InnerAgent.GetSourceList(sourceIds));
		}

		/// <summary>
		/// Retrieves all Sources visible to the current user.
		/// </summary>
		/// <returns>source list (or null)</returns>
		public Source[] GetSources()
		{
			return ZenreTix.Services85.Converters.SourceConverter.ToServices85(this.InnerAgent.GetSources());
		}

		/// <summary>
		/// Retrieves the Task
		/// </summary>
		/// <param name="taskId">the ID of the task</param>
		/// <returns>the Task</returns>
		public Task GetTask(int taskId)
		{
			return ZenreTix.Services85.Converters.TaskConverter.ToServices85(this.InnerAgent.GetTask(taskId));
		}

		/// <summary>
		/// Retrieves the Task
		/// </summary>
		/// <param name="documentTemplateId">the ID of the document template</param>
		/// <returns>the Task</returns>
		public Task GetDocumentTemplateTask(int documentTemplateId)
		{
			return ZenreTix.Services85.Converters.TaskConverter.ToServices85(this.InnerAgent.GetDocumentTemplateTask(documentTemplateId));
		}

		/// <summary>
		/// Retrieves Task records
		/// </summary>
		/// <param name="taskIds">ids of the tasks you wish to retrieve</param>
		/// <returns>an array of tasks</returns>
		public Task[] GetTaskList(int[] taskIds)
		{
			return ZenreTix.Services85.Converters.TaskConverter.ToServices85(this.InnerAgent.GetTaskList(taskIds));
		}

		/// <summary>
		/// Retrieves all tasks
		/// </summary>
		/// <returns>list of task (never null)</returns>
		public Task[] GetTasks()
		{
			return ZenreTix.Services85.Converters.TaskConverter.ToServices85(this.InnerAgent.GetTasks());
		}

		/// <summary>
		/// Retrieves all linked-in tasks
		/// </summary>
		/// <returns>list of task (never null)</returns>
		public Task[] GetDocumentTemplatesTasks()
		{
			return ZenreTix.Services85.Converters.TaskConverter.ToServices85(this.InnerAgent.GetDocumentTemplatesTasks());
		}

		/// <summary>
		/// Retrieves all Tasks available in the ZenreTix databased.
		/// </summary>
		public TaskListItem[] GetAllTasks(bool includeDeleted)
		{
			// The inner agent's list items are converted with TaskListItemConverter, not
			// TaskConverter.
			return ZenreTix.Services85.Converters.TaskListItemConverter.ToServices85(this.InnerAgent.GetAllTasks(includeDeleted));
		}

		/// <summary>
		/// Retrieves the TicketPriority with the given ID.
		/// </summary>
		/// <param name="ticketPriorityId">the ID to search for</param>
		/// <returns>the TicketPriority (or null)</returns>
		public TicketPriority GetTicketPriority(int ticketPriorityId)
		{
			return ZenreTix.Services85.Converters.TicketPriorityConverter.ToServices85(this.InnerAgent.GetTicketPriority(ticketPriorityId));
		}

		/// <summary>
		/// Retrieves the TicketPriority with the given IDs.
		/// </summary>
		/// <param name="ticketPriorityIds">the IDs to search for</param>
		/// <returns>a list of TicketPriority</returns>
		public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
		{
			return ZenreTix.Services85.Converters.TicketPriorityConverter.ToServices85(this.InnerAgent.GetTicketPriorityList(ticketPriorityIds));
		}

		/// <summary>
		/// Retrieves all TicketPriorityies visible to the current user.
		/// </summary>
		/// <returns>A list of priorities (or null)</returns>
		public TicketPriority[] GetTicketPriorities()
		{
			return ZenreTix.Services85.Converters.TicketPriorityConverter.ToServices85(this.InnerAgent.GetTicketPriorities());
		}

		/// <summary>
		/// Retrieves a WebPanelEntity.
		/// </summary>
		public WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
		{
			return ZenreTix.Services85.Converters.WebPanelEntityConverter.ToServices85(this.InnerAgent.GetWebPanelEntity(webPanelEntityId));
		}

		/// <summary>
		/// Creates a url that can later be used by any HTTP protocol component to redirect the frame correctly.
		/// 
		/// This method will take care of all the parametrization that redirecting a frame to a new url will require.
		/// </summary>
		/// <param name="visibleIn">The name of the part of the ZenreTix application the application is connected to. 
		/// cmpanel<br></br>
		/// cmsbar<br></br>
		/// cmscal<br></br>
		/// dashboard<br></br>
		/// cmsview
		/// </param>
		/// <param name="windowName">The name of the window that the frame will belong to.<br></br></param>
		/// <returns>A fully qualified url.</returns>
		public string GenerateNavigationUrl(Navigation visibleIn, string windowName)
		{
			// The older Navigation value has to be mapped to the inner enum first. A value with no
			// counterpart is handled by NavigationConverter, not here. The URL string is returned
			// unchanged.
			return this.InnerAgent.GenerateNavigationUrl(ZenreTix.Services85.Converters.NavigationConverter.FromServices85(visibleIn), windowName);
		}

		/// <summary>
		/// Retrieves a list of web panels which are visible in the user interface.
		/// This is controlled by the windows thats specified by the web panel object.
		/// </summary>
		public WebPanelEntity[] GetWebPanelList()
		{
			return ZenreTix.Services85.Converters.WebPanelEntityConverter.ToServices85(this.InnerAgent.GetWebPanelList());
		}

		/// <summary>
		/// This method is used to delete a web panel 
		/// </summary>
		/// <param name="id">The Id of the webpanel to remove</param>
		public void DeleteWebPanel(int id)
		{
			this.InnerAgent.DeleteWebPanel(id);
		}

		/// <summary>
		/// Retrieves a array of web panels which was added from external applications, i.e. programs 
		/// not included in a default setup of ZenreTix.
		/// </summary>
		public WebPanelEntity[] GetAppWebPanels()
		{
			return ZenreTix.Services85.Converters.WebPanelEntityConverter.ToServices85(this.InnerAgent.GetAppWebPanels());
		}

		/// <summary>
		/// This method is used to delete all web panels which was added from external applications, i.e. programs 
		/// not included in a default setup of ZenreTix.
		/// </summary>
		public void DeleteAppWebPanels()
		{
			this.InnerAgent.DeleteAppWebPanels();
		}

		/// <summary>
		/// Retrieve a certain web panel by providing the ProgID of the application being activated.
		/// </summary>
		/// <param name="progId">The ProgId of the webpanel application in question</param>
		public WebPanelEntity GetWebPanelByProgId(string progId)
		{
			return ZenreTix.Services85.Converters.WebPanelEntityConverter.ToServices85(this.InnerAgent.GetWebPanelByProgId(progId));
		}

		/// <summary>
		/// This method is used to retrieve an ExtAppEntity from the DB without the extApp stream. 
		/// The model must be prepared to handle a null byte array. 
		/// </summary>
		/// <param name="extAppEntityId">The ID of the extApp</param>
		public ExtAppEntity GetExtAppEntity(int extAppEntityId)
		{
			// The result is converted as returned. Per the summary above, the stream part can be
			// absent, so callers must allow for a null byte array.
			return ZenreTix.Services85.Converters.ExtAppEntityConverter.ToServices85(this.InnerAgent.GetExtAppEntity(extAppEntityId));
		}

		/// <summary>
		/// This method is used to retrieve the DocumentTemplateEntity from the DB.
		/// </summary>
		/// <param name="documentTemplateEntityId">The ID of the DocumentTemplate</param>
		public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
		{
			return ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.ToServices85(this.InnerAgent.GetDocumentTemplateEntity(documentTemplateEntityId));
		}

		/// <summary>
		/// This method is used to update the content of a DocumentTemplateEntity. This can be the binary or the URL of the template.
		/// In the case of a binary document template we need to provide the ExtApp ID that (by its ProgID) will know the type of our stream.
		/// 
		/// NOTES: This method must be run before we create a DocumentTemplate that will point to the DocumentTemplateEntity.
		///  - Set the Stream and ProgId will perform several empty DocumentTemplates for SaleStageEntity and ProjectStageEntity.
		///  - Set the Stream and LanguageCode will test for the DocumentTemplateEntity's current DOCTYPE and check that the 
		///    stream type is of the same document type. The LanguageCode will be used to create special Stream properties the DocumentContext object will understand.
		/// </summary>
		/// <param name="documentTemplateEntity">The DocumentTemplateEntity that will hold the new stream</param>
		/// <param name="stream">The Stream to be applied</param>
		/// <param name="languageCode">The Language code</param>
		/// <param name="pluginId">The ID of the plugin that defines how this DocumentTemplate will be used</param>
		public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, System.IO.Stream stream, string languageCode, int pluginId)
		{
			// Only the entity goes through DocumentTemplateEntityConverter. The stream, language
			// code and plugin id are handed to the inner agent as they are, so the stream's
			// position and lifetime stay the caller's concern.
			return ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.ToServices85(this.InnerAgent.SetDocumentTemplateStream(ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.FromServices85(documentTemplateEntity), stream, languageCode, pluginId));
		}

		/// <summary>
		/// This method is used to determine which sales stages an existing DocumentTemplate belongs to.
		/// </summary>
		/// <param name="documentTemplateId">The ID of the documentTemplate</param>
		/// <returns>an array containing the names of the sales stages that the document was linked to</returns>
		public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
		{
			// String arrays need no conversion and are returned exactly as the inner agent gives
			// them.
			return this.InnerAgent.GetDocumentTemplateUsedInSalesStage(documentTemplateId);
		}

		/// <summary>
		/// This method is used to determine which project stages an existing DocumentTemplate belongs to.
		/// </summary>
		/// <param name="documentTemplateId">The ID of the documentTemplate</param>
		/// <returns>an array containing the names of the project stages that the document was linked to</returns>
		public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
		{
			return this.InnerAgent.GetDocumentTemplateUsedInProjectStage(documentTemplateId);
		}

		/// <summary>
		/// This method is used to retrieve an URL/Uri to the imbedded document.
		/// It is possible to specify if the URL should be writable or not.
		/// An URL may be read-only even though the ExtApp is capable of writing.
		///
		/// There exist a finite number of reasons why the URL might be writable, and for such cases include remote users or non-modifyable
		/// documents (such as read-only documents). If no URLs are available, the server will build a new URL to a URL-Handler and
		/// returns that URL to the client for opening.
		/// </summary>
		/// <param name="documentTemplateId">The ID of the DocumentTemplate</param>
		/// <param name="writableUrl">Define if the URL should be readable or writable</param>
		/// <param name="languageCode">The language code</param>
		/// <returns>URL to imbedded document</returns>
		public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
		{
			return this.InnerAgent.GetDocumentTemplateUrl(documentTemplateId, writableUrl, languageCode);
		}

		/// <summary>
		/// This method is used to retrieve all the associated document properties associated with the given template.
		/// The client need to define which properties he wishes to retrieve. 
		/// This method will not fail if a property does not exist, it will just return an empty value for the parameter.
		/// 
		/// Notes: These properties are ALREADY retrieved in GetDocumentTemplate and GetDocumentTemplateEntity
		/// </summary>
		public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
		{
			// The inner dictionary of requested properties is turned into the older
			// StringDictionary by CustomConverters. The requested names themselves are forwarded
			// untouched.
			return ZenreTix.Services85.Converters.CustomConverters.ToServices85(this.InnerAgent.GetDocumentTemplateProperties(documentTemplateId, requestedProperties));
		}

		/// <summary>
		/// This method is used to retrieve a list of culture codes that the document template have atleast one
		/// document language for. This is a culture dependent property meaning that the local documents will vary per
		/// language culture.
		/// </summary>
		public string[] GetDocumentTemplateLanguages(int documentTemplateId)
		{
			return this.InnerAgent.GetDocumentTemplateLanguages(documentTemplateId);
		}

		/// <summary>
		/// This method is used to create a default stream for the given language 
		/// </summary>
		/// <param name="documentTemplateId">The ID of the DocumentTemplate</param>
		/// <param name="languageCode">The Language code to create the stream for, i.e. 'emsEN'</param>
		public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
		{
			this.InnerAgent.CreateDefaultDocumentTemplateLanguage(documentTemplateId, languageCode);
		}

		/// <summary>
		/// This method is used to delete a stream for the given language, i.e. removing the emsDE or emsEN languages from a DocumentTemplate.
		/// </summary>
		/// <param name="documentTemplateId">The ID of the DocumentTemplate</param>
		/// <param name="languageCode">The Language code to delete the stream for, i.e. 'emsEN'</param>
		public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
		{
			this.InnerAgent.DeleteDocumentTemplateLanguage(documentTemplateId, languageCode);
		}

		/// <summary>
		/// This method is used to retrieve the extension that the given DocumentTemplate's URL should posess.
		/// 
		/// It retrieves the client file extension from the Plugin. If no extension is defined, it retrieves the file extension from the Extension table directly
		/// </summary>
		public string GetDocumentTemplateExtension(int documentTemplateId)
		{
			return this.InnerAgent.GetDocumentTemplateExtension(documentTemplateId);
		}

		/// <summary>
		/// This method is used to copy the properties of a source DocumentTemplate.
		/// </summary>
		public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
		{
			return ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.ToServices85(this.InnerAgent.SetDocumentTemplateFromDocumentTemplate(sourceDocumentTemplateId, ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.FromServices85(documentTemplateEntity)));
		}

		/// <summary>
		/// This method is used to retrieve a DocumentTemplate's document from a given DocumentTemplate id
		/// </summary>
		public System.IO.Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
		{
			// The stream returned by the inner agent is passed back without conversion or
			// wrapping, so the caller owns it and must dispose of it.
			return this.InnerAgent.GetDocumentTemplateStreamFromId(documentTemplateId, languageCode);
		}

		/// <summary>
		/// This method is used to save a document template stream to the DocumentTemplate
		/// </summary>
		public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
		{
			// The stream argument is forwarded as is. Only the TemplateInfo result is converted to
			// the older type.
			return ZenreTix.Services85.Converters.TemplateInfoConverter.ToServices85(this.InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
		}

		/// <summary>
		/// This method is used to retrieve a list of Plugin IDs and descriptions for all available plugins
		/// </summary>
		public StringDictionary GetPluginList()
		{
			// The plugin list is converted by CustomConverters, the same path used for the
			// document template properties.
			return ZenreTix.Services85.Converters.CustomConverters.ToServices85(this.InnerAgent.GetPluginList());
		}

		/// <summary>
		/// This method is used to retrieve a list of Plugin capabilities for the given plugin
		/// </summary>
		public StringDictionary GetPluginCapabilities(int pluginId)
		{
			// The capabilities dictionary for the given plugin goes through the same
			// StringDictionary conversion.
			return ZenreTix.Services85.Converters.CustomConverters.ToServices85(this.InnerAgent.GetPluginCapabilities(pluginId));
		}

		/// <summary>
		/// This method is used to retrieve a list of DOCTYPE IDs and descriptions from a given plugin id
		/// </summary>
		public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
		{
			// The int-keyed dictionary uses the IntStringDictionary overload of
			// CustomConverters.ToServices85.
			return ZenreTix.Services85.Converters.CustomConverters.ToServices85(this.InnerAgent.GetDocumentTypesForPlugin(pluginId));
		}

		/// <summary>
		/// Retrieves a RelationDefinitionEntity.
		/// </summary>
		public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
		{
			return ZenreTix.Services85.Converters.RelationDefinitionEntityConverter.ToServices85(this.InnerAgent.GetRelationDefinitionEntity(relationDefinitionEntityId));
		}

        /// <summary>
        /// Save quick replies to ZenreTixCRM Suite datasource
        /// </summary>
        public void SaveQuickReplies(QuickReply[] quickReplies)
        {
            // Quick replies are converted before saving, and nothing is returned because the inner
            // call is void.
            this.InnerAgent.SaveQuickReplies(ZenreTix.Services85.Converters.QuickReplyConverter.FromServices85(quickReplies));
        }

        /// <summary>
        /// Retrieves all Quick Replies visible to the current user.
        /// </summary>
        public QuickReply[] GetQuickReplies()
        {
            return ZenreTix.Services85.Converters.QuickReplyConverter.ToServices85(this.InnerAgent.GetQuickReplies());
        }

		/// <summary>
		/// Returns a ConsentPurpose
		/// </summary>
		public ConsentPurpose GetConsentPurpose(int consentPurposeId)
		{
			return ZenreTix.Services85.Converters.ConsentPurposeConverter.ToServices85(this.InnerAgent.GetConsentPurpose(consentPurposeId));
		}

		/// <summary>
		/// Saves a ConsentPurpose
		/// </summary>
		public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
		{
			return ZenreTix.Services85.Converters.ConsentPurposeConverter.ToServices85(this.InnerAgent.SaveConsentPurpose(ZenreTix.Services85.Converters.ConsentPurposeConverter.FromServices85(consentPurpose)));
		}

		/// <summary>
		/// Sets the eMarketing consent policy enforcement level. If false, eMarketing will not ask for limited consent when confirmed consent is not given.
		/// </summary>
		public void SetEmarketingStrictMode(bool enable)
		{
			// The flag is forwarded unchanged. There is no local state.
			this.InnerAgent.SetEmarketingStrictMode(enable);
		}

		/// <summary>
		/// Get the eMarketing consent policy enforcement level. 
		/// </summary>
		/// <returns>True if eMarketing requires confirmed consent. If false, limited consent is accepted.</returns>
		public bool GetEmarketingStrictMode()
		{
			return this.InnerAgent.GetEmarketingStrictMode();
		}

		/// <summary>
		/// Gets a list of ConsentPurpose objects for the given id's
		/// </summary>
		public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
		{
			return ZenreTix.Services85.Converters.ConsentPurposeConverter.ToServices85(this.InnerAgent.GetConsentPurposeList(consentPurposeIds));
		}

		/// <summary>
		/// Gets a list of ConsentPurpose objects for the current user. 
		/// </summary>
		public ConsentPurpose[] GetConsentPurposes()
		{
			return ZenreTix.Services85.Converters.ConsentPurposeConverter.ToServices85(this.InnerAgent.GetConsentPurposes());
		}

		/// <summary>
		/// Returns a ConsentSource
		/// </summary>
		public ConsentSource GetConsentSource(int consentSourceId)
		{
			return ZenreTix.Services85.Converters.ConsentSourceConverter.ToServices85(this.InnerAgent.GetConsentSource(consentSourceId));
		}

		/// <summary>
		/// Saves a ConsentSource
		/// </summary>
		public ConsentSource SaveConsentSource(ConsentSource consentSource)
		{
			return ZenreTix.Services85.Converters.ConsentSourceConverter.ToServices85(this.InnerAgent.SaveConsentSource(ZenreTix.Services85.Converters.ConsentSourceConverter.FromServices85(consentSource)));
		}

		/// <summary>
		/// Returns all ConsentSources available in the ZenreTix databased.
		/// </summary>
		public ConsentSource[] GetAllConsentSource()
		{
			return ZenreTix.Services85.Converters.ConsentSourceConverter.ToServices85(this.InnerAgent.GetAllConsentSource());
		}

		/// <summary>
		/// Gets a list of ConsentSource objects for the given id's
		/// </summary>
		public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
		{
			return ZenreTix.Services85.Converters.ConsentSourceConverter.ToServices85(this.InnerAgent.GetConsentSourceList(consentSourceIds));
		}

		/// <summary>
		/// Gets a list of ConsentSource objects for the current user. 
		/// </summary>
		public ConsentSource[] GetConsentSources()
		{
			return ZenreTix.Services85.Converters.ConsentSourceConverter.ToServices85(this.InnerAgent.GetConsentSources());
		}

		/// <summary>
		/// Returns a LegalBase
		/// </summary>
		public LegalBase GetLegalBase(int legalBaseId)
		{
			return ZenreTix.Services85.Converters.LegalBaseConverter.ToServices85(this.InnerAgent.GetLegalBase(legalBaseId));
		}

		/// <summary>
		/// Saves a LegalBase
		/// </summary>
		public LegalBase SaveLegalBase(LegalBase legalBase)
		{
			return ZenreTix.Services85.Converters.LegalBaseConverter.ToServices85(this.InnerAgent.SaveLegalBase(ZenreTix.Services85.Converters.LegalBaseConverter.FromServices85(legalBase)));
		}

		/// <summary>
		/// Returns all LegalBases available in the ZenreTix databased.
		/// </summary>
		public LegalBase[] GetAllLegalBase()
		{
			return ZenreTix.Services85.Converters.LegalBaseConverter.ToServices85(this.InnerAgent.GetAllLegalBase());
		}

		/// <summary>
		/// Gets a list of LegalBase objects for the given id's
		/// </summary>
		public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
		{
			return ZenreTix.Services85.Converters.LegalBaseConverter.ToServices85(this.InnerAgent.GetLegalBaseList(legalBaseIds));
		}

		/// <summary>
		/// Gets a list of LegalBase objects for the current user. 
		/// </summary>
		public LegalBase[] GetLegalBases()
		{
			return ZenreTix.Services85.Converters.LegalBaseConverter.ToServices85(this.InnerAgent.GetLegalBases());
		}

     }
}
