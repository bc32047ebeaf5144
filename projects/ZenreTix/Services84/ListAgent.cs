/*
 * Exposes the Services84 list-agent contract by forwarding each call to InnerAgent, the inner
 * agent that AgentBase supplies, typed as ZenreTix.CRM.Services.IListAgent. For each call,
 * incoming Services84 objects are first turned into inner types with a converter's FromServices84.
 * The inner agent is then called once, and its result is turned back with the matching
 * ToServices84. Ints, strings, bools, int arrays, doubles and streams pass through without
 * conversion. The class declares no fields of its own, so this layer keeps no state between calls
 * and imposes no call order. Exceptions from converters or the inner agent are not caught here and
 * reach the caller.
 */
using System.IO;
using ZenreTix;
using ZenreTix.DCF;
using ZenreTix.Messaging;
using ZenreTix.CRM;

using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
	/// <summary>
	/// List agent.
	/// </summary>
	public class ListAgent : AgentBase<ZenreTix.CRM.Services.IListAgent>, IListAgent
	{
		#region IListAgent Members

		#region Currency

		/// <summary>
		/// Builds nothing locally: the default currency entity comes from the inner agent and is
		/// only mapped to the Services84 type by CurrencyEntityConverter before it is returned.
		/// </summary>
		public ZenreTix.Services84.CurrencyEntity CreateDefaultCurrencyEntity()
		{
			// ToServices84 wraps the inner call, so conversion runs only after the inner agent has
			// returned; if the inner call throws, no conversion happens and the exception
			// propagates.
			return CurrencyEntityConverter.ToServices84(InnerAgent.CreateDefaultCurrencyEntity());
		}

		/// <summary>
		/// Maps the argument inward, lets the inner agent save it, then maps the inner result back.
		/// Callers should keep the returned entity, because this code writes nothing back into the
		/// object they passed.
		/// </summary>
		public ZenreTix.Services84.CurrencyEntity SaveCurrencyEntity(ZenreTix.Services84.CurrencyEntity currencyEntity)
		{
			return CurrencyEntityConverter.ToServices84(InnerAgent.SaveCurrencyEntity(CurrencyEntityConverter.FromServices84(currencyEntity)));
		}

		/// <summary>
		/// Same create-default pattern as currencies, with AmountClassEntityConverter mapping the
		/// inner result to the return type.
		/// </summary>
		public ZenreTix.Services84.AmountClassEntity CreateDefaultAmountClassEntity()
		{
			return AmountClassEntityConverter.ToServices84(InnerAgent.CreateDefaultAmountClassEntity());
		}

		/// <summary>
		/// Round trip through AmountClassEntityConverter: FromServices84 runs before the save and
		/// ToServices84 after it, so a conversion failure on the way in means the inner save is
		/// never reached.
		/// </summary>
		public ZenreTix.Services84.AmountClassEntity SaveAmountClassEntity(ZenreTix.Services84.AmountClassEntity amountClassEntity)
		{
			return AmountClassEntityConverter.ToServices84(InnerAgent.SaveAmountClassEntity(AmountClassEntityConverter.FromServices84(amountClassEntity)));
		}

		#endregion


		#region Heading

		/// <summary>
		/// Default heading from the inner agent, mapped outward.
		/// CreateDefaultHeadingFromListDefinition below differs only by also forwarding a list
		/// definition id.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity CreateDefaultHeadingEntity()
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.CreateDefaultHeadingEntity());
		}

		/// <summary>
		/// Saves one heading entity: it is converted inward, passed to the inner save, and the
		/// saved result is converted outward.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity SaveHeadingEntity(ZenreTix.Services84.HeadingEntity headingEntity)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.SaveHeadingEntity(HeadingEntityConverter.FromServices84(headingEntity)));
		}

		#endregion


		#region List

		/// <summary>
		/// Returns the inner agent's default list entity in Services84 form without changing it
		/// here.
		/// </summary>
		public ZenreTix.Services84.ListEntity CreateDefaultListEntity()
		{
			return ListEntityConverter.ToServices84(InnerAgent.CreateDefaultListEntity());
		}

		/// <summary>
		/// Round trip save for a list entity. SaveListEntityByName further down does the same round
		/// trip but also hands a name to the inner agent.
		/// </summary>
		public ZenreTix.Services84.ListEntity SaveListEntity(ZenreTix.Services84.ListEntity listEntity)
		{
			return ListEntityConverter.ToServices84(InnerAgent.SaveListEntity(ListEntityConverter.FromServices84(listEntity)));
		}

		/// <summary>
		/// Delete by id passes the int straight through with no conversion and no return value, so
		/// a failure can only reach the caller as an exception from the inner agent.
		/// </summary>
		public void DeleteListEntity(int listEntityId)
		{
			InnerAgent.DeleteListEntity(listEntityId);
		}
		#endregion


		#region ListItem

		/// <summary>
		/// Only the create-default call for list items sits here. Saving and the other list item
		/// calls appear further down under ListItem and ListItemDefinitionExtension.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity CreateDefaultListItemEntity()
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.CreateDefaultListItemEntity());
		}

		#endregion


		#region ProjectType

		/// <summary>
		/// Default project type entity, mapped with ProjectTypeEntityConverter. The plain
		/// ProjectType reads further down use ProjectTypeConverter instead.
		/// </summary>
		public ZenreTix.Services84.ProjectTypeEntity CreateDefaultProjectTypeEntity()
		{
			return ProjectTypeEntityConverter.ToServices84(InnerAgent.CreateDefaultProjectTypeEntity());
		}

		/// <summary>
		/// Round trip save for project type entities, with ProjectTypeEntityConverter used in both
		/// directions.
		/// </summary>
		public ZenreTix.Services84.ProjectTypeEntity SaveProjectTypeEntity(ZenreTix.Services84.ProjectTypeEntity projectTypeEntity)
		{
			return ProjectTypeEntityConverter.ToServices84(InnerAgent.SaveProjectTypeEntity(ProjectTypeEntityConverter.FromServices84(projectTypeEntity)));
		}

		#endregion


		#region Resource

		/// <summary>
		/// Default resource entity from the inner agent, mapped outward by ResourceEntityConverter.
		/// </summary>
		public ZenreTix.Services84.ResourceEntity CreateDefaultResourceEntity()
		{
			return ResourceEntityConverter.ToServices84(InnerAgent.CreateDefaultResourceEntity());
		}

		/// <summary>
		/// Saves a resource entity by the usual sequence of inward map, inner save, then outward
		/// map of the returned entity.
		/// </summary>
		public ZenreTix.Services84.ResourceEntity SaveResourceEntity(ZenreTix.Services84.ResourceEntity resourceEntity)
		{
			return ResourceEntityConverter.ToServices84(InnerAgent.SaveResourceEntity(ResourceEntityConverter.FromServices84(resourceEntity)));
		}

		/// <summary>
		/// Deletes a resource by id; the int is forwarded unchanged and nothing is returned.
		/// </summary>
		public void DeleteResourceEntity(int resourceEntityId)
		{
			InnerAgent.DeleteResourceEntity(resourceEntityId);
		}

		#endregion


		#region SaleStage

		/// <summary>
		/// Default sale stage entity, mapped by SaleStageEntityConverter, the same converter that
		/// GetAllSaleStages and GetSaleStageEntity use.
		/// </summary>
		public ZenreTix.Services84.SaleStageEntity CreateDefaultSaleStageEntity()
		{
			return SaleStageEntityConverter.ToServices84(InnerAgent.CreateDefaultSaleStageEntity());
		}

		/// <summary>
		/// Round trip save for sale stage entities; the caller receives the mapped inner result,
		/// not its own instance.
		/// </summary>
		public ZenreTix.Services84.SaleStageEntity SaveSaleStageEntity(ZenreTix.Services84.SaleStageEntity saleStageEntity)
		{
			return SaleStageEntityConverter.ToServices84(InnerAgent.SaveSaleStageEntity(SaleStageEntityConverter.FromServices84(saleStageEntity)));
		}

		#endregion


		#region SaleType

		/// <summary>
		/// Default sale type entity, mapped by SaleTypeEntityConverter. The SaleType reads below
		/// use SaleTypeConverter and a different return type.
		/// </summary>
		public ZenreTix.Services84.SaleTypeEntity CreateDefaultSaleTypeEntity()
		{
			return SaleTypeEntityConverter.ToServices84(InnerAgent.CreateDefaultSaleTypeEntity());
		}

		/// <summary>
		/// Round trip save for sale type entities through SaleTypeEntityConverter in both
		/// directions.
		/// </summary>
		public ZenreTix.Services84.SaleTypeEntity SaveSaleTypeEntity(ZenreTix.Services84.SaleTypeEntity saleTypeEntity)
		{
			return SaleTypeEntityConverter.ToServices84(InnerAgent.SaveSaleTypeEntity(SaleTypeEntityConverter.FromServices84(saleTypeEntity)));
		}

		#endregion


		#region WebPanel

		/// <summary>
		/// Default web panel entity from the inner agent, mapped outward.
		/// </summary>
		public ZenreTix.Services84.WebPanelEntity CreateDefaultWebPanelEntity()
		{
			return WebPanelEntityConverter.ToServices84(InnerAgent.CreateDefaultWebPanelEntity());
		}

		/// <summary>
		/// Saves a web panel entity, converting it inward and converting the inner agent's returned
		/// entity back outward.
		/// </summary>
		public ZenreTix.Services84.WebPanelEntity SaveWebPanelEntity(ZenreTix.Services84.WebPanelEntity webPanelEntity)
		{
			return WebPanelEntityConverter.ToServices84(InnerAgent.SaveWebPanelEntity(WebPanelEntityConverter.FromServices84(webPanelEntity)));
		}

		#endregion


		#region ExtApp

		/// <summary>
		/// Default ExtApp entity from the inner agent, mapped by ExtAppEntityConverter.
		/// </summary>
		public ZenreTix.Services84.ExtAppEntity CreateDefaultExtAppEntity()
		{
			return ExtAppEntityConverter.ToServices84(InnerAgent.CreateDefaultExtAppEntity());
		}

		/// <summary>
		/// Round trip save for ExtApp entities, following the same inward, call, outward order.
		/// </summary>
		public ZenreTix.Services84.ExtAppEntity SaveExtAppEntity(ZenreTix.Services84.ExtAppEntity extAppEntity)
		{
			return ExtAppEntityConverter.ToServices84(InnerAgent.SaveExtAppEntity(ExtAppEntityConverter.FromServices84(extAppEntity)));
		}

		#endregion


		#region DocumentTemplate

		/// <summary>
		/// Default document template entity, mapped with DocumentTemplateEntityConverter rather
		/// than the DocumentTemplateConverter used by the plain DocumentTemplate reads.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
		{
			return DocumentTemplateEntityConverter.ToServices84(InnerAgent.CreateDefaultDocumentTemplateEntity());
		}

		/// <summary>
		/// Round trip save of the entity alone. The stream-taking calls further down pass a Stream
		/// alongside and forward it untouched.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplateEntity SaveDocumentTemplateEntity(ZenreTix.Services84.DocumentTemplateEntity documentTemplateEntity)
		{
			return DocumentTemplateEntityConverter.ToServices84(InnerAgent.SaveDocumentTemplateEntity(DocumentTemplateEntityConverter.FromServices84(documentTemplateEntity)));
		}

		#endregion


		#region RelationDefinition

		/// <summary>
		/// Default relation definition entity from the inner agent, mapped outward.
		/// </summary>
		public ZenreTix.Services84.RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
		{
			return RelationDefinitionEntityConverter.ToServices84(InnerAgent.CreateDefaultRelationDefinitionEntity());
		}

		/// <summary>
		/// Round trip save for relation definition entities through
		/// RelationDefinitionEntityConverter.
		/// </summary>
		public ZenreTix.Services84.RelationDefinitionEntity SaveRelationDefinitionEntity(ZenreTix.Services84.RelationDefinitionEntity relationDefinitionEntity)
		{
			return RelationDefinitionEntityConverter.ToServices84(InnerAgent.SaveRelationDefinitionEntity(RelationDefinitionEntityConverter.FromServices84(relationDefinitionEntity)));
		}

		#endregion


		#region Business

		/// <summary>
		/// Single business by id. The id goes straight to the inner agent and only the result is
		/// converted.
		/// </summary>
		public ZenreTix.Services84.Business GetBusiness(int businessId)
		{
			return BusinessConverter.ToServices84(InnerAgent.GetBusiness(businessId));
		}

		/// <summary>
		/// The id array goes to the inner agent as it is. The array overload of
		/// BusinessConverter.ToServices84 maps whatever array comes back, so result length and
		/// order are those of the inner agent's result.
		/// </summary>
		public ZenreTix.Services84.Business[] GetBusinessList(int[] businessIds)
		{
			return BusinessConverter.ToServices84(InnerAgent.GetBusinessList(businessIds));
		}


		/// <summary>
		/// Unfiltered business read with no arguments, mapped with the same array overload.
		/// </summary>
		public ZenreTix.Services84.Business[] GetBusinesses()
		{
			return BusinessConverter.ToServices84(InnerAgent.GetBusinesses());
		}

		#endregion


		#region Category


		/// <summary>
		/// Category by id, mapped outward by CategoryConverter.
		/// </summary>
		public ZenreTix.Services84.Category GetCategory(int categoryId)
		{
			return CategoryConverter.ToServices84(InnerAgent.GetCategory(categoryId));
		}

		/// <summary>
		/// Categories for the given ids; this layer neither converts nor checks the int array.
		/// </summary>
		public ZenreTix.Services84.Category[] GetCategoryList(int[] categoryIds)
		{
			return CategoryConverter.ToServices84(InnerAgent.GetCategoryList(categoryIds));
		}


		/// <summary>
		/// All categories the inner agent returns, mapped outward as an array.
		/// </summary>
		public ZenreTix.Services84.Category[] GetCategories()
		{
			return CategoryConverter.ToServices84(InnerAgent.GetCategories());
		}

		#endregion


		#region Competitor


		/// <summary>
		/// Competitor by id, id forwarded unchanged.
		/// </summary>
		public ZenreTix.Services84.Competitor GetCompetitor(int competitorId)
		{
			return CompetitorConverter.ToServices84(InnerAgent.GetCompetitor(competitorId));
		}

		/// <summary>
		/// Competitors for the given ids; the array is passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.Competitor[] GetCompetitorList(int[] competitorIds)
		{
			return CompetitorConverter.ToServices84(InnerAgent.GetCompetitorList(competitorIds));
		}


		/// <summary>
		/// All competitors from the inner agent, mapped by CompetitorConverter.
		/// </summary>
		public ZenreTix.Services84.Competitor[] GetCompetitors()
		{
			return CompetitorConverter.ToServices84(InnerAgent.GetCompetitors());
		}

		#endregion


		#region Country

		/// <summary>
		/// Country by id, mapped with CountryConverter.
		/// </summary>
		public ZenreTix.Services84.Country GetCountry(int countryId)
		{
			return CountryConverter.ToServices84(InnerAgent.GetCountry(countryId));
		}

		/// <summary>
		/// Of the simple lookup groups here, Country is the one with save and create-default
		/// alongside its reads. Save follows the inward, call, outward sequence.
		/// </summary>
		public ZenreTix.Services84.Country SaveCountry(ZenreTix.Services84.Country country)
		{
			return CountryConverter.ToServices84(InnerAgent.SaveCountry(CountryConverter.FromServices84(country)));
		}

		/// <summary>
		/// Default country from the inner agent, mapped outward without changes.
		/// </summary>
		public ZenreTix.Services84.Country CreateDefaultCountry()
		{
			return CountryConverter.ToServices84(InnerAgent.CreateDefaultCountry());
		}

		/// <summary>
		/// Countries for the given ids, mapped with the array overload of CountryConverter.
		/// </summary>
		public ZenreTix.Services84.Country[] GetCountryList(int[] countryIds)
		{
			return CountryConverter.ToServices84(InnerAgent.GetCountryList(countryIds));
		}


		/// <summary>
		/// Takes no includeDeleted flag; GetAllCountries below forwards one instead.
		/// </summary>
		public ZenreTix.Services84.Country[] GetCountries()
		{
			return CountryConverter.ToServices84(InnerAgent.GetCountries());
		}

		/// <summary>
		/// The includeDeleted flag is forwarded as given. Any filtering of deleted rows is left to
		/// the inner agent.
		/// </summary>
		public ZenreTix.Services84.Country[] GetAllCountries(bool includeDeleted)
		{
			return CountryConverter.ToServices84(InnerAgent.GetAllCountries(includeDeleted));
		}

		#endregion


		#region Credited


		/// <summary>
		/// Credited by id, mapped outward by CreditedConverter.
		/// </summary>
		public ZenreTix.Services84.Credited GetCredited(int creditedId)
		{
			return CreditedConverter.ToServices84(InnerAgent.GetCredited(creditedId));
		}

		/// <summary>
		/// Credited items for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.Credited[] GetCreditedList(int[] creditedIds)
		{
			return CreditedConverter.ToServices84(InnerAgent.GetCreditedList(creditedIds));
		}


		/// <summary>
		/// All Crediteds from the inner agent, mapped as an array.
		/// </summary>
		public ZenreTix.Services84.Credited[] GetCrediteds()
		{
			return CreditedConverter.ToServices84(InnerAgent.GetCrediteds());
		}

		#endregion


		#region Currency

		/// <summary>
		/// Currency by id through CurrencyConverter. GetCurrencyEntity below returns the
		/// CurrencyEntity type through CurrencyEntityConverter instead.
		/// </summary>
		public ZenreTix.Services84.Currency GetCurrency(int currencyId)
		{
			return CurrencyConverter.ToServices84(InnerAgent.GetCurrency(currencyId));
		}

		/// <summary>
		/// Takes no parameters: the inner agent chooses the currency, and the result is mapped
		/// outward.
		/// </summary>
		public ZenreTix.Services84.Currency GetOurCurrency()
		{
			return CurrencyConverter.ToServices84(InnerAgent.GetOurCurrency());
		}

		/// <summary>
		/// No converter is involved on either side. Amount and the two currency strings go in as
		/// given, and the inner double comes back unchanged, so any rounding is done by the inner
		/// agent.
		/// </summary>
		public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
		{
			return InnerAgent.ChangeCurrency(amount, fromCurrency, toCurrency);
		}

		/// <summary>
		/// Another parameterless currency read, mapped by CurrencyConverter to the plain Currency
		/// type.
		/// </summary>
		public ZenreTix.Services84.Currency GetOwnerCompanysCurrency()
		{
			return CurrencyConverter.ToServices84(InnerAgent.GetOwnerCompanysCurrency());
		}

		/// <summary>
		/// CurrencyEntity by id. Unlike GetCurrency, it uses CurrencyEntityConverter and returns
		/// the entity type that SaveCurrencyEntity accepts.
		/// </summary>
		public ZenreTix.Services84.CurrencyEntity GetCurrencyEntity(int currencyEntityId)
		{
			return CurrencyEntityConverter.ToServices84(InnerAgent.GetCurrencyEntity(currencyEntityId));
		}

		/// <summary>
		/// Returns a CurrencyEntity, not a Currency, so callers get the same shape used by
		/// SaveCurrencyEntity.
		/// </summary>
		public ZenreTix.Services84.CurrencyEntity GetBaseCurrency()
		{
			return CurrencyEntityConverter.ToServices84(InnerAgent.GetBaseCurrency());
		}

		/// <summary>
		/// AmountClassEntity by id, kept in the Currency region next to the amount class create and
		/// save calls.
		/// </summary>
		public ZenreTix.Services84.AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
		{
			return AmountClassEntityConverter.ToServices84(InnerAgent.GetAmountClassEntity(amountClassEntityId));
		}

		/// <summary>
		/// Currencies for the given ids, mapped with the array overload of CurrencyConverter.
		/// </summary>
		public ZenreTix.Services84.Currency[] GetCurrencyList(int[] currencyIds)
		{
			return CurrencyConverter.ToServices84(InnerAgent.GetCurrencyList(currencyIds));
		}


		/// <summary>
		/// All currencies as the plain Currency type, with no deleted flag.
		/// </summary>
		public ZenreTix.Services84.Currency[] GetCurrencies()
		{
			return CurrencyConverter.ToServices84(InnerAgent.GetCurrencies());
		}

		/// <summary>
		/// Unlike GetCurrencies, this returns CurrencyEntity items and forwards the includeDeleted
		/// flag.
		/// </summary>
		public ZenreTix.Services84.CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
		{
			return CurrencyEntityConverter.ToServices84(InnerAgent.GetAllCurrencies(includeDeleted));
		}

		#endregion


		#region CustomerLanguage


		/// <summary>
		/// CustomerLanguage by id, mapped by CustomerLanguageConverter.
		/// </summary>
		public ZenreTix.Services84.CustomerLanguage GetCustomerLanguage(int customerLanguageId)
		{
			return CustomerLanguageConverter.ToServices84(InnerAgent.GetCustomerLanguage(customerLanguageId));
		}

		/// <summary>
		/// CustomerLanguages for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
		{
			return CustomerLanguageConverter.ToServices84(InnerAgent.GetCustomerLanguageList(customerLanguageIds));
		}


		/// <summary>
		/// All CustomerLanguages the inner agent returns.
		/// </summary>
		public ZenreTix.Services84.CustomerLanguage[] GetCustomerLanguages()
		{
			return CustomerLanguageConverter.ToServices84(InnerAgent.GetCustomerLanguages());
		}

		#endregion


		#region DeliveryTerm


		/// <summary>
		/// DeliveryTerm by id. This group has no id-list read, only single-item and all-items
		/// reads.
		/// </summary>
		public ZenreTix.Services84.DeliveryTerm GetDeliveryTerm(int deliveryTermId)
		{
			return DeliveryTermConverter.ToServices84(InnerAgent.GetDeliveryTerm(deliveryTermId));
		}


		/// <summary>
		/// All delivery terms, mapped with the array overload of DeliveryTermConverter.
		/// </summary>
		public ZenreTix.Services84.DeliveryTerm[] GetDeliveryTerms()
		{
			return DeliveryTermConverter.ToServices84(InnerAgent.GetDeliveryTerms());
		}

		#endregion


		#region DeliveryType


		/// <summary>
		/// DeliveryType by id, forwarded unchanged.
		/// </summary>
		public ZenreTix.Services84.DeliveryType GetDeliveryType(int deliveryTypeId)
		{
			return DeliveryTypeConverter.ToServices84(InnerAgent.GetDeliveryType(deliveryTypeId));
		}


		/// <summary>
		/// All delivery types, mapped outward as an array.
		/// </summary>
		public ZenreTix.Services84.DeliveryType[] GetDeliveryTypes()
		{
			return DeliveryTypeConverter.ToServices84(InnerAgent.GetDeliveryTypes());
		}

		#endregion


		#region PaymentTerm


		/// <summary>
		/// PaymentTerm by id, forwarded unchanged.
		/// </summary>
		public ZenreTix.Services84.PaymentTerm GetPaymentTerm(int paymentTermId)
		{
			return PaymentTermConverter.ToServices84(InnerAgent.GetPaymentTerm(paymentTermId));
		}


		/// <summary>
		/// All payment terms from the inner agent.
		/// </summary>
		public ZenreTix.Services84.PaymentTerm[] GetPaymentTerms()
		{
			return PaymentTermConverter.ToServices84(InnerAgent.GetPaymentTerms());
		}

		#endregion


		#region PaymentType


		/// <summary>
		/// PaymentType by id, mapped by PaymentTypeConverter.
		/// </summary>
		public ZenreTix.Services84.PaymentType GetPaymentType(int paymentTypeId)
		{
			return PaymentTypeConverter.ToServices84(InnerAgent.GetPaymentType(paymentTypeId));
		}


		/// <summary>
		/// All payment types, mapped outward as an array.
		/// </summary>
		public ZenreTix.Services84.PaymentType[] GetPaymentTypes()
		{
			return PaymentTypeConverter.ToServices84(InnerAgent.GetPaymentTypes());
		}

		#endregion


		#region Department

		/// <summary>
		/// Department by id, mapped by DepartmentConverter.
		/// </summary>
		public ZenreTix.Services84.Department GetDepartment(int departmentId)
		{
			return DepartmentConverter.ToServices84(InnerAgent.GetDepartment(departmentId));
		}

		/// <summary>
		/// Departments for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.Department[] GetDepartmentList(int[] departmentIds)
		{
			return DepartmentConverter.ToServices84(InnerAgent.GetDepartmentList(departmentIds));
		}


		/// <summary>
		/// All departments from the inner agent.
		/// </summary>
		public ZenreTix.Services84.Department[] GetDepartments()
		{
			return DepartmentConverter.ToServices84(InnerAgent.GetDepartments());
		}

		#endregion


		#region DocumentTemplate


		/// <summary>
		/// DocumentTemplate by id through DocumentTemplateConverter, which yields the non-entity
		/// type.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplate GetDocumentTemplate(int documentTemplateId)
		{
			return DocumentTemplateConverter.ToServices84(InnerAgent.GetDocumentTemplate(documentTemplateId));
		}

		/// <summary>
		/// DocumentTemplates for the given ids, returned as the non-entity type.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
		{
			return DocumentTemplateConverter.ToServices84(InnerAgent.GetDocumentTemplateList(documentTemplateIds));
		}


		/// <summary>
		/// All DocumentTemplates as the non-entity type, with no deleted flag.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplate[] GetDocumentTemplates()
		{
			return DocumentTemplateConverter.ToServices84(InnerAgent.GetDocumentTemplates());
		}

		/// <summary>
		/// Returns DocumentTemplateEntity items and forwards includeDeleted, unlike
		/// GetDocumentTemplates.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
		{
			return DocumentTemplateEntityConverter.ToServices84(InnerAgent.GetAllDocumentTemplates(includeDeleted));
		}

		#endregion


		#region Heading

		/// <summary>
		/// HeadingEntity by id, mapped by HeadingEntityConverter.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity GetHeadingEntity(int headingEntityId)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.GetHeadingEntity(headingEntityId));
		}

		/// <summary>
		/// Differs from CreateDefaultHeadingEntity only in forwarding udListDefinitionId to the
		/// inner agent; the result is mapped the same way.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.CreateDefaultHeadingFromListDefinition(udListDefinitionId));
		}

		#endregion


		#region LanguageInfo

		/// <summary>
		/// LanguageInfo by id, mapped by LanguageInfoConverter.
		/// </summary>
		public ZenreTix.Services84.LanguageInfo GetLanguageInfo(int languageInfoId)
		{
			return LanguageInfoConverter.ToServices84(InnerAgent.GetLanguageInfo(languageInfoId));
		}

		/// <summary>
		/// LanguageInfos for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
		{
			return LanguageInfoConverter.ToServices84(InnerAgent.GetLanguageInfoList(languageInfoIds));
		}


		/// <summary>
		/// Installed languages come from the inner agent and are mapped with
		/// LanguageInfoConverter's array overload.
		/// </summary>
		public ZenreTix.Services84.LanguageInfo[] GetInstalledLanguages()
		{
			return LanguageInfoConverter.ToServices84(InnerAgent.GetInstalledLanguages());
		}

		#endregion


		#region Link

		/// <summary>
		/// Link by id, mapped by LinkConverter.
		/// </summary>
		public ZenreTix.Services84.Link GetLink(int linkId)
		{
			return LinkConverter.ToServices84(InnerAgent.GetLink(linkId));
		}

		/// <summary>
		/// Links for the given ids. This group has no all-items read.
		/// </summary>
		public ZenreTix.Services84.Link[] GetLinkList(int[] linkIds)
		{
			return LinkConverter.ToServices84(InnerAgent.GetLinkList(linkIds));
		}

		#endregion


		#region List

		/// <summary>
		/// ListEntity by id, mapped by ListEntityConverter.
		/// </summary>
		public ZenreTix.Services84.ListEntity GetListEntity(int listEntityId)
		{
			return ListEntityConverter.ToServices84(InnerAgent.GetListEntity(listEntityId));
		}

		/// <summary>
		/// List definitions come back as ListEntity items, and includeDeleted goes to the inner
		/// agent unchanged.
		/// </summary>
		public ZenreTix.Services84.ListEntity[] GetListDefinitions(bool includeDeleted)
		{
			return ListEntityConverter.ToServices84(InnerAgent.GetListDefinitions(includeDeleted));
		}

		/// <summary>
		/// Looks up by name. The string is forwarded without trimming or null checks at this layer.
		/// </summary>
		public ZenreTix.Services84.ListEntity GetListEntityByName(string name)
		{
			return ListEntityConverter.ToServices84(InnerAgent.GetListEntityByName(name));
		}

		#endregion


		#region ListDefinitions

		/// <summary>
		/// Both the name and the converted entity go to the inner agent, and only the returned
		/// entity is mapped back.
		/// </summary>
		public ZenreTix.Services84.ListEntity SaveListEntityByName(string name, ZenreTix.Services84.ListEntity listEntity)
		{
			return ListEntityConverter.ToServices84(InnerAgent.SaveListEntityByName(name, ListEntityConverter.FromServices84(listEntity)));
		}

		/// <summary>
		/// Deletes by name with no conversion and no return value.
		/// </summary>
		public void DeleteListEntityByName(string name)
		{
			InnerAgent.DeleteListEntityByName(name);
		}

		#endregion


		#region ListItem

		/// <summary>
		/// Round trip save for a single list item entity through ListItemEntityConverter.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity SaveListItemEntity(ZenreTix.Services84.ListItemEntity listItemEntity)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.SaveListItemEntity(ListItemEntityConverter.FromServices84(listItemEntity)));
		}

		/// <summary>
		/// Both arguments are forwarded as given. This layer neither checks cultureName nor returns
		/// anything, so any effect comes from the inner agent.
		/// </summary>
		public void SortListItems(int udListDefinitionId, string cultureName)
		{
			InnerAgent.SortListItems(udListDefinitionId, cultureName);
		}

		/// <summary>
		/// direction is passed as a raw int with no range check here, so which values are
		/// meaningful is decided by the inner agent.
		/// </summary>
		public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
		{
			InnerAgent.MoveListItem(udListDefinitionId, listItemId, direction);
		}

		#endregion


		#region MultiDimensionalObjects

		/// <summary>
		/// Reads by list definition id and list item id, then maps the result with
		/// SelectableMDOListItemConverter's array overload.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
		{
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetVisibleForUserGroups(udListDefinitionId, listItemId));
		}

		/// <summary>
		/// Same read as GetVisibleForUserGroups, but the list is identified by name instead of by
		/// id.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
		{
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId));
		}

		/// <summary>
		/// The userGroups array is converted inward as a whole before the inner call, and the
		/// returned array is converted back. Callers therefore get the inner agent's result rather
		/// than their own array.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, ZenreTix.Services84.SelectableMDOListItem[] userGroups)
		{
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.SetVisibleForUserGroups(udListDefinitionId, listItemId, SelectableMDOListItemConverter.FromServices84(userGroups)));
		}

		/// <summary>
		/// Name-based twin of SetVisibleForUserGroups, with the same conversion order.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, ZenreTix.Services84.SelectableMDOListItem[] userGroups)
		{
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.SetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId, SelectableMDOListItemConverter.FromServices84(userGroups)));
		}

		/// <summary>
		/// Unlike the array-of-items setter, this takes raw ids and a bool and returns nothing; all
		/// arguments pass through unconverted.
		/// </summary>
		public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
		{
			InnerAgent.SetVisibleForUserGroup(udListDefinitionId, listItemId, userGroupId, enable);
		}

		/// <summary>
		/// Headings for a list item, with showDeleted forwarded as given.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
		{
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetHeadings(udListDefinitionId, listItemId, showDeleted));
		}

		/// <summary>
		/// Name-based twin of GetHeadings, with the same mapping of the result.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
		{
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetHeadingsForListItemFromListName(udListDefinitionName, listItemId, showDeleted));
		}

		/// <summary>
		/// Headings are converted inward, saved by the inner agent, and the inner result is
		/// converted outward.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, ZenreTix.Services84.SelectableMDOListItem[] headings)
		{
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.SaveHeadingsForListItemFromListDefinition(udListDefinitionId, listItemId, SelectableMDOListItemConverter.FromServices84(headings)));
		}

		/// <summary>
		/// Name-based twin of SaveHeadingsForListItemFromListDefinition.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, ZenreTix.Services84.SelectableMDOListItem[] headings)
		{
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.SaveHeadingsForListItemFromListName(udListDefinitionName, listItemId, SelectableMDOListItemConverter.FromServices84(headings)));
		}

		/// <summary>
		/// Raw heading ids plus an enable flag, forwarded without conversion; nothing is returned.
		/// </summary>
		public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
		{
			InnerAgent.SetHeadingsForListItem(udListDefinitionId, listItemId, headingIds, enable);
		}

		/// <summary>
		/// The order of headingIds is passed on unchanged; this layer does no sorting or
		/// deduplication.
		/// </summary>
		public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
		{
			InnerAgent.SetRankOnHeadings(udListDefinitionId, headingIds);
		}

		/// <summary>
		/// Forwards the link id and the item id array unchanged, with no return value.
		/// </summary>
		public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
		{
			InnerAgent.SetRankOnSaleActivity(saleTypeStageLinkId, itemsIds);
		}

		/// <summary>
		/// Same forwarding as SetRankOnSaleActivity, but the inner call is the sale document one.
		/// </summary>
		public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
		{
			InnerAgent.SetRankOnSaleDocument(saleTypeStageLinkId, itemsIds);
		}

		/// <summary>
		/// Project-side counterpart of the sale activity ranking call, keyed by a project type
		/// status link id.
		/// </summary>
		public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
		{
			InnerAgent.SetRankOnProjectActivity(projectTypeStatusLinkId, itemsIds);
		}

		/// <summary>
		/// Project-side counterpart of the sale document ranking call.
		/// </summary>
		public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
		{
			InnerAgent.SetRankOnProjectDocument(projectTypeStatusLinkId, itemsIds);
		}

		#endregion


		#region ListItemDefinitionExtension

		/// <summary>
		/// Items of a list definition by id, with includeDeleted forwarded.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.GetAllFromListDefinition(udListDefinitionId, includeDeleted));
		}

		/// <summary>
		/// Name-based twin of GetAllFromListDefinition.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.GetAllFromListName(udListDefinitionName, includeDeleted));
		}

		/// <summary>
		/// The whole items array is converted inward in one call, and the inner agent's returned
		/// array is converted back.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ZenreTix.Services84.ListItemEntity[] items)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.SaveAllFromListDefinition(udListDefinitionId, ListItemEntityConverter.FromServices84(items)));
		}

		/// <summary>
		/// Name-based twin of SaveAllFromListDefinition.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ZenreTix.Services84.ListItemEntity[] items)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.SaveAllFromListName(udListDefinitionName, ListItemEntityConverter.FromServices84(items)));
		}

		/// <summary>
		/// Adds one converted item under the list definition id and maps the inner agent's returned
		/// item outward.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity AddFromListDefinition(int udListDefinitionId, ZenreTix.Services84.ListItemEntity item)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.AddFromListDefinition(udListDefinitionId, ListItemEntityConverter.FromServices84(item)));
		}

		/// <summary>
		/// Name-based twin of AddFromListDefinition.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity AddFromListName(string udListDefinitionName, ZenreTix.Services84.ListItemEntity item)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.AddFromListName(udListDefinitionName, ListItemEntityConverter.FromServices84(item)));
		}

		/// <summary>
		/// Forwards only the definition id; nothing is returned.
		/// </summary>
		public void DeleteAllFromListDefinition(int udListDefinitionId)
		{
			InnerAgent.DeleteAllFromListDefinition(udListDefinitionId);
		}

		/// <summary>
		/// Name-based twin of DeleteAllFromListDefinition.
		/// </summary>
		public void DeleteAllFromListName(string udListDefinitionName)
		{
			InnerAgent.DeleteAllFromListName(udListDefinitionName);
		}

		/// <summary>
		/// The item id comes first and the list definition id second, matching the inner call's
		/// order.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.GetFromListDefinition(id, udListDefinitionId));
		}

		/// <summary>
		/// The item id comes first, then the list name.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity GetFromListName(int id, string udListDefinitionName)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.GetFromListName(id, udListDefinitionName));
		}

		/// <summary>
		/// The item id and definition id go through unchanged alongside the converted item.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ZenreTix.Services84.ListItemEntity item)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.SaveFromListDefinition(id, udListDefinitionId, ListItemEntityConverter.FromServices84(item)));
		}

		/// <summary>
		/// Name-based twin of SaveFromListDefinition.
		/// </summary>
		public ZenreTix.Services84.ListItemEntity SaveFromListName(int id, string udListDefinitionName, ZenreTix.Services84.ListItemEntity item)
		{
			return ListItemEntityConverter.ToServices84(InnerAgent.SaveFromListName(id, udListDefinitionName, ListItemEntityConverter.FromServices84(item)));
		}

		/// <summary>
		/// Deletes one item; the item id comes before the definition id.
		/// </summary>
		public void DeleteFromListDefinition(int id, int udListDefinitionId)
		{
			InnerAgent.DeleteFromListDefinition(id, udListDefinitionId);
		}

		/// <summary>
		/// Name-based twin of DeleteFromListDefinition.
		/// </summary>
		public void DeleteFromListName(int id, string udListDefinitionName)
		{
			InnerAgent.DeleteFromListName(id, udListDefinitionName);
		}

		#endregion


		#region HeadingDefinition

		/// <summary>
		/// Headings looked up by list name, mapped with the array overload of
		/// HeadingEntityConverter.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity[] GetHeadingsFromName(string name)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.GetHeadingsFromName(name));
		}

		/// <summary>
		/// Here id is the list definition id, passed to the inner agent unchanged.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity[] GetHeadingsFromListDefinition(int id)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.GetHeadingsFromListDefinition(id));
		}

		/// <summary>
		/// Converts the headings array inward, saves it under the name, and maps the inner result
		/// back.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity[] SaveHeadingsFromName(string name, ZenreTix.Services84.HeadingEntity[] entities)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.SaveHeadingsFromName(name, HeadingEntityConverter.FromServices84(entities)));
		}

		/// <summary>
		/// Id-based twin of SaveHeadingsFromName.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity[] SaveHeadingsFromListDefinition(int id, ZenreTix.Services84.HeadingEntity[] entities)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.SaveHeadingsFromListDefinition(id, HeadingEntityConverter.FromServices84(entities)));
		}

		/// <summary>
		/// Single-heading form of SaveHeadingsFromName.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity SaveHeadingFromName(string name, ZenreTix.Services84.HeadingEntity entity)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.SaveHeadingFromName(name, HeadingEntityConverter.FromServices84(entity)));
		}

		/// <summary>
		/// Single-heading form of SaveHeadingsFromListDefinition.
		/// </summary>
		public ZenreTix.Services84.HeadingEntity SaveHeadingFromListDefinition(int id, ZenreTix.Services84.HeadingEntity entity)
		{
			return HeadingEntityConverter.ToServices84(InnerAgent.SaveHeadingFromListDefinition(id, HeadingEntityConverter.FromServices84(entity)));
		}

		/// <summary>
		/// Deletes the headings under a list name; nothing is returned.
		/// </summary>
		public void DeleteAllHeadingsFromName(string name)
		{
			InnerAgent.DeleteAllHeadingsFromName(name);
		}

		/// <summary>
		/// Id-based twin of DeleteAllHeadingsFromName.
		/// </summary>
		public void DeleteAllHeadingsFromListDefinition(int id)
		{
			InnerAgent.DeleteAllHeadingsFromListDefinition(id);
		}

		#endregion


		#region LocalizedText

		/// <summary>
		/// LocalizedText by id, mapped by LocalizedTextConverter.
		/// </summary>
		public ZenreTix.Services84.LocalizedText GetLocalizedText(int localizedTextId)
		{
			return LocalizedTextConverter.ToServices84(InnerAgent.GetLocalizedText(localizedTextId));
		}

		/// <summary>
		/// Only textType is converted, through LocalizedTextTypeConverter. resourceId and
		/// languageId go through as plain ints.
		/// </summary>
		public ZenreTix.Services84.LocalizedText GetLocalizedTextByType(ZenreTix.Services84.LocalizedTextType textType, int resourceId, int languageId)
		{
			return LocalizedTextConverter.ToServices84(InnerAgent.GetLocalizedTextByType(LocalizedTextTypeConverter.FromServices84(textType), resourceId, languageId));
		}

		/// <summary>
		/// LocalizedTexts for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
		{
			return LocalizedTextConverter.ToServices84(InnerAgent.GetLocalizedTextList(localizedTextIds));
		}

		/// <summary>
		/// All localized texts, mapped outward as an array.
		/// </summary>
		public ZenreTix.Services84.LocalizedText[] GetLocalizedTexts()
		{
			return LocalizedTextConverter.ToServices84(InnerAgent.GetLocalizedTexts());
		}

		/// <summary>
		/// The languageId is forwarded, and any filtering by it is done by the inner agent.
		/// </summary>
		public ZenreTix.Services84.LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
		{
			return LocalizedTextConverter.ToServices84(InnerAgent.GetLocalizedTextsByLanguageId(languageId));
		}

		/// <summary>
		/// The textTypes array is converted inward through the array overload of
		/// LocalizedTextTypeConverter before the call.
		/// </summary>
		public ZenreTix.Services84.LocalizedText[] GetLocalizedTextsByType(ZenreTix.Services84.LocalizedTextType[] textTypes)
		{
			return LocalizedTextConverter.ToServices84(InnerAgent.GetLocalizedTextsByType(LocalizedTextTypeConverter.FromServices84(textTypes)));
		}

		#endregion


		#region MrMrs


		/// <summary>
		/// MrMrs by id, mapped by MrMrsConverter.
		/// </summary>
		public ZenreTix.Services84.MrMrs GetMrMrs(int mrMrsId)
		{
			return MrMrsConverter.ToServices84(InnerAgent.GetMrMrs(mrMrsId));
		}

		/// <summary>
		/// MrMrs items for the given ids.
		/// </summary>
		public ZenreTix.Services84.MrMrs[] GetMrMrsList(int[] mrMrsIds)
		{
			return MrMrsConverter.ToServices84(InnerAgent.GetMrMrsList(mrMrsIds));
		}


		/// <summary>
		/// All MrMrs items from the inner agent.
		/// </summary>
		public ZenreTix.Services84.MrMrs[] GetMrMrses()
		{
			return MrMrsConverter.ToServices84(InnerAgent.GetMrMrses());
		}

		#endregion


		#region Position


		/// <summary>
		/// Position by id, mapped by PositionConverter.
		/// </summary>
		public ZenreTix.Services84.Position GetPosition(int positionId)
		{
			return PositionConverter.ToServices84(InnerAgent.GetPosition(positionId));
		}

		/// <summary>
		/// Positions for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.Position[] GetPositionList(int[] positionIds)
		{
			return PositionConverter.ToServices84(InnerAgent.GetPositionList(positionIds));
		}


		/// <summary>
		/// All positions, mapped outward as an array.
		/// </summary>
		public ZenreTix.Services84.Position[] GetPositions()
		{
			return PositionConverter.ToServices84(InnerAgent.GetPositions());
		}

		#endregion


		#region Priority


		/// <summary>
		/// Priority by id, mapped by PriorityConverter.
		/// </summary>
		public ZenreTix.Services84.Priority GetPriority(int priorityId)
		{
			return PriorityConverter.ToServices84(InnerAgent.GetPriority(priorityId));
		}

		/// <summary>
		/// Priorities for the given ids.
		/// </summary>
		public ZenreTix.Services84.Priority[] GetPriorityList(int[] priorityIds)
		{
			return PriorityConverter.ToServices84(InnerAgent.GetPriorityList(priorityIds));
		}


		/// <summary>
		/// All priorities from the inner agent.
		/// </summary>
		public ZenreTix.Services84.Priority[] GetPriorities()
		{
			return PriorityConverter.ToServices84(InnerAgent.GetPriorities());
		}

		#endregion


		#region ProductCategory


		/// <summary>
		/// ProductCategory by id. This group has no id-list read.
		/// </summary>
		public ZenreTix.Services84.ProductCategory GetProductCategory(int productCategoryId)
		{
			return ProductCategoryConverter.ToServices84(InnerAgent.GetProductCategory(productCategoryId));
		}


		/// <summary>
		/// All product categories, mapped outward.
		/// </summary>
		public ZenreTix.Services84.ProductCategory[] GetProductCategories()
		{
			return ProductCategoryConverter.ToServices84(InnerAgent.GetProductCategories());
		}

		#endregion


		#region ProductFamily


		/// <summary>
		/// ProductFamily by id, mapped by ProductFamilyConverter.
		/// </summary>
		public ZenreTix.Services84.ProductFamily GetProductFamily(int productFamilyId)
		{
			return ProductFamilyConverter.ToServices84(InnerAgent.GetProductFamily(productFamilyId));
		}


		/// <summary>
		/// All product families from the inner agent.
		/// </summary>
		public ZenreTix.Services84.ProductFamily[] GetProductFamilies()
		{
			return ProductFamilyConverter.ToServices84(InnerAgent.GetProductFamilies());
		}

		#endregion


		#region ProductType


		/// <summary>
		/// ProductType by id, mapped by ProductTypeConverter.
		/// </summary>
		public ZenreTix.Services84.ProductType GetProductType(int productTypeId)
		{
			return ProductTypeConverter.ToServices84(InnerAgent.GetProductType(productTypeId));
		}


		/// <summary>
		/// All product types, mapped outward as an array.
		/// </summary>
		public ZenreTix.Services84.ProductType[] GetProductTypes()
		{
			return ProductTypeConverter.ToServices84(InnerAgent.GetProductTypes());
		}

		#endregion


		#region ProjectStatus


		/// <summary>
		/// ProjectStatus by id, mapped by ProjectStatusConverter.
		/// </summary>
		public ZenreTix.Services84.ProjectStatus GetProjectStatus(int projectStatusId)
		{
			return ProjectStatusConverter.ToServices84(InnerAgent.GetProjectStatus(projectStatusId));
		}

		/// <summary>
		/// Delete by id with no conversion. It is the only write in the ProjectStatus group.
		/// </summary>
		public void DeleteProjectStatus(int projectStatusId)
		{
			InnerAgent.DeleteProjectStatus(projectStatusId);
		}

		/// <summary>
		/// ProjectStatuses for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
		{
			return ProjectStatusConverter.ToServices84(InnerAgent.GetProjectStatusList(projectStatusIds));
		}


		/// <summary>
		/// All project statuses from the inner agent.
		/// </summary>
		public ZenreTix.Services84.ProjectStatus[] GetProjectStatuses()
		{
			return ProjectStatusConverter.ToServices84(InnerAgent.GetProjectStatuses());
		}

		#endregion


		#region ProjectType


		/// <summary>
		/// ProjectType by id via ProjectTypeConverter, the non-entity type.
		/// </summary>
		public ZenreTix.Services84.ProjectType GetProjectType(int projectTypeId)
		{
			return ProjectTypeConverter.ToServices84(InnerAgent.GetProjectType(projectTypeId));
		}

		/// <summary>
		/// ProjectTypeEntity by id via ProjectTypeEntityConverter, the type that
		/// SaveProjectTypeEntity takes.
		/// </summary>
		public ZenreTix.Services84.ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
		{
			return ProjectTypeEntityConverter.ToServices84(InnerAgent.GetProjectTypeEntity(projectTypeEntityId));
		}

		/// <summary>
		/// ProjectTypes for the given ids.
		/// </summary>
		public ZenreTix.Services84.ProjectType[] GetProjectTypeList(int[] projectTypeIds)
		{
			return ProjectTypeConverter.ToServices84(InnerAgent.GetProjectTypeList(projectTypeIds));
		}


		/// <summary>
		/// All project types as the non-entity type.
		/// </summary>
		public ZenreTix.Services84.ProjectType[] GetProjectTypes()
		{
			return ProjectTypeConverter.ToServices84(InnerAgent.GetProjectTypes());
		}

		#endregion


		#region Rating


		/// <summary>
		/// Rating by id, mapped by RatingConverter.
		/// </summary>
		public ZenreTix.Services84.Rating GetRating(int ratingId)
		{
			return RatingConverter.ToServices84(InnerAgent.GetRating(ratingId));
		}

		/// <summary>
		/// Ratings for the given ids.
		/// </summary>
		public ZenreTix.Services84.Rating[] GetRatingList(int[] ratingIds)
		{
			return RatingConverter.ToServices84(InnerAgent.GetRatingList(ratingIds));
		}


		/// <summary>
		/// All ratings from the inner agent.
		/// </summary>
		public ZenreTix.Services84.Rating[] GetRatings()
		{
			return RatingConverter.ToServices84(InnerAgent.GetRatings());
		}

		#endregion


		#region SaleStage

		/// <summary>
		/// Sale stages as SaleStageEntity items, with includeDeleted forwarded.
		/// </summary>
		public ZenreTix.Services84.SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
		{
			return SaleStageEntityConverter.ToServices84(InnerAgent.GetAllSaleStages(includeDeleted));
		}

		#endregion


		#region Reason


		/// <summary>
		/// Reason by id, mapped by ReasonConverter.
		/// </summary>
		public ZenreTix.Services84.Reason GetReason(int reasonId)
		{
			return ReasonConverter.ToServices84(InnerAgent.GetReason(reasonId));
		}

		/// <summary>
		/// Reasons for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.Reason[] GetReasonList(int[] reasonIds)
		{
			return ReasonConverter.ToServices84(InnerAgent.GetReasonList(reasonIds));
		}


		/// <summary>
		/// All reasons, mapped outward as an array.
		/// </summary>
		public ZenreTix.Services84.Reason[] GetReasons()
		{
			return ReasonConverter.ToServices84(InnerAgent.GetReasons());
		}

		#endregion


		#region ReasonSold


		/// <summary>
		/// ReasonSold by id, mapped by ReasonSoldConverter.
		/// </summary>
		public ZenreTix.Services84.ReasonSold GetReasonSold(int reasonSoldId)
		{
			return ReasonSoldConverter.ToServices84(InnerAgent.GetReasonSold(reasonSoldId));
		}


		/// <summary>
		/// All ReasonSold items. The method name departs from the other groups, but the mapping
		/// pattern is the same.
		/// </summary>
		public ZenreTix.Services84.ReasonSold[] GetAllReasonSold()
		{
			return ReasonSoldConverter.ToServices84(InnerAgent.GetAllReasonSold());
		}

		/// <summary>
		/// ReasonSold items for the given ids.
		/// </summary>
		public ZenreTix.Services84.ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
		{
			return ReasonSoldConverter.ToServices84(InnerAgent.GetReasonSoldList(reasonSoldIds));
		}

		#endregion


		#region ReasonStalled


		/// <summary>
		/// ReasonStalled by id, mapped by ReasonStalledConverter.
		/// </summary>
		public ZenreTix.Services84.ReasonStalled GetReasonStalled(int reasonStalledId)
		{
			return ReasonStalledConverter.ToServices84(InnerAgent.GetReasonStalled(reasonStalledId));
		}


		/// <summary>
		/// All ReasonStalled items from the inner agent.
		/// </summary>
		public ZenreTix.Services84.ReasonStalled[] GetAllReasonStalled()
		{
			return ReasonStalledConverter.ToServices84(InnerAgent.GetAllReasonStalled());
		}

		/// <summary>
		/// ReasonStalled items for the given ids.
		/// </summary>
		public ZenreTix.Services84.ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
		{
			return ReasonStalledConverter.ToServices84(InnerAgent.GetReasonStalledList(reasonStalledIds));
		}

		#endregion


		#region Resource

		/// <summary>
		/// ResourceEntity by id, the type SaveResourceEntity accepts.
		/// </summary>
		public ZenreTix.Services84.ResourceEntity GetResourceEntity(int resourceEntityId)
		{
			return ResourceEntityConverter.ToServices84(InnerAgent.GetResourceEntity(resourceEntityId));
		}

		#endregion


		#region SaleStage

		/// <summary>
		/// SaleStageEntity by id, mapped by SaleStageEntityConverter.
		/// </summary>
		public ZenreTix.Services84.SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
		{
			return SaleStageEntityConverter.ToServices84(InnerAgent.GetSaleStageEntity(saleStageEntityId));
		}

		#endregion


		#region SaleType


		/// <summary>
		/// SaleType by id via SaleTypeConverter.
		/// </summary>
		public ZenreTix.Services84.SaleType GetSaleType(int saleTypeId)
		{
			return SaleTypeConverter.ToServices84(InnerAgent.GetSaleType(saleTypeId));
		}

		/// <summary>
		/// SaleTypeEntity by id via SaleTypeEntityConverter, the type SaveSaleTypeEntity takes.
		/// </summary>
		public ZenreTix.Services84.SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
		{
			return SaleTypeEntityConverter.ToServices84(InnerAgent.GetSaleTypeEntity(saleTypeEntityId));
		}


		/// <summary>
		/// All sale types as the plain SaleType, with no deleted flag.
		/// </summary>
		public ZenreTix.Services84.SaleType[] GetAllSaleType()
		{
			return SaleTypeConverter.ToServices84(InnerAgent.GetAllSaleType());
		}

		/// <summary>
		/// SaleTypes for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.SaleType[] GetSaleTypeList(int[] saleTypeIds)
		{
			return SaleTypeConverter.ToServices84(InnerAgent.GetSaleTypeList(saleTypeIds));
		}

		#endregion


		#region SelectionCategory


		/// <summary>
		/// SelectionCategory by id, mapped by SelectionCategoryConverter.
		/// </summary>
		public ZenreTix.Services84.SelectionCategory GetSelectionCategory(int selectionCategoryId)
		{
			return SelectionCategoryConverter.ToServices84(InnerAgent.GetSelectionCategory(selectionCategoryId));
		}


		/// <summary>
		/// All selection categories from the inner agent.
		/// </summary>
		public ZenreTix.Services84.SelectionCategory[] GetAllSelectionCategory()
		{
			return SelectionCategoryConverter.ToServices84(InnerAgent.GetAllSelectionCategory());
		}

		/// <summary>
		/// Selection categories for the given ids.
		/// </summary>
		public ZenreTix.Services84.SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
		{
			return SelectionCategoryConverter.ToServices84(InnerAgent.GetSelectionCategoryList(selectionCategoryIds));
		}

		#endregion


		#region Source


		/// <summary>
		/// Source by id, mapped by SourceConverter.
		/// </summary>
		public ZenreTix.Services84.Source GetSource(int sourceId)
		{
			return SourceConverter.ToServices84(InnerAgent.GetSource(sourceId));
		}

		/// <summary>
		/// Sources for the given ids.
		/// </summary>
		public ZenreTix.Services84.Source[] GetSourceList(int[] sourceIds)
		{
			return SourceConverter.ToServices84(InnerAgent.GetSourceList(sourceIds));
		}


		/// <summary>
		/// All sources, mapped outward as an array.
		/// </summary>
		public ZenreTix.Services84.Source[] GetSources()
		{
			return SourceConverter.ToServices84(InnerAgent.GetSources());
		}

		#endregion


		#region Task


		/// <summary>
		/// Task by id, mapped by TaskConverter.
		/// </summary>
		public ZenreTix.Services84.Task GetTask(int taskId)
		{
			return TaskConverter.ToServices84(InnerAgent.GetTask(taskId));
		}

		/// <summary>
		/// Takes a document template id, not a task id, and maps the returned task with
		/// TaskConverter.
		/// </summary>
		public ZenreTix.Services84.Task GetDocumentTemplateTask(int documentTemplateId)
		{
			return TaskConverter.ToServices84(InnerAgent.GetDocumentTemplateTask(documentTemplateId));
		}

		/// <summary>
		/// Tasks for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.Task[] GetTaskList(int[] taskIds)
		{
			return TaskConverter.ToServices84(InnerAgent.GetTaskList(taskIds));
		}


		/// <summary>
		/// All tasks as Task items.
		/// </summary>
		public ZenreTix.Services84.Task[] GetTasks()
		{
			return TaskConverter.ToServices84(InnerAgent.GetTasks());
		}

		/// <summary>
		/// Tasks for document templates, mapped with TaskConverter as in GetTasks.
		/// </summary>
		public ZenreTix.Services84.Task[] GetDocumentTemplatesTasks()
		{
			return TaskConverter.ToServices84(InnerAgent.GetDocumentTemplatesTasks());
		}

		/// <summary>
		/// Returns TaskListItem rather than Task, via TaskListItemConverter, with includeDeleted
		/// forwarded.
		/// </summary>
		public ZenreTix.Services84.TaskListItem[] GetAllTasks(bool includeDeleted)
		{
			return TaskListItemConverter.ToServices84(InnerAgent.GetAllTasks(includeDeleted));
		}

		#endregion


		#region TicketPriority


		/// <summary>
		/// TicketPriority by id, mapped by TicketPriorityConverter.
		/// </summary>
		public ZenreTix.Services84.TicketPriority GetTicketPriority(int ticketPriorityId)
		{
			return TicketPriorityConverter.ToServices84(InnerAgent.GetTicketPriority(ticketPriorityId));
		}

		/// <summary>
		/// Ticket priorities for the given ids.
		/// </summary>
		public ZenreTix.Services84.TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
		{
			return TicketPriorityConverter.ToServices84(InnerAgent.GetTicketPriorityList(ticketPriorityIds));
		}


		/// <summary>
		/// All ticket priorities from the inner agent.
		/// </summary>
		public ZenreTix.Services84.TicketPriority[] GetTicketPriorities()
		{
			return TicketPriorityConverter.ToServices84(InnerAgent.GetTicketPriorities());
		}

		#endregion


		#region WebPanel

		/// <summary>
		/// WebPanelEntity by id, mapped by WebPanelEntityConverter.
		/// </summary>
		public ZenreTix.Services84.WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
		{
			return WebPanelEntityConverter.ToServices84(InnerAgent.GetWebPanelEntity(webPanelEntityId));
		}

		#endregion

		#region WebPanelDisplay

		/// <summary>
		/// Only visibleIn is converted, inward through NavigationConverter. The string result comes
		/// back from the inner agent without conversion.
		/// </summary>
		public string GenerateNavigationUrl(ZenreTix.Services84.Navigation visibleIn, string windowName)
		{
			return InnerAgent.GenerateNavigationUrl(ZenreTix.Services84.Converters.NavigationConverter.FromServices84(visibleIn), windowName);
		}

		#endregion

		#region WebPanel'

		/// <summary>
		/// Web panels mapped with the array overload of WebPanelEntityConverter.
		/// </summary>
		public ZenreTix.Services84.WebPanelEntity[] GetWebPanelList()
		{
			return WebPanelEntityConverter.ToServices84(InnerAgent.GetWebPanelList());
		}

		/// <summary>
		/// Deletes a web panel by id; nothing is returned.
		/// </summary>
		public void DeleteWebPanel(int id)
		{
			InnerAgent.DeleteWebPanel(id);
		}

		/// <summary>
		/// Parameterless read. Which panels count as app panels is decided by the inner agent.
		/// </summary>
		public ZenreTix.Services84.WebPanelEntity[] GetAppWebPanels()
		{
			return WebPanelEntityConverter.ToServices84(InnerAgent.GetAppWebPanels());
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so its whole effect is the inner call.
		/// </summary>
		public void DeleteAppWebPanels()
		{
			InnerAgent.DeleteAppWebPanels();
		}

		/// <summary>
		/// Looks up by the progId string, which is forwarded unchanged.
		/// </summary>
		public ZenreTix.Services84.WebPanelEntity GetWebPanelByProgId(string progId)
		{
			return WebPanelEntityConverter.ToServices84(InnerAgent.GetWebPanelByProgId(progId));
		}


		#endregion


		/// <summary>
		/// ExtAppEntity by id. It sits outside any region but follows the same pattern.
		/// </summary>
		public ZenreTix.Services84.ExtAppEntity GetExtAppEntity(int extAppEntityId)
		{
			return ExtAppEntityConverter.ToServices84(InnerAgent.GetExtAppEntity(extAppEntityId));
		}


		#region IListAgent

		/// <summary>
		/// DocumentTemplateEntity by id, mapped by DocumentTemplateEntityConverter.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
		{
			return DocumentTemplateEntityConverter.ToServices84(InnerAgent.GetDocumentTemplateEntity(documentTemplateEntityId));
		}

		/// <summary>
		/// The entity is converted inward, while stream, languageCode and pluginId go through as
		/// given. The same Stream object reaches the inner agent, and this method neither disposes
		/// nor rewinds it.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplateEntity SetDocumentTemplateStream(ZenreTix.Services84.DocumentTemplateEntity documentTemplateEntity, Stream stream, string languageCode, int pluginId)
		{
			return DocumentTemplateEntityConverter.ToServices84(InnerAgent.SetDocumentTemplateStream(DocumentTemplateEntityConverter.FromServices84(documentTemplateEntity), stream, languageCode, pluginId));
		}

		/// <summary>
		/// Returns the inner string array without conversion.
		/// </summary>
		public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
		{
			return InnerAgent.GetDocumentTemplateUsedInSalesStage(documentTemplateId);
		}

		/// <summary>
		/// Project-stage counterpart of GetDocumentTemplateUsedInSalesStage; its result is also
		/// returned unconverted.
		/// </summary>
		public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
		{
			return InnerAgent.GetDocumentTemplateUsedInProjectStage(documentTemplateId);
		}

		/// <summary>
		/// writableUrl and languageCode are forwarded, and the URL string comes back unchanged.
		/// </summary>
		public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
		{
			return InnerAgent.GetDocumentTemplateUrl(documentTemplateId, writableUrl, languageCode);
		}

		/// <summary>
		/// CustomConverters maps the inner result to the Services84 StringDictionary;
		/// requestedProperties passes through unchanged.
		/// </summary>
		public ZenreTix.Services84.StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
		{
			return ZenreTix.Services84.Converters.CustomConverters.ToServices84(InnerAgent.GetDocumentTemplateProperties(documentTemplateId, requestedProperties));
		}

		/// <summary>
		/// Language codes come back as the inner string array, unconverted.
		/// </summary>
		public string[] GetDocumentTemplateLanguages(int documentTemplateId)
		{
			return InnerAgent.GetDocumentTemplateLanguages(documentTemplateId);
		}

		/// <summary>
		/// Forwards the template id and language code; nothing is returned.
		/// </summary>
		public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
		{
			InnerAgent.CreateDefaultDocumentTemplateLanguage(documentTemplateId, languageCode);
		}

		/// <summary>
		/// Removes a language from a template by forwarding both arguments to the inner agent.
		/// </summary>
		public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
		{
			InnerAgent.DeleteDocumentTemplateLanguage(documentTemplateId, languageCode);
		}

		/// <summary>
		/// The extension string is returned unchanged.
		/// </summary>
		public string GetDocumentTemplateExtension(int documentTemplateId)
		{
			return InnerAgent.GetDocumentTemplateExtension(documentTemplateId);
		}
		#endregion

		#region DocumentTemplate

		/// <summary>
		/// The source template id goes through as an int, while the target entity is converted
		/// inward; the inner result is mapped back.
		/// </summary>
		public ZenreTix.Services84.DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, ZenreTix.Services84.DocumentTemplateEntity documentTemplateEntity)
		{
			return DocumentTemplateEntityConverter.ToServices84(InnerAgent.SetDocumentTemplateFromDocumentTemplate(sourceDocumentTemplateId, DocumentTemplateEntityConverter.FromServices84(documentTemplateEntity)));
		}

		/// <summary>
		/// Returns the inner agent's Stream object directly. This layer does not wrap, buffer or
		/// dispose it.
		/// </summary>
		public System.IO.Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
		{
			return InnerAgent.GetDocumentTemplateStreamFromId(documentTemplateId, languageCode);
		}

		/// <summary>
		/// content is forwarded as the same Stream object. The result is mapped with
		/// TemplateInfoConverter, a different type from SetDocumentTemplateStream's entity result.
		/// </summary>
		public ZenreTix.Services84.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
		{
			return TemplateInfoConverter.ToServices84(InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
		}

		/// <summary>
		/// CustomConverters maps the plugin list into a StringDictionary.
		/// </summary>
		public ZenreTix.Services84.StringDictionary GetPluginList()
		{
			return ZenreTix.Services84.Converters.CustomConverters.ToServices84(InnerAgent.GetPluginList());
		}

		/// <summary>
		/// pluginId is forwarded, and the capabilities come back as a StringDictionary.
		/// </summary>
		public ZenreTix.Services84.StringDictionary GetPluginCapabilities(int pluginId)
		{
			return ZenreTix.Services84.Converters.CustomConverters.ToServices84(InnerAgent.GetPluginCapabilities(pluginId));
		}

		/// <summary>
		/// Uses the CustomConverters overload that yields an IntStringDictionary rather than a
		/// StringDictionary.
		/// </summary>
		public ZenreTix.Services84.IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
		{
			return ZenreTix.Services84.Converters.CustomConverters.ToServices84(InnerAgent.GetDocumentTypesForPlugin(pluginId));
		}


		#endregion

		#region RelationDefinition

		/// <summary>
		/// RelationDefinitionEntity by id, the type SaveRelationDefinitionEntity accepts.
		/// </summary>
		public ZenreTix.Services84.RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
		{
			return RelationDefinitionEntityConverter.ToServices84(InnerAgent.GetRelationDefinitionEntity(relationDefinitionEntityId));
		}

		#endregion
		#region Communication Wizard

		/// <summary>
		/// The quickReplies array is converted inward through QuickReplyConverter; nothing is
		/// returned.
		/// </summary>
		public void SaveQuickReplies(ZenreTix.Services84.QuickReply[] quickReplies)
		{
			InnerAgent.SaveQuickReplies(ZenreTix.Services84.Converters.QuickReplyConverter.FromServices84(quickReplies));
		}

		public ZenreTix.Services84.QuickReply[] GetQuickReplies()
		{
			// Reads quick replies and maps them outward with QuickReplyConverter's array overload.
			return ZenreTix.Services84.Converters.QuickReplyConverter.ToServices84(InnerAgent.GetQuickReplies());
		}


		#endregion


		#region ConsentPurpose


		/// <summary>
		/// ConsentPurpose by id, mapped by ConsentPurposeConverter.
		/// </summary>
		public ZenreTix.Services84.ConsentPurpose GetConsentPurpose(int consentPurposeId)
		{
			return ZenreTix.Services84.Converters.ConsentPurposeConverter.ToServices84(InnerAgent.GetConsentPurpose(consentPurposeId));
		}

		/// <summary>
		/// Round trip save split across lines: FromServices84 runs first, then the inner save, then
		/// ToServices84 on the save's result.
		/// </summary>
		public ZenreTix.Services84.ConsentPurpose SaveConsentPurpose(ZenreTix.Services84.ConsentPurpose consentPurpose)
		{
			return ZenreTix.Services84.Converters.ConsentPurposeConverter.ToServices84(
				InnerAgent.SaveConsentPurpose(
					ZenreTix.Services84.Converters.ConsentPurposeConverter.FromServices84(consentPurpose)));
		}

		/// <summary>
		/// Consent purposes for the given ids, passed through unchanged.
		/// </summary>
		public ZenreTix.Services84.ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
		{
			return ZenreTix.Services84.Converters.ConsentPurposeConverter.ToServices84(InnerAgent.GetConsentPurposeList(consentPurposeIds));
		}


		/// <summary>
		/// All consent purposes from the inner agent.
		/// </summary>
		public ZenreTix.Services84.ConsentPurpose[] GetConsentPurposes()
		{
			return ZenreTix.Services84.Converters.ConsentPurposeConverter.ToServices84(InnerAgent.GetConsentPurposes());
		}

		#endregion


		#region ConsentSource


		/// <summary>
		/// ConsentSource by id, mapped by ConsentSourceConverter.
		/// </summary>
		public ZenreTix.Services84.ConsentSource GetConsentSource(int consentSourceId)
		{
			return ZenreTix.Services84.Converters.ConsentSourceConverter.ToServices84(InnerAgent.GetConsentSource(consentSourceId));
		}

		/// <summary>
		/// Round trip save for consent sources, in the same order as SaveConsentPurpose.
		/// </summary>
		public ZenreTix.Services84.ConsentSource SaveConsentSource(ZenreTix.Services84.ConsentSource consentSource)
		{
			return ZenreTix.Services84.Converters.ConsentSourceConverter.ToServices84(
				InnerAgent.SaveConsentSource(
					ZenreTix.Services84.Converters.ConsentSourceConverter.FromServices84(consentSource)));
		}

		/// <summary>
		/// GetAllConsentSource and GetConsentSources forward to two distinct argument-free inner
		/// calls and map with the same converter.
		/// </summary>
		public ZenreTix.Services84.ConsentSource[] GetAllConsentSource()
		{
			return ZenreTix.Services84.Converters.ConsentSourceConverter.ToServices84(InnerAgent.GetAllConsentSource());
		}

		/// <summary>
		/// Consent sources for the given ids.
		/// </summary>
		public ZenreTix.Services84.ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
		{
			return ZenreTix.Services84.Converters.ConsentSourceConverter.ToServices84(InnerAgent.GetConsentSourceList(consentSourceIds));
		}


		/// <summary>
		/// See GetAllConsentSource; only the inner call differs.
		/// </summary>
		public ZenreTix.Services84.ConsentSource[] GetConsentSources()
		{
			return ZenreTix.Services84.Converters.ConsentSourceConverter.ToServices84(InnerAgent.GetConsentSources());
		}

		#endregion


		#region LegalBase


		/// <summary>
		/// LegalBase by id, mapped by LegalBaseConverter.
		/// </summary>
		public ZenreTix.Services84.LegalBase GetLegalBase(int legalBaseId)
		{
			return ZenreTix.Services84.Converters.LegalBaseConverter.ToServices84(InnerAgent.GetLegalBase(legalBaseId));
		}

		/// <summary>
		/// Round trip save for legal bases, converting inward before the save and outward after it.
		/// </summary>
		public ZenreTix.Services84.LegalBase SaveLegalBase(ZenreTix.Services84.LegalBase legalBase)
		{
			return ZenreTix.Services84.Converters.LegalBaseConverter.ToServices84(
				InnerAgent.SaveLegalBase(
					ZenreTix.Services84.Converters.LegalBaseConverter.FromServices84(legalBase)));
		}

		/// <summary>
		/// Like GetAllConsentSource, this uses a separate inner call from GetLegalBases with the
		/// same mapping.
		/// </summary>
		public ZenreTix.Services84.LegalBase[] GetAllLegalBase()
		{
			return ZenreTix.Services84.Converters.LegalBaseConverter.ToServices84(InnerAgent.GetAllLegalBase());
		}

		/// <summary>
		/// Legal bases for the given ids.
		/// </summary>
		public ZenreTix.Services84.LegalBase[] GetLegalBaseList(int[] legalBaseIds)
		{
			return ZenreTix.Services84.Converters.LegalBaseConverter.ToServices84(InnerAgent.GetLegalBaseList(legalBaseIds));
		}


		/// <summary>
		/// See GetAllLegalBase; only the inner call differs.
		/// </summary>
		public ZenreTix.Services84.LegalBase[] GetLegalBases()
		{
			return ZenreTix.Services84.Converters.LegalBaseConverter.ToServices84(InnerAgent.GetLegalBases());
		}

		#endregion


		#endregion

	}

}
