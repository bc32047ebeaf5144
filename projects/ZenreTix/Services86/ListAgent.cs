/*
 * Adapts one list-and-lookup service contract to another by pure delegation: each public method
 * converts any object arguments from this namespace's types with the matching Converters class's
 * FromServices86, calls the method of the same name on InnerAgent, and turns the result back with
 * that converter's ToServices86. Integers, booleans, strings, string arrays, doubles and streams
 * cross unchanged in both directions, since no conversion is applied to them. The class declares
 * no fields, so it keeps no state between calls and imposes no call order; any ordering rule,
 * validation or persistence belongs to InnerAgent. Exceptions from a converter or from InnerAgent
 * are not caught here and reach the caller directly.
 */
namespace ZenreTix.Services86
{
	/// <summary/>
	public class ListAgent : AgentBase<ZenreTix.CRM.Services.IListAgent>, IListAgent
	{
		/// <summary/>
		public CurrencyEntity CreateDefaultCurrencyEntity()
		{
			// The inner agent builds the default CurrencyEntity; this wrapper adds no values of
			// its own and only converts the result into this namespace's CurrencyEntity type.
			return ZenreTix.Services86.Converters.CurrencyEntityConverter.ToServices86(InnerAgent.CreateDefaultCurrencyEntity());
		} // CreateDefaultCurrencyEntity

		/// <summary/>
		public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
		{
			// C# evaluates arguments before the call, so the incoming entity is converted first,
			// then saved, then the saved result is converted back; the caller gets the converted
			// inner result rather than the object it passed in.
			return ZenreTix.Services86.Converters.CurrencyEntityConverter.ToServices86(InnerAgent.SaveCurrencyEntity(ZenreTix.Services86.Converters.CurrencyEntityConverter.FromServices86(currencyEntity)));
		} // SaveCurrencyEntity

		/// <summary/>
		public AmountClassEntity CreateDefaultAmountClassEntity()
		{
			// Same create-default pattern as for currencies: the inner agent supplies every field
			// value and AmountClassEntityConverter only changes the type.
			return ZenreTix.Services86.Converters.AmountClassEntityConverter.ToServices86(InnerAgent.CreateDefaultAmountClassEntity());
		} // CreateDefaultAmountClassEntity

		/// <summary/>
		public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
		{
			// Converts inbound, saves through the inner agent, converts outbound; if either
			// conversion or the save throws, nothing is caught here and the exception propagates
			// to the caller.
			return ZenreTix.Services86.Converters.AmountClassEntityConverter.ToServices86(InnerAgent.SaveAmountClassEntity(ZenreTix.Services86.Converters.AmountClassEntityConverter.FromServices86(amountClassEntity)));
		} // SaveAmountClassEntity

		/// <summary/>
		public HeadingEntity CreateDefaultHeadingEntity()
		{
			// Produces a default heading with no list definition attached; use
			// CreateDefaultHeadingFromListDefinition further down when the default should be tied
			// to a particular list definition id.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.CreateDefaultHeadingEntity());
		} // CreateDefaultHeadingEntity

		/// <summary/>
		public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
		{
			// The return value is the converted result of the inner save, so any values the inner
			// agent assigns while saving are visible only through what this method returns.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.SaveHeadingEntity(ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(headingEntity)));
		} // SaveHeadingEntity

		/// <summary/>
		public ListEntity CreateDefaultListEntity()
		{
			// Returns the inner agent's default ListEntity, converted by ListEntityConverter;
			// nothing is defaulted in this class.
			return ZenreTix.Services86.Converters.ListEntityConverter.ToServices86(InnerAgent.CreateDefaultListEntity());
		} // CreateDefaultListEntity

		/// <summary/>
		public ListEntity SaveListEntity(ListEntity listEntity)
		{
			// Saves by entity; SaveListEntityByName below is the variant that also passes a name
			// alongside the entity.
			return ZenreTix.Services86.Converters.ListEntityConverter.ToServices86(InnerAgent.SaveListEntity(ZenreTix.Services86.Converters.ListEntityConverter.FromServices86(listEntity)));
		} // SaveListEntity

		/// <summary/>
		public void DeleteListEntity(int listEntityId)
		{
			// The id is an int and goes across unconverted; with a void return, a failed delete
			// can only show up as an exception from the inner call.
			InnerAgent.DeleteListEntity(listEntityId);
		} // DeleteListEntity

		/// <summary/>
		public ListItemEntity CreateDefaultListItemEntity()
		{
			// Only the create-default and save operations for ListItemEntity are forwarded here;
			// list items are otherwise handled through the list-definition and list-name methods
			// further down.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.CreateDefaultListItemEntity());
		} // CreateDefaultListItemEntity

		/// <summary/>
		public ProjectTypeEntity CreateDefaultProjectTypeEntity()
		{
			// Default project type entity from the inner agent, converted to this namespace's
			// ProjectTypeEntity.
			return ZenreTix.Services86.Converters.ProjectTypeEntityConverter.ToServices86(InnerAgent.CreateDefaultProjectTypeEntity());
		} // CreateDefaultProjectTypeEntity

		/// <summary/>
		public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
		{
			// Convert, save, convert back; the same three-step nesting as every other Save method
			// in this class.
			return ZenreTix.Services86.Converters.ProjectTypeEntityConverter.ToServices86(InnerAgent.SaveProjectTypeEntity(ZenreTix.Services86.Converters.ProjectTypeEntityConverter.FromServices86(projectTypeEntity)));
		} // SaveProjectTypeEntity

		/// <summary/>
		public ResourceEntity CreateDefaultResourceEntity()
		{
			// Default resource entity from the inner agent, returned after conversion.
			return ZenreTix.Services86.Converters.ResourceEntityConverter.ToServices86(InnerAgent.CreateDefaultResourceEntity());
		} // CreateDefaultResourceEntity

		/// <summary/>
		public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
		{
			// Converts the resource entity in both directions around the inner save; no checks on
			// the entity are made before forwarding.
			return ZenreTix.Services86.Converters.ResourceEntityConverter.ToServices86(InnerAgent.SaveResourceEntity(ZenreTix.Services86.Converters.ResourceEntityConverter.FromServices86(resourceEntity)));
		} // SaveResourceEntity

		/// <summary/>
		public void DeleteResourceEntity(int resourceEntityId)
		{
			// Forwards the resource id unchanged; whether a missing id is an error is up to the
			// inner agent.
			InnerAgent.DeleteResourceEntity(resourceEntityId);
		} // DeleteResourceEntity

		/// <summary/>
		public SaleStageEntity CreateDefaultSaleStageEntity()
		{
			// Default sale stage entity, converted by SaleStageEntityConverter.
			return ZenreTix.Services86.Converters.SaleStageEntityConverter.ToServices86(InnerAgent.CreateDefaultSaleStageEntity());
		} // CreateDefaultSaleStageEntity

		/// <summary/>
		public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
		{
			// Convert, save, convert back; the caller should read the result for whatever the
			// inner save returned.
			return ZenreTix.Services86.Converters.SaleStageEntityConverter.ToServices86(InnerAgent.SaveSaleStageEntity(ZenreTix.Services86.Converters.SaleStageEntityConverter.FromServices86(saleStageEntity)));
		} // SaveSaleStageEntity

		/// <summary/>
		public SaleTypeEntity CreateDefaultSaleTypeEntity()
		{
			// Default sale type entity from the inner agent, converted.
			return ZenreTix.Services86.Converters.SaleTypeEntityConverter.ToServices86(InnerAgent.CreateDefaultSaleTypeEntity());
		} // CreateDefaultSaleTypeEntity

		/// <summary/>
		public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
		{
			// Same save round trip through SaleTypeEntityConverter in both directions.
			return ZenreTix.Services86.Converters.SaleTypeEntityConverter.ToServices86(InnerAgent.SaveSaleTypeEntity(ZenreTix.Services86.Converters.SaleTypeEntityConverter.FromServices86(saleTypeEntity)));
		} // SaveSaleTypeEntity

		/// <summary/>
		public WebPanelEntity CreateDefaultWebPanelEntity()
		{
			// Default web panel entity from the inner agent, converted.
			return ZenreTix.Services86.Converters.WebPanelEntityConverter.ToServices86(InnerAgent.CreateDefaultWebPanelEntity());
		} // CreateDefaultWebPanelEntity

		/// <summary/>
		public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
		{
			// Save round trip through WebPanelEntityConverter; deleting panels is done by
			// DeleteWebPanel and DeleteAppWebPanels below.
			return ZenreTix.Services86.Converters.WebPanelEntityConverter.ToServices86(InnerAgent.SaveWebPanelEntity(ZenreTix.Services86.Converters.WebPanelEntityConverter.FromServices86(webPanelEntity)));
		} // SaveWebPanelEntity

		/// <summary/>
		public ExtAppEntity CreateDefaultExtAppEntity()
		{
			// Default ExtAppEntity from the inner agent, converted.
			return ZenreTix.Services86.Converters.ExtAppEntityConverter.ToServices86(InnerAgent.CreateDefaultExtAppEntity());
		} // CreateDefaultExtAppEntity

		/// <summary/>
		public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
		{
			// Convert, save, convert back for ExtAppEntity.
			return ZenreTix.Services86.Converters.ExtAppEntityConverter.ToServices86(InnerAgent.SaveExtAppEntity(ZenreTix.Services86.Converters.ExtAppEntityConverter.FromServices86(extAppEntity)));
		} // SaveExtAppEntity

		/// <summary/>
		public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
		{
			// Default document template entity; template content is handled separately by the
			// stream methods further down.
			return ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.ToServices86(InnerAgent.CreateDefaultDocumentTemplateEntity());
		} // CreateDefaultDocumentTemplateEntity

		/// <summary/>
		public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
		{
			// Saves only the converted entity; stream content is not part of this call and goes
			// through SetDocumentTemplateStream or SaveDocumentTemplateStream.
			return ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.ToServices86(InnerAgent.SaveDocumentTemplateEntity(ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.FromServices86(documentTemplateEntity)));
		} // SaveDocumentTemplateEntity

		/// <summary/>
		public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
		{
			// Default relation definition entity, converted by RelationDefinitionEntityConverter.
			return ZenreTix.Services86.Converters.RelationDefinitionEntityConverter.ToServices86(InnerAgent.CreateDefaultRelationDefinitionEntity());
		} // CreateDefaultRelationDefinitionEntity

		/// <summary/>
		public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
		{
			// Save round trip for relation definitions through the one converter in both
			// directions.
			return ZenreTix.Services86.Converters.RelationDefinitionEntityConverter.ToServices86(InnerAgent.SaveRelationDefinitionEntity(ZenreTix.Services86.Converters.RelationDefinitionEntityConverter.FromServices86(relationDefinitionEntity)));
		} // SaveRelationDefinitionEntity

		/// <summary/>
		public TicketCategoryEntity CreateDefaultTicketCategoryEntity()
		{
			// Default ticket category entity from the inner agent, converted.
			return ZenreTix.Services86.Converters.TicketCategoryEntityConverter.ToServices86(InnerAgent.CreateDefaultTicketCategoryEntity());
		} // CreateDefaultTicketCategoryEntity

		/// <summary/>
		public TicketCategoryEntity SaveTicketCategoryEntity(TicketCategoryEntity ticketCategoryEntity)
		{
			// Convert, save, convert back for ticket categories.
			return ZenreTix.Services86.Converters.TicketCategoryEntityConverter.ToServices86(InnerAgent.SaveTicketCategoryEntity(ZenreTix.Services86.Converters.TicketCategoryEntityConverter.FromServices86(ticketCategoryEntity)));
		} // SaveTicketCategoryEntity

		/// <summary/>
		public void DeleteTicketCategoryEntity(int ticketCategoryEntityId)
		{
			// Forwards the category id unchanged; MoveAllTickets below is the separate call for
			// moving tickets from one category to another.
			InnerAgent.DeleteTicketCategoryEntity(ticketCategoryEntityId);
		} // DeleteTicketCategoryEntity

		/// <summary/>
		public TicketPriorityEntity CreateDefaultTicketPriorityEntity()
		{
			// Default ticket priority entity from the inner agent, converted.
			return ZenreTix.Services86.Converters.TicketPriorityEntityConverter.ToServices86(InnerAgent.CreateDefaultTicketPriorityEntity());
		} // CreateDefaultTicketPriorityEntity

		/// <summary/>
		public TicketPriorityEntity SaveTicketPriorityEntity(TicketPriorityEntity ticketPriorityEntity)
		{
			// Save round trip through TicketPriorityEntityConverter.
			return ZenreTix.Services86.Converters.TicketPriorityEntityConverter.ToServices86(InnerAgent.SaveTicketPriorityEntity(ZenreTix.Services86.Converters.TicketPriorityEntityConverter.FromServices86(ticketPriorityEntity)));
		} // SaveTicketPriorityEntity

		/// <summary/>
		public void DeleteTicketPriorityEntity(int ticketPriorityEntityId)
		{
			// Plain id pass-through delete with no conversion.
			InnerAgent.DeleteTicketPriorityEntity(ticketPriorityEntityId);
		} // DeleteTicketPriorityEntity

		/// <summary/>
		public TicketStatusEntity CreateDefaultTicketStatusEntity()
		{
			// Default ticket status entity from the inner agent, converted.
			return ZenreTix.Services86.Converters.TicketStatusEntityConverter.ToServices86(InnerAgent.CreateDefaultTicketStatusEntity());
		} // CreateDefaultTicketStatusEntity

		/// <summary/>
		public TicketStatusEntity SaveTicketStatusEntity(TicketStatusEntity ticketStatusEntity)
		{
			// Save round trip through TicketStatusEntityConverter.
			return ZenreTix.Services86.Converters.TicketStatusEntityConverter.ToServices86(InnerAgent.SaveTicketStatusEntity(ZenreTix.Services86.Converters.TicketStatusEntityConverter.FromServices86(ticketStatusEntity)));
		} // SaveTicketStatusEntity

		/// <summary/>
		public void DeleteTicketStatusEntity(int ticketStatusEntityId)
		{
			// Plain id pass-through delete; GlobalChangeTicketStatus below is the separate call
			// for moving from one status to another.
			InnerAgent.DeleteTicketStatusEntity(ticketStatusEntityId);
		} // DeleteTicketStatusEntity

		/// <summary/>
		public Business GetBusiness(int businessId)
		{
			// Single lookup by id: the id passes through and BusinessConverter's single-object
			// overload converts the result.
			return ZenreTix.Services86.Converters.BusinessConverter.ToServices86(InnerAgent.GetBusiness(businessId));
		} // GetBusiness

		/// <summary/>
		public Business[] GetBusinessList(int[] businessIds)
		{
			// The id array is handed over as the same array reference, so for businessIds {3, 7}
			// the inner agent receives exactly {3, 7}; order, duplicates and unknown ids are
			// resolved there, and the array overload converts the result.
			return ZenreTix.Services86.Converters.BusinessConverter.ToServices86(InnerAgent.GetBusinessList(businessIds));
		} // GetBusinessList

		/// <summary/>
		public Business[] GetBusinesses()
		{
			// Unfiltered listing: no arguments, the whole inner array is converted in one call.
			return ZenreTix.Services86.Converters.BusinessConverter.ToServices86(InnerAgent.GetBusinesses());
		} // GetBusinesses

		/// <summary/>
		public Category GetCategory(int categoryId)
		{
			// Single category by id, converted by CategoryConverter.
			return ZenreTix.Services86.Converters.CategoryConverter.ToServices86(InnerAgent.GetCategory(categoryId));
		} // GetCategory

		/// <summary/>
		public Category[] GetCategoryList(int[] categoryIds)
		{
			// Array of ids forwarded as-is and the resulting array converted as a whole.
			return ZenreTix.Services86.Converters.CategoryConverter.ToServices86(InnerAgent.GetCategoryList(categoryIds));
		} // GetCategoryList

		/// <summary/>
		public Category[] GetCategories()
		{
			// Full category listing, converted by the array overload.
			return ZenreTix.Services86.Converters.CategoryConverter.ToServices86(InnerAgent.GetCategories());
		} // GetCategories

		/// <summary/>
		public Competitor GetCompetitor(int competitorId)
		{
			// Single competitor by id, converted.
			return ZenreTix.Services86.Converters.CompetitorConverter.ToServices86(InnerAgent.GetCompetitor(competitorId));
		} // GetCompetitor

		/// <summary/>
		public Competitor[] GetCompetitorList(int[] competitorIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.CompetitorConverter.ToServices86(InnerAgent.GetCompetitorList(competitorIds));
		} // GetCompetitorList

		/// <summary/>
		public Competitor[] GetCompetitors()
		{
			// Full competitor listing, converted.
			return ZenreTix.Services86.Converters.CompetitorConverter.ToServices86(InnerAgent.GetCompetitors());
		} // GetCompetitors

		/// <summary/>
		public Country GetCountry(int countryId)
		{
			// Single country by id; unlike most lookup types here, Country also has save and
			// create-default operations in this class.
			return ZenreTix.Services86.Converters.CountryConverter.ToServices86(InnerAgent.GetCountry(countryId));
		} // GetCountry

		/// <summary/>
		public Country SaveCountry(Country country)
		{
			// Country is saved with its lookup type directly, not with a separate entity type:
			// CountryConverter handles both the inbound and the outbound side.
			return ZenreTix.Services86.Converters.CountryConverter.ToServices86(InnerAgent.SaveCountry(ZenreTix.Services86.Converters.CountryConverter.FromServices86(country)));
		} // SaveCountry

		/// <summary/>
		public Country CreateDefaultCountry()
		{
			// Default country from the inner agent, converted.
			return ZenreTix.Services86.Converters.CountryConverter.ToServices86(InnerAgent.CreateDefaultCountry());
		} // CreateDefaultCountry

		/// <summary/>
		public Country[] GetCountryList(int[] countryIds)
		{
			// Ids forwarded unchanged and the array result converted.
			return ZenreTix.Services86.Converters.CountryConverter.ToServices86(InnerAgent.GetCountryList(countryIds));
		} // GetCountryList

		/// <summary/>
		public Country[] GetCountries()
		{
			// Listing with no flag; GetAllCountries below is the variant that passes an
			// includeDeleted flag.
			return ZenreTix.Services86.Converters.CountryConverter.ToServices86(InnerAgent.GetCountries());
		} // GetCountries

		/// <summary/>
		public Country[] GetAllCountries(bool includeDeleted)
		{
			// The includeDeleted flag goes across unchanged, so true and false select whatever
			// sets the inner agent defines for them.
			return ZenreTix.Services86.Converters.CountryConverter.ToServices86(InnerAgent.GetAllCountries(includeDeleted));
		} // GetAllCountries

		/// <summary/>
		public Credited GetCredited(int creditedId)
		{
			// Single credited item by id, converted by CreditedConverter.
			return ZenreTix.Services86.Converters.CreditedConverter.ToServices86(InnerAgent.GetCredited(creditedId));
		} // GetCredited

		/// <summary/>
		public Credited[] GetCreditedList(int[] creditedIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.CreditedConverter.ToServices86(InnerAgent.GetCreditedList(creditedIds));
		} // GetCreditedList

		/// <summary/>
		public Credited[] GetCrediteds()
		{
			// Full credited listing, converted.
			return ZenreTix.Services86.Converters.CreditedConverter.ToServices86(InnerAgent.GetCrediteds());
		} // GetCrediteds

		/// <summary/>
		public Currency GetCurrency(int currencyId)
		{
			// Single currency by id, returned as the Currency type rather than CurrencyEntity.
			return ZenreTix.Services86.Converters.CurrencyConverter.ToServices86(InnerAgent.GetCurrency(currencyId));
		} // GetCurrency

		/// <summary/>
		public Currency GetOurCurrency()
		{
			// No arguments: which currency comes back is decided entirely by the inner agent.
			return ZenreTix.Services86.Converters.CurrencyConverter.ToServices86(InnerAgent.GetOurCurrency());
		} // GetOurCurrency

		/// <summary/>
		public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
		{
			// Pure pass-through of primitives: the double amount and both currency strings reach
			// the inner agent unchanged and its double result is returned without conversion, so a
			// call with amount 100 returns exactly the double the inner agent computes for it.
			return InnerAgent.ChangeCurrency(amount, fromCurrency, toCurrency);
		} // ChangeCurrency

		/// <summary/>
		public Currency GetOwnerCompanysCurrency()
		{
			// Like GetOurCurrency, takes no arguments and converts a single Currency result.
			return ZenreTix.Services86.Converters.CurrencyConverter.ToServices86(InnerAgent.GetOwnerCompanysCurrency());
		} // GetOwnerCompanysCurrency

		/// <summary/>
		public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
		{
			// Returns the CurrencyEntity form, converted by CurrencyEntityConverter instead of
			// CurrencyConverter.
			return ZenreTix.Services86.Converters.CurrencyEntityConverter.ToServices86(InnerAgent.GetCurrencyEntity(currencyEntityId));
		} // GetCurrencyEntity

		/// <summary/>
		public CurrencyEntity GetBaseCurrency()
		{
			// The base currency comes back as a CurrencyEntity, not as the Currency type used by
			// GetOurCurrency and GetOwnerCompanysCurrency.
			return ZenreTix.Services86.Converters.CurrencyEntityConverter.ToServices86(InnerAgent.GetBaseCurrency());
		} // GetBaseCurrency

		/// <summary/>
		public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
		{
			// Single amount class entity by id, converted.
			return ZenreTix.Services86.Converters.AmountClassEntityConverter.ToServices86(InnerAgent.GetAmountClassEntity(amountClassEntityId));
		} // GetAmountClassEntity

		/// <summary/>
		public Currency[] GetCurrencyList(int[] currencyIds)
		{
			// Ids passed through and the Currency array converted.
			return ZenreTix.Services86.Converters.CurrencyConverter.ToServices86(InnerAgent.GetCurrencyList(currencyIds));
		} // GetCurrencyList

		/// <summary/>
		public Currency[] GetCurrencies()
		{
			// Currency listing with no flag, returned as Currency items.
			return ZenreTix.Services86.Converters.CurrencyConverter.ToServices86(InnerAgent.GetCurrencies());
		} // GetCurrencies

		/// <summary/>
		public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
		{
			// The includeDeleted variant returns CurrencyEntity items, a different type from
			// GetCurrencies, so callers switching between the two must change types as well.
			return ZenreTix.Services86.Converters.CurrencyEntityConverter.ToServices86(InnerAgent.GetAllCurrencies(includeDeleted));
		} // GetAllCurrencies

		/// <summary/>
		public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
		{
			// Single customer language by id, converted.
			return ZenreTix.Services86.Converters.CustomerLanguageConverter.ToServices86(InnerAgent.GetCustomerLanguage(customerLanguageId));
		} // GetCustomerLanguage

		/// <summary/>
		public CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.CustomerLanguageConverter.ToServices86(InnerAgent.GetCustomerLanguageList(customerLanguageIds));
		} // GetCustomerLanguageList

		/// <summary/>
		public CustomerLanguage[] GetCustomerLanguages()
		{
			// Full customer language listing, converted.
			return ZenreTix.Services86.Converters.CustomerLanguageConverter.ToServices86(InnerAgent.GetCustomerLanguages());
		} // GetCustomerLanguages

		/// <summary/>
		public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
		{
			// Single delivery term by id; this type has no list-by-ids method in this class.
			return ZenreTix.Services86.Converters.DeliveryTermConverter.ToServices86(InnerAgent.GetDeliveryTerm(deliveryTermId));
		} // GetDeliveryTerm

		/// <summary/>
		public DeliveryTerm[] GetDeliveryTerms()
		{
			// Full delivery term listing, converted.
			return ZenreTix.Services86.Converters.DeliveryTermConverter.ToServices86(InnerAgent.GetDeliveryTerms());
		} // GetDeliveryTerms

		/// <summary/>
		public DeliveryType GetDeliveryType(int deliveryTypeId)
		{
			// Single delivery type by id, converted.
			return ZenreTix.Services86.Converters.DeliveryTypeConverter.ToServices86(InnerAgent.GetDeliveryType(deliveryTypeId));
		} // GetDeliveryType

		/// <summary/>
		public DeliveryType[] GetDeliveryTypes()
		{
			// Full delivery type listing, converted.
			return ZenreTix.Services86.Converters.DeliveryTypeConverter.ToServices86(InnerAgent.GetDeliveryTypes());
		} // GetDeliveryTypes

		/// <summary/>
		public PaymentTerm GetPaymentTerm(int paymentTermId)
		{
			// Single payment term by id, converted.
			return ZenreTix.Services86.Converters.PaymentTermConverter.ToServices86(InnerAgent.GetPaymentTerm(paymentTermId));
		} // GetPaymentTerm

		/// <summary/>
		public PaymentTerm[] GetPaymentTerms()
		{
			// Full payment term listing, converted.
			return ZenreTix.Services86.Converters.PaymentTermConverter.ToServices86(InnerAgent.GetPaymentTerms());
		} // GetPaymentTerms

		/// <summary/>
		public PaymentType GetPaymentType(int paymentTypeId)
		{
			// Single payment type by id, converted.
			return ZenreTix.Services86.Converters.PaymentTypeConverter.ToServices86(InnerAgent.GetPaymentType(paymentTypeId));
		} // GetPaymentType

		/// <summary/>
		public PaymentType[] GetPaymentTypes()
		{
			// Full payment type listing, converted.
			return ZenreTix.Services86.Converters.PaymentTypeConverter.ToServices86(InnerAgent.GetPaymentTypes());
		} // GetPaymentTypes

		/// <summary/>
		public Department GetDepartment(int departmentId)
		{
			// Single department by id, converted.
			return ZenreTix.Services86.Converters.DepartmentConverter.ToServices86(InnerAgent.GetDepartment(departmentId));
		} // GetDepartment

		/// <summary/>
		public Department[] GetDepartmentList(int[] departmentIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.DepartmentConverter.ToServices86(InnerAgent.GetDepartmentList(departmentIds));
		} // GetDepartmentList

		/// <summary/>
		public Department[] GetDepartments()
		{
			// Full department listing, converted.
			return ZenreTix.Services86.Converters.DepartmentConverter.ToServices86(InnerAgent.GetDepartments());
		} // GetDepartments

		/// <summary/>
		public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
		{
			// Returns the DocumentTemplate type; GetDocumentTemplateEntity further down returns
			// the entity form for the same kind of record.
			return ZenreTix.Services86.Converters.DocumentTemplateConverter.ToServices86(InnerAgent.GetDocumentTemplate(documentTemplateId));
		} // GetDocumentTemplate

		/// <summary/>
		public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
		{
			// Ids passed through, DocumentTemplate array converted.
			return ZenreTix.Services86.Converters.DocumentTemplateConverter.ToServices86(InnerAgent.GetDocumentTemplateList(documentTemplateIds));
		} // GetDocumentTemplateList

		/// <summary/>
		public DocumentTemplate[] GetDocumentTemplates()
		{
			// Listing with no flag, DocumentTemplate items.
			return ZenreTix.Services86.Converters.DocumentTemplateConverter.ToServices86(InnerAgent.GetDocumentTemplates());
		} // GetDocumentTemplates

		/// <summary/>
		public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
		{
			// The includeDeleted variant returns DocumentTemplateEntity items rather than
			// DocumentTemplate, converted with the entity converter.
			return ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.ToServices86(InnerAgent.GetAllDocumentTemplates(includeDeleted));
		} // GetAllDocumentTemplates

		/// <summary/>
		public HeadingEntity GetHeadingEntity(int headingEntityId)
		{
			// Single heading entity by id, converted.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.GetHeadingEntity(headingEntityId));
		} // GetHeadingEntity

		/// <summary/>
		public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
		{
			// Unlike CreateDefaultHeadingEntity, this passes a list definition id so the inner
			// agent can base the default on that definition; the id is forwarded unchanged.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.CreateDefaultHeadingFromListDefinition(udListDefinitionId));
		} // CreateDefaultHeadingFromListDefinition

		/// <summary/>
		public LanguageInfo GetLanguageInfo(int languageInfoId)
		{
			// Single language info by id, converted.
			return ZenreTix.Services86.Converters.LanguageInfoConverter.ToServices86(InnerAgent.GetLanguageInfo(languageInfoId));
		} // GetLanguageInfo

		/// <summary/>
		public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.LanguageInfoConverter.ToServices86(InnerAgent.GetLanguageInfoList(languageInfoIds));
		} // GetLanguageInfoList

		/// <summary/>
		public LanguageInfo[] GetInstalledLanguages()
		{
			// No arguments; which languages count as installed is decided by the inner agent.
			return ZenreTix.Services86.Converters.LanguageInfoConverter.ToServices86(InnerAgent.GetInstalledLanguages());
		} // GetInstalledLanguages

		/// <summary/>
		public Link GetLink(int linkId)
		{
			// Single link by id, converted.
			return ZenreTix.Services86.Converters.LinkConverter.ToServices86(InnerAgent.GetLink(linkId));
		} // GetLink

		/// <summary/>
		public Link[] GetLinkList(int[] linkIds)
		{
			// Ids passed through, link array converted; no full-listing method for links exists in
			// this class.
			return ZenreTix.Services86.Converters.LinkConverter.ToServices86(InnerAgent.GetLinkList(linkIds));
		} // GetLinkList

		/// <summary/>
		public ListEntity GetListEntity(int listEntityId)
		{
			// Single list entity by id, converted.
			return ZenreTix.Services86.Converters.ListEntityConverter.ToServices86(InnerAgent.GetListEntity(listEntityId));
		} // GetListEntity

		/// <summary/>
		public ListEntity[] GetListDefinitions(bool includeDeleted)
		{
			// Returns list definitions as ListEntity items, so a definition and a ListEntity are
			// the same type at this layer; the flag passes through unchanged.
			return ZenreTix.Services86.Converters.ListEntityConverter.ToServices86(InnerAgent.GetListDefinitions(includeDeleted));
		} // GetListDefinitions

		/// <summary/>
		public ListEntity GetListEntityByName(string name)
		{
			// The name string goes across as given; any matching rules, such as case handling,
			// belong to the inner agent.
			return ZenreTix.Services86.Converters.ListEntityConverter.ToServices86(InnerAgent.GetListEntityByName(name));
		} // GetListEntityByName

		/// <summary/>
		public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
		{
			// Name and converted entity are passed together; the string is not compared with
			// anything inside the entity here.
			return ZenreTix.Services86.Converters.ListEntityConverter.ToServices86(InnerAgent.SaveListEntityByName(name, ZenreTix.Services86.Converters.ListEntityConverter.FromServices86(listEntity)));
		} // SaveListEntityByName

		/// <summary/>
		public void DeleteListEntityByName(string name)
		{
			// Delete by name, with the string forwarded unchanged.
			InnerAgent.DeleteListEntityByName(name);
		} // DeleteListEntityByName

		/// <summary/>
		public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
		{
			// Saves a single converted list item with no list definition id or name, unlike
			// SaveFromListDefinition and SaveFromListName below.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.SaveListItemEntity(ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(listItemEntity)));
		} // SaveListItemEntity

		/// <summary/>
		public void SortListItems(int udListDefinitionId, string cultureName)
		{
			// Both arguments pass through unchanged; the culture name string is what the inner
			// agent receives for ordering the items.
			InnerAgent.SortListItems(udListDefinitionId, cultureName);
		} // SortListItems

		/// <summary/>
		public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
		{
			// The direction integer is passed unchanged, so what a positive, negative or zero
			// value means is defined by the inner agent.
			InnerAgent.MoveListItem(udListDefinitionId, listItemId, direction);
		} // MoveListItem

		/// <summary/>
		public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
		{
			// Takes a list definition id and an item id, and converts the returned
			// SelectableMDOListItem array, one entry per user group as the inner agent provides
			// it.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.GetVisibleForUserGroups(udListDefinitionId, listItemId));
		} // GetVisibleForUserGroups

		/// <summary/>
		public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
		{
			// Name-based twin of GetVisibleForUserGroups: it does not resolve the name to an id
			// here but forwards it for the inner agent to resolve.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.GetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId));
		} // GetVisibleForUserGroupsFromListName

		/// <summary/>
		public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
		{
			// The group array is converted inbound before the call and the inner result converted
			// outbound, so the returned array reflects the inner agent's state rather than the
			// caller's input.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.SetVisibleForUserGroups(udListDefinitionId, listItemId, ZenreTix.Services86.Converters.SelectableMDOListItemConverter.FromServices86(userGroups)));
		} // SetVisibleForUserGroups

		/// <summary/>
		public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
		{
			// Name-based version of SetVisibleForUserGroups with the same convert-in, convert-out
			// order.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.SetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId, ZenreTix.Services86.Converters.SelectableMDOListItemConverter.FromServices86(userGroups)));
		} // SetVisibleForUserGroupsFromListName

		/// <summary/>
		public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
		{
			// Unlike SetVisibleForUserGroups, this takes plain group ids plus an enable flag and
			// returns nothing; the id array and the flag are forwarded unchanged.
			InnerAgent.SetVisibleForUserGroup(udListDefinitionId, listItemId, userGroupId, enable);
		} // SetVisibleForUserGroup

		/// <summary/>
		public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
		{
			// The reverse direction of GetVisibleForUserGroups: items visible to one group,
			// converted from the inner array.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.GetListItemsForUserGroup(udListDefinitionId, groupId));
		} // GetListItemsForUserGroup

		/// <summary/>
		public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
		{
			// Name-based twin, forwarding the list name and group id unchanged.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.GetListItemsForUserGroupFromListName(udListDefinitionName, groupId));
		} // GetListItemsForUserGroupFromListName

		/// <summary/>
		public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
		{
			// Group-side setter: every id in listItemIds is passed with one shared enable flag, so
			// a single call either switches all of them on or all of them off.
			InnerAgent.SetListItemsForUserGroup(udListDefinitionId, usergroupId, listItemIds, enable);
		} // SetListItemsForUserGroup

		/// <summary/>
		public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
		{
			// Name-based twin of SetListItemsForUserGroup, forwarding all four arguments
			// unchanged.
			InnerAgent.SetListItemsForUserGroupFromListName(udListDefinitionName, usergroupId, listItemsID, enable);
		} // SetListItemsForUserGroupFromListName

		/// <summary/>
		public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
		{
			// The showDeleted flag passes through unchanged and the resulting headings come back
			// as SelectableMDOListItem items, not HeadingEntity.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.GetHeadings(udListDefinitionId, listItemId, showDeleted));
		} // GetHeadings

		/// <summary/>
		public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
		{
			// Name-based twin of GetHeadings with the same arguments and result type.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.GetHeadingsForListItemFromListName(udListDefinitionName, listItemId, showDeleted));
		} // GetHeadingsForListItemFromListName

		/// <summary/>
		public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
		{
			// The headings array is converted inbound before the save and the result converted
			// outbound; the returned array comes from the inner agent, not the caller's input.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.SaveHeadingsForListItemFromListDefinition(udListDefinitionId, listItemId, ZenreTix.Services86.Converters.SelectableMDOListItemConverter.FromServices86(headings)));
		} // SaveHeadingsForListItemFromListDefinition

		/// <summary/>
		public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
		{
			// Name-based twin of SaveHeadingsForListItemFromListDefinition.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.SaveHeadingsForListItemFromListName(udListDefinitionName, listItemId, ZenreTix.Services86.Converters.SelectableMDOListItemConverter.FromServices86(headings)));
		} // SaveHeadingsForListItemFromListName

		/// <summary/>
		public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
		{
			// Items attached to one heading, converted to SelectableMDOListItem.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.GetListItemsForHeading(udListDefinitionId, headingId));
		} // GetListItemsForHeading

		/// <summary/>
		public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
		{
			// Name-based twin, forwarding the list name and heading id unchanged.
			return ZenreTix.Services86.Converters.SelectableMDOListItemConverter.ToServices86(InnerAgent.GetListItemsForHeadingFromListName(udListDefinitionName, headingId));
		} // GetListItemsForHeadingFromListName

		/// <summary/>
		public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
		{
			// Heading-side setter: one enable flag applies to every id in listItemIds.
			InnerAgent.SetListItemsForHeading(udListDefinitionId, headingId, listItemIds, enable);
		} // SetListItemsForHeading

		/// <summary/>
		public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
		{
			// Name-based twin of SetListItemsForHeading.
			InnerAgent.SetListItemsForHeadingFromListName(udListDefinitionName, headingId, listItemIds, enable);
		} // SetListItemsForHeadingFromListName

		/// <summary/>
		public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
		{
			// Item-side setter: one enable flag applies to every heading id given for the single
			// list item.
			InnerAgent.SetHeadingsForListItem(udListDefinitionId, listItemId, headingIds, enable);
		} // SetHeadingsForListItem

		/// <summary/>
		public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
		{
			// Array order is kept because the same array is passed on; for headingIds {5, 2, 9}
			// the inner agent receives 5, 2, 9 in that order.
			InnerAgent.SetRankOnHeadings(udListDefinitionId, headingIds);
		} // SetRankOnHeadings

		/// <summary/>
		public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
		{
			// Ids in itemsIds reach the inner agent in the order given, scoped to one sale type
			// and stage link id.
			InnerAgent.SetRankOnSaleActivity(saleTypeStageLinkId, itemsIds);
		} // SetRankOnSaleActivity

		/// <summary/>
		public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
		{
			// Same ordering pass-through as SetRankOnSaleActivity, but for sale documents.
			InnerAgent.SetRankOnSaleDocument(saleTypeStageLinkId, itemsIds);
		} // SetRankOnSaleDocument

		/// <summary/>
		public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
		{
			// Ordering pass-through scoped to a project type and status link id.
			InnerAgent.SetRankOnProjectActivity(projectTypeStatusLinkId, itemsIds);
		} // SetRankOnProjectActivity

		/// <summary/>
		public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
		{
			// Same as SetRankOnProjectActivity, but for project documents.
			InnerAgent.SetRankOnProjectDocument(projectTypeStatusLinkId, itemsIds);
		} // SetRankOnProjectDocument

		/// <summary/>
		public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
		{
			// Both arguments forwarded unchanged; the returned items are converted with the array
			// overload of ListItemEntityConverter.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.GetAllFromListDefinition(udListDefinitionId, includeDeleted));
		} // GetAllFromListDefinition

		/// <summary/>
		public ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
		{
			// Name-based twin of GetAllFromListDefinition.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.GetAllFromListName(udListDefinitionName, includeDeleted));
		} // GetAllFromListName

		/// <summary/>
		public ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
		{
			// Converts the whole items array inbound, saves it under the list definition id, and
			// converts the returned array outbound.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.SaveAllFromListDefinition(udListDefinitionId, ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(items)));
		} // SaveAllFromListDefinition

		/// <summary/>
		public ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
		{
			// Name-based twin of SaveAllFromListDefinition.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.SaveAllFromListName(udListDefinitionName, ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(items)));
		} // SaveAllFromListName

		/// <summary/>
		public ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
		{
			// Adds one converted item under a list definition id and returns the converted result
			// of the add.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.AddFromListDefinition(udListDefinitionId, ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(item)));
		} // AddFromListDefinition

		/// <summary/>
		public ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
		{
			// Name-based twin of AddFromListDefinition.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.AddFromListName(udListDefinitionName, ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(item)));
		} // AddFromListName

		/// <summary/>
		public void DeleteAllFromListDefinition(int udListDefinitionId)
		{
			// Removes every item of the definition in the inner agent; this wrapper makes no
			// confirmation check before forwarding.
			InnerAgent.DeleteAllFromListDefinition(udListDefinitionId);
		} // DeleteAllFromListDefinition

		/// <summary/>
		public void DeleteAllFromListName(string udListDefinitionName)
		{
			// Name-based twin of DeleteAllFromListDefinition.
			InnerAgent.DeleteAllFromListName(udListDefinitionName);
		} // DeleteAllFromListName

		/// <summary/>
		public ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
		{
			// The item id comes first and the list definition id second; swapping two ints
			// compiles without error, so argument order matters to callers.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.GetFromListDefinition(id, udListDefinitionId));
		} // GetFromListDefinition

		/// <summary/>
		public ListItemEntity GetFromListName(int id, string udListDefinitionName)
		{
			// Item id first, then the list name.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.GetFromListName(id, udListDefinitionName));
		} // GetFromListName

		/// <summary/>
		public ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
		{
			// Argument order is item id, list definition id, then the converted item.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.SaveFromListDefinition(id, udListDefinitionId, ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(item)));
		} // SaveFromListDefinition

		/// <summary/>
		public ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
		{
			// Name-based twin of SaveFromListDefinition with the same argument order.
			return ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(InnerAgent.SaveFromListName(id, udListDefinitionName, ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(item)));
		} // SaveFromListName

		/// <summary/>
		public void DeleteFromListDefinition(int id, int udListDefinitionId)
		{
			// Item id first, then the definition id, both forwarded unchanged.
			InnerAgent.DeleteFromListDefinition(id, udListDefinitionId);
		} // DeleteFromListDefinition

		/// <summary/>
		public void DeleteFromListName(int id, string udListDefinitionName)
		{
			// Item id first, then the list name.
			InnerAgent.DeleteFromListName(id, udListDefinitionName);
		} // DeleteFromListName

		/// <summary/>
		public HeadingEntity[] GetHeadingsFromName(string name)
		{
			// Here the name identifies a list, not a heading; all of its headings come back
			// converted.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.GetHeadingsFromName(name));
		} // GetHeadingsFromName

		/// <summary/>
		public HeadingEntity[] GetHeadingsFromListDefinition(int id)
		{
			// The id is a list definition id; the resulting headings are converted as an array.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.GetHeadingsFromListDefinition(id));
		} // GetHeadingsFromListDefinition

		/// <summary/>
		public HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
		{
			// Converts the whole entities array inbound and the saved array outbound.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.SaveHeadingsFromName(name, ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(entities)));
		} // SaveHeadingsFromName

		/// <summary/>
		public HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
		{
			// Id-based twin of SaveHeadingsFromName.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.SaveHeadingsFromListDefinition(id, ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(entities)));
		} // SaveHeadingsFromListDefinition

		/// <summary/>
		public HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
		{
			// Saves a single heading entity under a list name, converting in both directions.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.SaveHeadingFromName(name, ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(entity)));
		} // SaveHeadingFromName

		/// <summary/>
		public HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
		{
			// Id-based twin of SaveHeadingFromName.
			return ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(InnerAgent.SaveHeadingFromListDefinition(id, ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(entity)));
		} // SaveHeadingFromListDefinition

		/// <summary/>
		public void DeleteAllHeadingsFromName(string name)
		{
			// Forwards the list name to the inner agent; nothing is checked here first.
			InnerAgent.DeleteAllHeadingsFromName(name);
		} // DeleteAllHeadingsFromName

		/// <summary/>
		public void DeleteAllHeadingsFromListDefinition(int id)
		{
			// Id-based twin of DeleteAllHeadingsFromName.
			InnerAgent.DeleteAllHeadingsFromListDefinition(id);
		} // DeleteAllHeadingsFromListDefinition

		/// <summary/>
		public LocalizedText GetLocalizedText(int localizedTextId)
		{
			// Single localized text by id, converted.
			return ZenreTix.Services86.Converters.LocalizedTextConverter.ToServices86(InnerAgent.GetLocalizedText(localizedTextId));
		} // GetLocalizedText

		/// <summary/>
		public LocalizedText GetLocalizedTextByType(LocalizedTextType textType, int resourceId, int languageId)
		{
			// The enum is converted through LocalizedTextTypeConverter, while the resource and
			// language ids pass through as plain ints.
			return ZenreTix.Services86.Converters.LocalizedTextConverter.ToServices86(InnerAgent.GetLocalizedTextByType(ZenreTix.Services86.Converters.LocalizedTextTypeConverter.FromServices86(textType), resourceId, languageId));
		} // GetLocalizedTextByType

		/// <summary/>
		public LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.LocalizedTextConverter.ToServices86(InnerAgent.GetLocalizedTextList(localizedTextIds));
		} // GetLocalizedTextList

		/// <summary/>
		public LocalizedText[] GetLocalizedTexts()
		{
			// Full localized text listing, converted.
			return ZenreTix.Services86.Converters.LocalizedTextConverter.ToServices86(InnerAgent.GetLocalizedTexts());
		} // GetLocalizedTexts

		/// <summary/>
		public LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
		{
			// Language id forwarded unchanged and the result array converted.
			return ZenreTix.Services86.Converters.LocalizedTextConverter.ToServices86(InnerAgent.GetLocalizedTextsByLanguageId(languageId));
		} // GetLocalizedTextsByLanguageId

		/// <summary/>
		public LocalizedText[] GetLocalizedTextsByType(LocalizedTextType[] textTypes)
		{
			// The array of text types is converted element-wise by the array overload of
			// LocalizedTextTypeConverter before the call.
			return ZenreTix.Services86.Converters.LocalizedTextConverter.ToServices86(InnerAgent.GetLocalizedTextsByType(ZenreTix.Services86.Converters.LocalizedTextTypeConverter.FromServices86(textTypes)));
		} // GetLocalizedTextsByType

		/// <summary/>
		public MrMrs GetMrMrs(int mrMrsId)
		{
			// Single MrMrs by id, converted.
			return ZenreTix.Services86.Converters.MrMrsConverter.ToServices86(InnerAgent.GetMrMrs(mrMrsId));
		} // GetMrMrs

		/// <summary/>
		public MrMrs[] GetMrMrsList(int[] mrMrsIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.MrMrsConverter.ToServices86(InnerAgent.GetMrMrsList(mrMrsIds));
		} // GetMrMrsList

		/// <summary/>
		public MrMrs[] GetMrMrses()
		{
			// Full MrMrs listing, converted.
			return ZenreTix.Services86.Converters.MrMrsConverter.ToServices86(InnerAgent.GetMrMrses());
		} // GetMrMrses

		/// <summary/>
		public Position GetPosition(int positionId)
		{
			// Single position by id, converted.
			return ZenreTix.Services86.Converters.PositionConverter.ToServices86(InnerAgent.GetPosition(positionId));
		} // GetPosition

		/// <summary/>
		public Position[] GetPositionList(int[] positionIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.PositionConverter.ToServices86(InnerAgent.GetPositionList(positionIds));
		} // GetPositionList

		/// <summary/>
		public Position[] GetPositions()
		{
			// Full position listing, converted.
			return ZenreTix.Services86.Converters.PositionConverter.ToServices86(InnerAgent.GetPositions());
		} // GetPositions

		/// <summary/>
		public Priority GetPriority(int priorityId)
		{
			// Single priority by id; this is the Priority type, distinct from TicketPriority
			// further down.
			return ZenreTix.Services86.Converters.PriorityConverter.ToServices86(InnerAgent.GetPriority(priorityId));
		} // GetPriority

		/// <summary/>
		public Priority[] GetPriorityList(int[] priorityIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.PriorityConverter.ToServices86(InnerAgent.GetPriorityList(priorityIds));
		} // GetPriorityList

		/// <summary/>
		public Priority[] GetPriorities()
		{
			// Full priority listing, converted.
			return ZenreTix.Services86.Converters.PriorityConverter.ToServices86(InnerAgent.GetPriorities());
		} // GetPriorities

		/// <summary/>
		public ProductCategory GetProductCategory(int productCategoryId)
		{
			// Single product category by id, converted.
			return ZenreTix.Services86.Converters.ProductCategoryConverter.ToServices86(InnerAgent.GetProductCategory(productCategoryId));
		} // GetProductCategory

		/// <summary/>
		public ProductCategory[] GetProductCategories()
		{
			// Full product category listing, converted.
			return ZenreTix.Services86.Converters.ProductCategoryConverter.ToServices86(InnerAgent.GetProductCategories());
		} // GetProductCategories

		/// <summary/>
		public ProductFamily GetProductFamily(int productFamilyId)
		{
			// Single product family by id, converted.
			return ZenreTix.Services86.Converters.ProductFamilyConverter.ToServices86(InnerAgent.GetProductFamily(productFamilyId));
		} // GetProductFamily

		/// <summary/>
		public ProductFamily[] GetProductFamilies()
		{
			// Full product family listing, converted.
			return ZenreTix.Services86.Converters.ProductFamilyConverter.ToServices86(InnerAgent.GetProductFamilies());
		} // GetProductFamilies

		/// <summary/>
		public ProductType GetProductType(int productTypeId)
		{
			// Single product type by id, converted.
			return ZenreTix.Services86.Converters.ProductTypeConverter.ToServices86(InnerAgent.GetProductType(productTypeId));
		} // GetProductType

		/// <summary/>
		public ProductType[] GetProductTypes()
		{
			// Full product type listing, converted.
			return ZenreTix.Services86.Converters.ProductTypeConverter.ToServices86(InnerAgent.GetProductTypes());
		} // GetProductTypes

		/// <summary/>
		public ProjectStatus GetProjectStatus(int projectStatusId)
		{
			// Single project status by id, converted.
			return ZenreTix.Services86.Converters.ProjectStatusConverter.ToServices86(InnerAgent.GetProjectStatus(projectStatusId));
		} // GetProjectStatus

		/// <summary/>
		public void DeleteProjectStatus(int projectStatusId)
		{
			// Delete by id with no conversion; exceptions propagate.
			InnerAgent.DeleteProjectStatus(projectStatusId);
		} // DeleteProjectStatus

		/// <summary/>
		public ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.ProjectStatusConverter.ToServices86(InnerAgent.GetProjectStatusList(projectStatusIds));
		} // GetProjectStatusList

		/// <summary/>
		public ProjectStatus[] GetProjectStatuses()
		{
			// Full project status listing, converted.
			return ZenreTix.Services86.Converters.ProjectStatusConverter.ToServices86(InnerAgent.GetProjectStatuses());
		} // GetProjectStatuses

		/// <summary/>
		public ProjectType GetProjectType(int projectTypeId)
		{
			// Returns the ProjectType form; GetProjectTypeEntity below returns the entity form for
			// an id.
			return ZenreTix.Services86.Converters.ProjectTypeConverter.ToServices86(InnerAgent.GetProjectType(projectTypeId));
		} // GetProjectType

		/// <summary/>
		public ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
		{
			// The entity form of a project type, converted with ProjectTypeEntityConverter.
			return ZenreTix.Services86.Converters.ProjectTypeEntityConverter.ToServices86(InnerAgent.GetProjectTypeEntity(projectTypeEntityId));
		} // GetProjectTypeEntity

		/// <summary/>
		public ProjectType[] GetProjectTypeList(int[] projectTypeIds)
		{
			// Ids passed through, ProjectType array converted.
			return ZenreTix.Services86.Converters.ProjectTypeConverter.ToServices86(InnerAgent.GetProjectTypeList(projectTypeIds));
		} // GetProjectTypeList

		/// <summary/>
		public ProjectType[] GetProjectTypes()
		{
			// Full ProjectType listing, converted.
			return ZenreTix.Services86.Converters.ProjectTypeConverter.ToServices86(InnerAgent.GetProjectTypes());
		} // GetProjectTypes

		/// <summary/>
		public Rating GetRating(int ratingId)
		{
			// Single rating by id, converted.
			return ZenreTix.Services86.Converters.RatingConverter.ToServices86(InnerAgent.GetRating(ratingId));
		} // GetRating

		/// <summary/>
		public Rating[] GetRatingList(int[] ratingIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.RatingConverter.ToServices86(InnerAgent.GetRatingList(ratingIds));
		} // GetRatingList

		/// <summary/>
		public Rating[] GetRatings()
		{
			// Full rating listing, converted.
			return ZenreTix.Services86.Converters.RatingConverter.ToServices86(InnerAgent.GetRatings());
		} // GetRatings

		/// <summary/>
		public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
		{
			// The flag passes through unchanged and the result comes back as SaleStageEntity
			// items.
			return ZenreTix.Services86.Converters.SaleStageEntityConverter.ToServices86(InnerAgent.GetAllSaleStages(includeDeleted));
		} // GetAllSaleStages

		/// <summary/>
		public Reason GetReason(int reasonId)
		{
			// Single reason by id, converted.
			return ZenreTix.Services86.Converters.ReasonConverter.ToServices86(InnerAgent.GetReason(reasonId));
		} // GetReason

		/// <summary/>
		public Reason[] GetReasonList(int[] reasonIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.ReasonConverter.ToServices86(InnerAgent.GetReasonList(reasonIds));
		} // GetReasonList

		/// <summary/>
		public Reason[] GetReasons()
		{
			// Full reason listing, converted.
			return ZenreTix.Services86.Converters.ReasonConverter.ToServices86(InnerAgent.GetReasons());
		} // GetReasons

		/// <summary/>
		public ReasonSold GetReasonSold(int reasonSoldId)
		{
			// Single ReasonSold by id, converted.
			return ZenreTix.Services86.Converters.ReasonSoldConverter.ToServices86(InnerAgent.GetReasonSold(reasonSoldId));
		} // GetReasonSold

		/// <summary/>
		public ReasonSold[] GetAllReasonSold()
		{
			// Full ReasonSold listing with no flag, converted.
			return ZenreTix.Services86.Converters.ReasonSoldConverter.ToServices86(InnerAgent.GetAllReasonSold());
		} // GetAllReasonSold

		/// <summary/>
		public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.ReasonSoldConverter.ToServices86(InnerAgent.GetReasonSoldList(reasonSoldIds));
		} // GetReasonSoldList

		/// <summary/>
		public ReasonStalled GetReasonStalled(int reasonStalledId)
		{
			// Single ReasonStalled by id, converted.
			return ZenreTix.Services86.Converters.ReasonStalledConverter.ToServices86(InnerAgent.GetReasonStalled(reasonStalledId));
		} // GetReasonStalled

		/// <summary/>
		public ReasonStalled[] GetAllReasonStalled()
		{
			// Full ReasonStalled listing, converted.
			return ZenreTix.Services86.Converters.ReasonStalledConverter.ToServices86(InnerAgent.GetAllReasonStalled());
		} // GetAllReasonStalled

		/// <summary/>
		public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.ReasonStalledConverter.ToServices86(InnerAgent.GetReasonStalledList(reasonStalledIds));
		} // GetReasonStalledList

		/// <summary/>
		public ResourceEntity GetResourceEntity(int resourceEntityId)
		{
			// Single resource entity by id, converted.
			return ZenreTix.Services86.Converters.ResourceEntityConverter.ToServices86(InnerAgent.GetResourceEntity(resourceEntityId));
		} // GetResourceEntity

		/// <summary/>
		public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
		{
			// Single sale stage entity by id, converted.
			return ZenreTix.Services86.Converters.SaleStageEntityConverter.ToServices86(InnerAgent.GetSaleStageEntity(saleStageEntityId));
		} // GetSaleStageEntity

		/// <summary/>
		public SaleType GetSaleType(int saleTypeId)
		{
			// Returns the SaleType form; GetSaleTypeEntity below returns the entity form.
			return ZenreTix.Services86.Converters.SaleTypeConverter.ToServices86(InnerAgent.GetSaleType(saleTypeId));
		} // GetSaleType

		/// <summary/>
		public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
		{
			// Entity form of a sale type, converted with SaleTypeEntityConverter.
			return ZenreTix.Services86.Converters.SaleTypeEntityConverter.ToServices86(InnerAgent.GetSaleTypeEntity(saleTypeEntityId));
		} // GetSaleTypeEntity

		/// <summary/>
		public SaleType[] GetSaleTypeList(int[] saleTypeIds)
		{
			// Ids passed through, SaleType array converted.
			return ZenreTix.Services86.Converters.SaleTypeConverter.ToServices86(InnerAgent.GetSaleTypeList(saleTypeIds));
		} // GetSaleTypeList

		/// <summary/>
		public SaleType[] GetAllSaleType()
		{
			// Full listing as SaleType items with no flag.
			return ZenreTix.Services86.Converters.SaleTypeConverter.ToServices86(InnerAgent.GetAllSaleType());
		} // GetAllSaleType

		/// <summary/>
		public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
		{
			// The includeDeleted variant returns SaleTypeEntity items, a different type from
			// GetAllSaleType.
			return ZenreTix.Services86.Converters.SaleTypeEntityConverter.ToServices86(InnerAgent.GetAllSaleTypeEntities(includeDeleted));
		} // GetAllSaleTypeEntities

		/// <summary/>
		public SelectionCategory GetSelectionCategory(int selectionCategoryId)
		{
			// Single selection category by id, converted.
			return ZenreTix.Services86.Converters.SelectionCategoryConverter.ToServices86(InnerAgent.GetSelectionCategory(selectionCategoryId));
		} // GetSelectionCategory

		/// <summary/>
		public SelectionCategory[] GetAllSelectionCategory()
		{
			// Full selection category listing, converted.
			return ZenreTix.Services86.Converters.SelectionCategoryConverter.ToServices86(InnerAgent.GetAllSelectionCategory());
		} // GetAllSelectionCategory

		/// <summary/>
		public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.SelectionCategoryConverter.ToServices86(InnerAgent.GetSelectionCategoryList(selectionCategoryIds));
		} // GetSelectionCategoryList

		/// <summary/>
		public Source GetSource(int sourceId)
		{
			// Single source by id, converted.
			return ZenreTix.Services86.Converters.SourceConverter.ToServices86(InnerAgent.GetSource(sourceId));
		} // GetSource

		/// <summary/>
		public Source[] GetSourceList(int[] sourceIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.SourceConverter.ToServices86(InnerAgent.GetSourceList(sourceIds));
		} // GetSourceList

		/// <summary/>
		public Source[] GetSources()
		{
			// Full source listing, converted.
			return ZenreTix.Services86.Converters.SourceConverter.ToServices86(InnerAgent.GetSources());
		} // GetSources

		/// <summary/>
		public Task GetTask(int taskId)
		{
			// Task here is this namespace's type, resolved inside ZenreTix.Services86; it is
			// converted by TaskConverter.
			return ZenreTix.Services86.Converters.TaskConverter.ToServices86(InnerAgent.GetTask(taskId));
		} // GetTask

		/// <summary/>
		public Task GetDocumentTemplateTask(int documentTemplateId)
		{
			// The argument is a document template id, not a task id; the returned Task is
			// converted the same way as GetTask's.
			return ZenreTix.Services86.Converters.TaskConverter.ToServices86(InnerAgent.GetDocumentTemplateTask(documentTemplateId));
		} // GetDocumentTemplateTask

		/// <summary/>
		public Task[] GetTaskList(int[] taskIds)
		{
			// Ids passed through, Task array converted.
			return ZenreTix.Services86.Converters.TaskConverter.ToServices86(InnerAgent.GetTaskList(taskIds));
		} // GetTaskList

		/// <summary/>
		public Task[] GetTasks()
		{
			// Full task listing, converted.
			return ZenreTix.Services86.Converters.TaskConverter.ToServices86(InnerAgent.GetTasks());
		} // GetTasks

		/// <summary/>
		public Task[] GetDocumentTemplatesTasks()
		{
			// No arguments; the task set for document templates is chosen by the inner agent.
			return ZenreTix.Services86.Converters.TaskConverter.ToServices86(InnerAgent.GetDocumentTemplatesTasks());
		} // GetDocumentTemplatesTasks

		/// <summary/>
		public TaskListItem[] GetAllTasks(bool includeDeleted)
		{
			// The includeDeleted variant returns TaskListItem items, converted with
			// TaskListItemConverter rather than TaskConverter.
			return ZenreTix.Services86.Converters.TaskListItemConverter.ToServices86(InnerAgent.GetAllTasks(includeDeleted));
		} // GetAllTasks

		/// <summary/>
		public TicketPriority GetTicketPriority(int ticketPriorityId)
		{
			// Single ticket priority by id, converted.
			return ZenreTix.Services86.Converters.TicketPriorityConverter.ToServices86(InnerAgent.GetTicketPriority(ticketPriorityId));
		} // GetTicketPriority

		/// <summary/>
		public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.TicketPriorityConverter.ToServices86(InnerAgent.GetTicketPriorityList(ticketPriorityIds));
		} // GetTicketPriorityList

		/// <summary/>
		public TicketPriority[] GetTicketPriorities()
		{
			// Full ticket priority listing, converted.
			return ZenreTix.Services86.Converters.TicketPriorityConverter.ToServices86(InnerAgent.GetTicketPriorities());
		} // GetTicketPriorities

		/// <summary/>
		public TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
		{
			// The includeDeleted variant returns TicketPriorityEntity items rather than
			// TicketPriority.
			return ZenreTix.Services86.Converters.TicketPriorityEntityConverter.ToServices86(InnerAgent.GetAllTicketPriorities(includeDeleted));
		} // GetAllTicketPriorities

		/// <summary/>
		public WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
		{
			// Single web panel entity by id, converted.
			return ZenreTix.Services86.Converters.WebPanelEntityConverter.ToServices86(InnerAgent.GetWebPanelEntity(webPanelEntityId));
		} // GetWebPanelEntity

		/// <summary/>
		public string GenerateNavigationUrl(Navigation visibleIn, string windowName)
		{
			// The Navigation value is converted inbound and the window name passed unchanged; the
			// URL string is returned without any conversion.
			return InnerAgent.GenerateNavigationUrl(ZenreTix.Services86.Converters.NavigationConverter.FromServices86(visibleIn), windowName);
		} // GenerateNavigationUrl

		/// <summary/>
		public WebPanelEntity[] GetWebPanelList()
		{
			// Full web panel listing, converted as an array.
			return ZenreTix.Services86.Converters.WebPanelEntityConverter.ToServices86(InnerAgent.GetWebPanelList());
		} // GetWebPanelList

		/// <summary/>
		public void DeleteWebPanel(int id)
		{
			// Forwards the panel id unchanged; nothing is returned.
			InnerAgent.DeleteWebPanel(id);
		} // DeleteWebPanel

		/// <summary/>
		public WebPanelEntity[] GetAppWebPanels()
		{
			// No arguments; which panels belong to the app is decided by the inner agent.
			return ZenreTix.Services86.Converters.WebPanelEntityConverter.ToServices86(InnerAgent.GetAppWebPanels());
		} // GetAppWebPanels

		/// <summary/>
		public void DeleteAppWebPanels()
		{
			// Parameterless bulk delete: it forwards straight to the inner agent with nothing to
			// filter or check here.
			InnerAgent.DeleteAppWebPanels();
		} // DeleteAppWebPanels

		/// <summary/>
		public WebPanelEntity GetWebPanelByProgId(string progId)
		{
			// The prog id string is forwarded as given and the single result converted.
			return ZenreTix.Services86.Converters.WebPanelEntityConverter.ToServices86(InnerAgent.GetWebPanelByProgId(progId));
		} // GetWebPanelByProgId

		/// <summary/>
		public ExtAppEntity GetExtAppEntity(int extAppEntityId)
		{
			// Single ExtAppEntity by id, converted.
			return ZenreTix.Services86.Converters.ExtAppEntityConverter.ToServices86(InnerAgent.GetExtAppEntity(extAppEntityId));
		} // GetExtAppEntity

		/// <summary/>
		public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
		{
			// Entity form of a document template, converted with DocumentTemplateEntityConverter.
			return ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.ToServices86(InnerAgent.GetDocumentTemplateEntity(documentTemplateEntityId));
		} // GetDocumentTemplateEntity

		/// <summary/>
		public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, System.IO.Stream stream, string languageCode, int pluginId)
		{
			// The entity is converted, but the same Stream reference is passed on; this method
			// neither reads, rewinds nor disposes it, so its position and lifetime are whatever
			// the caller and inner agent leave.
			return ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.ToServices86(InnerAgent.SetDocumentTemplateStream(ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.FromServices86(documentTemplateEntity), stream, languageCode, pluginId));
		} // SetDocumentTemplateStream

		/// <summary/>
		public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
		{
			// The string array result is returned as-is, with no conversion step.
			return InnerAgent.GetDocumentTemplateUsedInSalesStage(documentTemplateId);
		} // GetDocumentTemplateUsedInSalesStage

		/// <summary/>
		public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
		{
			// Same as the sales-stage query, but for project stages; the array is returned
			// unchanged.
			return InnerAgent.GetDocumentTemplateUsedInProjectStage(documentTemplateId);
		} // GetDocumentTemplateUsedInProjectStage

		/// <summary/>
		public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
		{
			// The writableUrl flag and language code are forwarded unchanged and the URL string is
			// returned directly.
			return InnerAgent.GetDocumentTemplateUrl(documentTemplateId, writableUrl, languageCode);
		} // GetDocumentTemplateUrl

		/// <summary/>
		public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
		{
			// The requested property names go across unchanged; the dictionary result is converted
			// by CustomConverters rather than a per-type converter.
			return ZenreTix.Services86.Converters.CustomConverters.ToServices86(InnerAgent.GetDocumentTemplateProperties(documentTemplateId, requestedProperties));
		} // GetDocumentTemplateProperties

		/// <summary/>
		public string[] GetDocumentTemplateLanguages(int documentTemplateId)
		{
			// Returns the inner agent's language code array without conversion.
			return InnerAgent.GetDocumentTemplateLanguages(documentTemplateId);
		} // GetDocumentTemplateLanguages

		/// <summary/>
		public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
		{
			// Both arguments forwarded unchanged; no return value, so failures surface only as
			// exceptions.
			InnerAgent.CreateDefaultDocumentTemplateLanguage(documentTemplateId, languageCode);
		} // CreateDefaultDocumentTemplateLanguage

		/// <summary/>
		public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
		{
			// Removes one language of a template by code, forwarded unchanged.
			InnerAgent.DeleteDocumentTemplateLanguage(documentTemplateId, languageCode);
		} // DeleteDocumentTemplateLanguage

		/// <summary/>
		public string GetDocumentTemplateExtension(int documentTemplateId)
		{
			// Returns the extension string from the inner agent unchanged.
			return InnerAgent.GetDocumentTemplateExtension(documentTemplateId);
		} // GetDocumentTemplateExtension

		/// <summary/>
		public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
		{
			// The source template id passes unchanged, the target entity is converted inbound, and
			// the inner result is converted back.
			return ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.ToServices86(InnerAgent.SetDocumentTemplateFromDocumentTemplate(sourceDocumentTemplateId, ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.FromServices86(documentTemplateEntity)));
		} // SetDocumentTemplateFromDocumentTemplate

		/// <summary/>
		public System.IO.Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
		{
			// The Stream from the inner agent is returned without wrapping; nothing here disposes
			// it, so the caller must close it after use.
			return InnerAgent.GetDocumentTemplateStreamFromId(documentTemplateId, languageCode);
		} // GetDocumentTemplateStreamFromId

		/// <summary/>
		public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
		{
			// The content stream, language code and plugin id are forwarded unchanged, and only
			// the TemplateInfo result is converted.
			return ZenreTix.Services86.Converters.TemplateInfoConverter.ToServices86(InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
		} // SaveDocumentTemplateStream

		/// <summary/>
		public StringDictionary GetPluginList()
		{
			// Plugin list as a StringDictionary, converted by CustomConverters.
			return ZenreTix.Services86.Converters.CustomConverters.ToServices86(InnerAgent.GetPluginList());
		} // GetPluginList

		/// <summary/>
		public StringDictionary GetPluginCapabilities(int pluginId)
		{
			// The plugin id is forwarded and the capabilities dictionary converted by
			// CustomConverters.
			return ZenreTix.Services86.Converters.CustomConverters.ToServices86(InnerAgent.GetPluginCapabilities(pluginId));
		} // GetPluginCapabilities

		/// <summary/>
		public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
		{
			// Same conversion path, but yields an IntStringDictionary and not a StringDictionary.
			return ZenreTix.Services86.Converters.CustomConverters.ToServices86(InnerAgent.GetDocumentTypesForPlugin(pluginId));
		} // GetDocumentTypesForPlugin

		/// <summary/>
		public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
		{
			// Single relation definition entity by id, converted.
			return ZenreTix.Services86.Converters.RelationDefinitionEntityConverter.ToServices86(InnerAgent.GetRelationDefinitionEntity(relationDefinitionEntityId));
		} // GetRelationDefinitionEntity

		/// <summary/>
		public void SaveQuickReplies(QuickReply[] quickReplies)
		{
			// Only the inbound direction needs conversion because nothing is returned; the whole
			// array is converted before the call.
			InnerAgent.SaveQuickReplies(ZenreTix.Services86.Converters.QuickReplyConverter.FromServices86(quickReplies));
		} // SaveQuickReplies

		/// <summary/>
		public QuickReply[] GetQuickReplies()
		{
			// Full quick reply array from the inner agent, converted.
			return ZenreTix.Services86.Converters.QuickReplyConverter.ToServices86(InnerAgent.GetQuickReplies());
		} // GetQuickReplies

		/// <summary/>
		public ConsentPurpose GetConsentPurpose(int consentPurposeId)
		{
			// Single consent purpose by id, converted.
			return ZenreTix.Services86.Converters.ConsentPurposeConverter.ToServices86(InnerAgent.GetConsentPurpose(consentPurposeId));
		} // GetConsentPurpose

		/// <summary/>
		public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
		{
			// ConsentPurpose is saved with its own type, using ConsentPurposeConverter on both
			// sides.
			return ZenreTix.Services86.Converters.ConsentPurposeConverter.ToServices86(InnerAgent.SaveConsentPurpose(ZenreTix.Services86.Converters.ConsentPurposeConverter.FromServices86(consentPurpose)));
		} // SaveConsentPurpose

		/// <summary/>
		public void SetEmarketingStrictMode(bool enable)
		{
			// The flag is forwarded unchanged; GetEmarketingStrictMode reads it back.
			InnerAgent.SetEmarketingStrictMode(enable);
		} // SetEmarketingStrictMode

		/// <summary/>
		public bool GetEmarketingStrictMode()
		{
			// Returns the inner agent's bool directly, with no conversion.
			return InnerAgent.GetEmarketingStrictMode();
		} // GetEmarketingStrictMode

		/// <summary/>
		public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.ConsentPurposeConverter.ToServices86(InnerAgent.GetConsentPurposeList(consentPurposeIds));
		} // GetConsentPurposeList

		/// <summary/>
		public ConsentPurpose[] GetConsentPurposes()
		{
			// Full consent purpose listing, converted.
			return ZenreTix.Services86.Converters.ConsentPurposeConverter.ToServices86(InnerAgent.GetConsentPurposes());
		} // GetConsentPurposes

		/// <summary/>
		public ConsentSource GetConsentSource(int consentSourceId)
		{
			// Single consent source by id, converted.
			return ZenreTix.Services86.Converters.ConsentSourceConverter.ToServices86(InnerAgent.GetConsentSource(consentSourceId));
		} // GetConsentSource

		/// <summary/>
		public ConsentSource SaveConsentSource(ConsentSource consentSource)
		{
			// Convert, save, convert back for consent sources.
			return ZenreTix.Services86.Converters.ConsentSourceConverter.ToServices86(InnerAgent.SaveConsentSource(ZenreTix.Services86.Converters.ConsentSourceConverter.FromServices86(consentSource)));
		} // SaveConsentSource

		/// <summary/>
		public ConsentSource[] GetAllConsentSource()
		{
			// Listing with no flag, converted; GetConsentSources below is another parameterless
			// listing for the same type, and which rows each returns is up to the inner agent.
			return ZenreTix.Services86.Converters.ConsentSourceConverter.ToServices86(InnerAgent.GetAllConsentSource());
		} // GetAllConsentSource

		/// <summary/>
		public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.ConsentSourceConverter.ToServices86(InnerAgent.GetConsentSourceList(consentSourceIds));
		} // GetConsentSourceList

		/// <summary/>
		public ConsentSource[] GetConsentSources()
		{
			// Parameterless listing of consent sources, converted.
			return ZenreTix.Services86.Converters.ConsentSourceConverter.ToServices86(InnerAgent.GetConsentSources());
		} // GetConsentSources

		/// <summary/>
		public LegalBase GetLegalBase(int legalBaseId)
		{
			// Single legal base by id, converted.
			return ZenreTix.Services86.Converters.LegalBaseConverter.ToServices86(InnerAgent.GetLegalBase(legalBaseId));
		} // GetLegalBase

		/// <summary/>
		public LegalBase SaveLegalBase(LegalBase legalBase)
		{
			// Convert, save, convert back for legal bases.
			return ZenreTix.Services86.Converters.LegalBaseConverter.ToServices86(InnerAgent.SaveLegalBase(ZenreTix.Services86.Converters.LegalBaseConverter.FromServices86(legalBase)));
		} // SaveLegalBase

		/// <summary/>
		public LegalBase[] GetAllLegalBase()
		{
			// Parameterless listing, converted; GetLegalBases below is a separate parameterless
			// listing for the same type.
			return ZenreTix.Services86.Converters.LegalBaseConverter.ToServices86(InnerAgent.GetAllLegalBase());
		} // GetAllLegalBase

		/// <summary/>
		public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
		{
			// Ids passed through, result array converted.
			return ZenreTix.Services86.Converters.LegalBaseConverter.ToServices86(InnerAgent.GetLegalBaseList(legalBaseIds));
		} // GetLegalBaseList

		/// <summary/>
		public LegalBase[] GetLegalBases()
		{
			// Parameterless listing of legal bases, converted.
			return ZenreTix.Services86.Converters.LegalBaseConverter.ToServices86(InnerAgent.GetLegalBases());
		} // GetLegalBases

		/// <summary/>
		public TicketCategoryEntity GetTicketCategoryEntity(int ticketCategoryEntityId)
		{
			// Single ticket category entity by id, converted.
			return ZenreTix.Services86.Converters.TicketCategoryEntityConverter.ToServices86(InnerAgent.GetTicketCategoryEntity(ticketCategoryEntityId));
		} // GetTicketCategoryEntity

		/// <summary/>
		public void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
		{
			// Source and target ids are forwarded in that order; swapping them compiles but
			// reverses the move.
			InnerAgent.MoveAllTickets(fromTicketCategoryId, toTicketCategoryId);
		} // MoveAllTickets

		/// <summary/>
		public void RebuildFullnames()
		{
			// No arguments and no result; the rebuild happens entirely in the inner agent.
			InnerAgent.RebuildFullnames();
		} // RebuildFullnames

		/// <summary/>
		public TicketPriorityEntity GetTicketPriorityEntity(int ticketPriorityEntityId)
		{
			// Single ticket priority entity by id, converted.
			return ZenreTix.Services86.Converters.TicketPriorityEntityConverter.ToServices86(InnerAgent.GetTicketPriorityEntity(ticketPriorityEntityId));
		} // GetTicketPriorityEntity

		/// <summary/>
		public TicketStatusEntity GetTicketStatusEntity(int ticketStatusEntityId)
		{
			// Single ticket status entity by id, converted.
			return ZenreTix.Services86.Converters.TicketStatusEntityConverter.ToServices86(InnerAgent.GetTicketStatusEntity(ticketStatusEntityId));
		} // GetTicketStatusEntity

		/// <summary/>
		public void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
		{
			// The from and to ids are forwarded in order; swapping them reverses the change.
			InnerAgent.GlobalChangeTicketStatus(fromTicketStatusId, toTicketStatusId);
		} // GlobalChangeTicketStatus

		/// <summary/>
		public TicketStatusEntity[] GetTicketStatusList(int[] ticketStatusEntityIds)
		{
			// Unlike most List methods, this returns the entity type TicketStatusEntity.
			return ZenreTix.Services86.Converters.TicketStatusEntityConverter.ToServices86(InnerAgent.GetTicketStatusList(ticketStatusEntityIds));
		} // GetTicketStatusList

		/// <summary/>
		public TicketStatusEntity[] GetTicketStatuses()
		{
			// Full status listing, also returned as TicketStatusEntity items.
			return ZenreTix.Services86.Converters.TicketStatusEntityConverter.ToServices86(InnerAgent.GetTicketStatuses());
		} // GetTicketStatuses

		/// <summary/>
		public TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
		{
			// Ids passed through, result converted as TicketCategoryEntity items.
			return ZenreTix.Services86.Converters.TicketCategoryEntityConverter.ToServices86(InnerAgent.GetTicketCategoryList(ticketCategoryEntityIds));
		} // GetTicketCategoryList

		/// <summary/>
		public TicketCategoryEntity[] GetTicketCategories()
		{
			// Full category listing as TicketCategoryEntity items, converted as an array.
			return ZenreTix.Services86.Converters.TicketCategoryEntityConverter.ToServices86(InnerAgent.GetTicketCategories());
		} // GetTicketCategories
	} // class ListAgent
} // namespace
