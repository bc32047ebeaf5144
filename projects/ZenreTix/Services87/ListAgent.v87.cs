/*
 * Bridges callers of the Services87 list-agent contract to the internal CRM list agent. It covers
 * reference data such as currencies, countries, headings, user-defined lists and their items,
 * ticket categories, statuses and priorities, document templates, web panels and consent records.
 * Each method makes exactly one call on InnerAgent. Entity and enum values go through the
 * converter for their type, while ints, bools, strings, int arrays and streams are handed over as
 * they are. The class declares no fields, so calls share no state beyond whatever InnerAgent
 * holds, and no order of calls is enforced here. Many list operations come in pairs, one keyed by
 * a list definition id and one by a list name.
 */
using System.IO;

using ZenreTix;
using ZenreTix.Text;
using ZenreTix.Security;
using ZenreTix.Collections;
using ZenreTix.Reflection;
using ZenreTix.CRM;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Messaging;
using ZenreTix.Preferences;
using ZenreTix.Data;
using ZenreTix.Globalization;
using ZenreTix.Storage;
using ZenreTix.Util;

using ZenreTix.Services87.Converters;
using ZenreTix.Services87;

namespace ZenreTix.Services87
{
    /// <summary>
    /// Adapter that exposes the Services87 contract over the internal list agent held in
    /// InnerAgent. Every member follows the same shape: convert the Services87 arguments with
    /// FromServices87, call the InnerAgent member of the same name, and convert the result back
    /// with ToServices87. No validation, caching or exception handling happens here, so anything
    /// thrown inside InnerAgent or a converter reaches the caller unchanged. The unqualified
    /// IListAgent, and every unqualified entity type, bind to the ZenreTix.Services87 types because
    /// the enclosing namespace is searched before the using directives. The generic argument
    /// therefore has to stay fully qualified to reach the internal interface.
    /// </summary>
    public class ListAgent : AgentBase<ZenreTix.CRM.Services.IListAgent>, IListAgent
    {
        #region ListAgent
        /// <summary>
        /// Returns a converted copy of the internal default rather than a shared instance. Callers
        /// may edit the result and then pass it to SaveCurrencyEntity.
        /// </summary>
        public CurrencyEntity CreateDefaultCurrencyEntity()
        {
            // The inner call and the conversion form one expression, so if InnerAgent throws,
            // ToServices87 never runs. No property is set at this layer, so every default value
            // comes from InnerAgent.
            return CurrencyEntityConverter.ToServices87(InnerAgent.CreateDefaultCurrencyEntity());
        }

        /// <summary>
        /// The argument is converted before the inner call and the stored result is converted
        /// afterwards. Callers must use the returned object, because it is a fresh conversion of
        /// what InnerAgent returned and not the instance passed in. If the inner save throws,
        /// nothing is converted back.
        /// </summary>
        public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
        {
            // If FromServices87 throws on the incoming entity, InnerAgent is never called and
            // nothing is saved. Nothing in this method checks currencyEntity for null, so a null
            // argument goes straight into the converter.
            return CurrencyEntityConverter.ToServices87(InnerAgent.SaveCurrencyEntity(CurrencyEntityConverter.FromServices87(currencyEntity)));
        }

        /// <summary>
        /// Follows the same create-then-save pattern as currencies, using
        /// AmountClassEntityConverter. The returned default can be edited and passed to
        /// SaveAmountClassEntity.
        /// </summary>
        public AmountClassEntity CreateDefaultAmountClassEntity()
        {
            return AmountClassEntityConverter.ToServices87(InnerAgent.CreateDefaultAmountClassEntity());
        }

        /// <summary>
        /// The same converter maps in both directions, so the two mappings must be kept in step
        /// when the entity gains a property. A property that FromServices87 leaves out never
        /// reaches InnerAgent, and one that ToServices87 leaves out is missing from the returned
        /// copy even if it was stored.
        /// </summary>
        public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
        {
            return AmountClassEntityConverter.ToServices87(InnerAgent.SaveAmountClassEntity(AmountClassEntityConverter.FromServices87(amountClassEntity)));
        }

        /// <summary>
        /// This default takes no list definition. CreateDefaultHeadingFromListDefinition, further
        /// down, is the variant that takes a udListDefinitionId.
        /// </summary>
        public HeadingEntity CreateDefaultHeadingEntity()
        {
            return HeadingEntityConverter.ToServices87(InnerAgent.CreateDefaultHeadingEntity());
        }

        /// <summary>
        /// Saves one heading through HeadingEntityConverter. The name- and list-definition-keyed
        /// heading saves further down use the same converter.
        /// </summary>
        public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
        {
            return HeadingEntityConverter.ToServices87(InnerAgent.SaveHeadingEntity(HeadingEntityConverter.FromServices87(headingEntity)));
        }

        /// <summary>
        /// Produces a default list definition. Pass it to SaveListEntity or SaveListEntityByName to
        /// store it.
        /// </summary>
        public ListEntity CreateDefaultListEntity()
        {
            return ListEntityConverter.ToServices87(InnerAgent.CreateDefaultListEntity());
        }

        /// <summary>
        /// Saves a list definition. The matching removals are DeleteListEntity, which takes the int
        /// id, and DeleteListEntityByName, which takes the name.
        /// </summary>
        public ListEntity SaveListEntity(ListEntity listEntity)
        {
            return ListEntityConverter.ToServices87(InnerAgent.SaveListEntity(ListEntityConverter.FromServices87(listEntity)));
        }

        /// <summary>
        /// Only the id crosses the boundary, so no converter runs. Delete calls in this class
        /// return nothing, and whatever happens for an unknown id is decided by InnerAgent.
        /// </summary>
        public void DeleteListEntity(int listEntityId)
        {
            InnerAgent.DeleteListEntity(listEntityId);
        }

        /// <summary>
        /// No save sits next to this default. SaveListItemEntity, AddFromListDefinition and the
        /// other list-scoped saves for items appear further down with the rest of the list item
        /// calls.
        /// </summary>
        public ListItemEntity CreateDefaultListItemEntity()
        {
            return ListItemEntityConverter.ToServices87(InnerAgent.CreateDefaultListItemEntity());
        }

        /// <summary>
        /// Only create, save and get by id exist here for project type entities. The plain
        /// ProjectType reads use ProjectTypeConverter instead of ProjectTypeEntityConverter.
        /// </summary>
        public ProjectTypeEntity CreateDefaultProjectTypeEntity()
        {
            return ProjectTypeEntityConverter.ToServices87(InnerAgent.CreateDefaultProjectTypeEntity());
        }

        public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
        {
            // The project type entity is converted in and the stored result is converted out, so
            // callers should keep the returned object rather than the one they passed.
            return ProjectTypeEntityConverter.ToServices87(InnerAgent.SaveProjectTypeEntity(ProjectTypeEntityConverter.FromServices87(projectTypeEntity)));
        }

        /// <summary>
        /// Resource entities have a default, a save, a getter (GetResourceEntity) and a delete by
        /// id. Only the delete skips the converter.
        /// </summary>
        public ResourceEntity CreateDefaultResourceEntity()
        {
            return ResourceEntityConverter.ToServices87(InnerAgent.CreateDefaultResourceEntity());
        }

        public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
        {
            // The same inner-first order applies: conversion in, save, then conversion out. A
            // failure at any step stops the later ones.
            return ResourceEntityConverter.ToServices87(InnerAgent.SaveResourceEntity(ResourceEntityConverter.FromServices87(resourceEntity)));
        }

        public void DeleteResourceEntity(int resourceEntityId)
        {
            // The id is forwarded unchanged. Because the method is void, the caller gets no sign
            // from it whether a matching resource existed.
            InnerAgent.DeleteResourceEntity(resourceEntityId);
        }

        /// <summary>
        /// Sale stages are created and saved here. GetSaleStageEntity and GetAllSaleStages read
        /// them back through the same SaleStageEntityConverter.
        /// </summary>
        public SaleStageEntity CreateDefaultSaleStageEntity()
        {
            return SaleStageEntityConverter.ToServices87(InnerAgent.CreateDefaultSaleStageEntity());
        }

        public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
        {
            // Saves one sale stage entity. SetRankOnSaleActivity and SetRankOnSaleDocument take a
            // saleTypeStageLinkId, which is a different id from the sale stage entity's own id.
            return SaleStageEntityConverter.ToServices87(InnerAgent.SaveSaleStageEntity(SaleStageEntityConverter.FromServices87(saleStageEntity)));
        }

        public SaleTypeEntity CreateDefaultSaleTypeEntity()
        {
            // Sale type entities use SaleTypeEntityConverter. The plain SaleType reads further
            // down use SaleTypeConverter, so the two types are not interchangeable.
            return SaleTypeEntityConverter.ToServices87(InnerAgent.CreateDefaultSaleTypeEntity());
        }

        public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
        {
            return SaleTypeEntityConverter.ToServices87(InnerAgent.SaveSaleTypeEntity(SaleTypeEntityConverter.FromServices87(saleTypeEntity)));
        }

        /// <summary>
        /// Web panels can also be listed, deleted by id through DeleteWebPanel, or looked up by
        /// prog id with GetWebPanelByProgId.
        /// </summary>
        public WebPanelEntity CreateDefaultWebPanelEntity()
        {
            return WebPanelEntityConverter.ToServices87(InnerAgent.CreateDefaultWebPanelEntity());
        }

        public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
        {
            // Saves one web panel entity, converted both ways. The returned copy is the one that
            // reflects what InnerAgent stored.
            return WebPanelEntityConverter.ToServices87(InnerAgent.SaveWebPanelEntity(WebPanelEntityConverter.FromServices87(webPanelEntity)));
        }

        /// <summary>
        /// ExtApp entities have create and save here, and GetExtAppEntity is in the second region.
        /// No delete for them is exposed by this class.
        /// </summary>
        public ExtAppEntity CreateDefaultExtAppEntity()
        {
            return ExtAppEntityConverter.ToServices87(InnerAgent.CreateDefaultExtAppEntity());
        }

        public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
        {
            return ExtAppEntityConverter.ToServices87(InnerAgent.SaveExtAppEntity(ExtAppEntityConverter.FromServices87(extAppEntity)));
        }

        /// <summary>
        /// The entity default carries no template content. Content is set through
        /// SetDocumentTemplateStream or SaveDocumentTemplateStream in the second region.
        /// </summary>
        public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
        {
            return DocumentTemplateEntityConverter.ToServices87(InnerAgent.CreateDefaultDocumentTemplateEntity());
        }

        public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
        {
            // Only the converted entity is passed. Language-specific content and the plugin id are
            // handled by the separate stream members.
            return DocumentTemplateEntityConverter.ToServices87(InnerAgent.SaveDocumentTemplateEntity(DocumentTemplateEntityConverter.FromServices87(documentTemplateEntity)));
        }

        /// <summary>
        /// Relation definitions have create, save and get by id, all converted with
        /// RelationDefinitionEntityConverter.
        /// </summary>
        public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            return RelationDefinitionEntityConverter.ToServices87(InnerAgent.CreateDefaultRelationDefinitionEntity());
        }

        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            return RelationDefinitionEntityConverter.ToServices87(InnerAgent.SaveRelationDefinitionEntity(RelationDefinitionEntityConverter.FromServices87(relationDefinitionEntity)));
        }

        /// <summary>
        /// Ticket categories, priorities and statuses each have a default, a save and a delete by
        /// id in this region. Their single-entity getters are in the second region.
        /// </summary>
        public TicketCategoryEntity CreateDefaultTicketCategoryEntity()
        {
            return TicketCategoryEntityConverter.ToServices87(InnerAgent.CreateDefaultTicketCategoryEntity());
        }

        public TicketCategoryEntity SaveTicketCategoryEntity(TicketCategoryEntity ticketCategoryEntity)
        {
            // Saves one ticket category. MoveAllTickets in the second region moves tickets between
            // categories by id, which is separate from saving a category.
            return TicketCategoryEntityConverter.ToServices87(InnerAgent.SaveTicketCategoryEntity(TicketCategoryEntityConverter.FromServices87(ticketCategoryEntity)));
        }

        public void DeleteTicketCategoryEntity(int ticketCategoryEntityId)
        {
            // The id is forwarded unchanged. Moving tickets out of a category first, if that is
            // needed, is a separate call (MoveAllTickets) that this method does not make.
            InnerAgent.DeleteTicketCategoryEntity(ticketCategoryEntityId);
        }

        public TicketPriorityEntity CreateDefaultTicketPriorityEntity()
        {
            return TicketPriorityEntityConverter.ToServices87(InnerAgent.CreateDefaultTicketPriorityEntity());
        }

        public TicketPriorityEntity SaveTicketPriorityEntity(TicketPriorityEntity ticketPriorityEntity)
        {
            // Saves one ticket priority entity. GetAllTicketPriorities returns these entity
            // objects, while GetTicketPriorities returns the plain TicketPriority type.
            return TicketPriorityEntityConverter.ToServices87(InnerAgent.SaveTicketPriorityEntity(TicketPriorityEntityConverter.FromServices87(ticketPriorityEntity)));
        }

        public void DeleteTicketPriorityEntity(int ticketPriorityEntityId)
        {
            // Forwards the id and returns nothing. Whether the priority is removed or marked
            // deleted is decided by InnerAgent, not here.
            InnerAgent.DeleteTicketPriorityEntity(ticketPriorityEntityId);
        }

        public TicketStatusEntity CreateDefaultTicketStatusEntity()
        {
            return TicketStatusEntityConverter.ToServices87(InnerAgent.CreateDefaultTicketStatusEntity());
        }

        /// <summary>
        /// Saves one ticket status entity. GlobalChangeTicketStatus in the second region reassigns
        /// tickets between statuses by id.
        /// </summary>
        public TicketStatusEntity SaveTicketStatusEntity(TicketStatusEntity ticketStatusEntity)
        {
            return TicketStatusEntityConverter.ToServices87(InnerAgent.SaveTicketStatusEntity(TicketStatusEntityConverter.FromServices87(ticketStatusEntity)));
        }

        public void DeleteTicketStatusEntity(int ticketStatusEntityId)
        {
            // Forwards the id and returns nothing. Reassigning tickets away from this status is a
            // separate call (GlobalChangeTicketStatus) that this method does not make.
            InnerAgent.DeleteTicketStatusEntity(ticketStatusEntityId);
        }

        /// <summary>
        /// Single-item getters pass the id unchanged and convert whatever InnerAgent returns. This
        /// layer adds no lookup or defaulting of its own.
        /// </summary>
        public Business GetBusiness(int businessId)
        {
            return BusinessConverter.ToServices87(InnerAgent.GetBusiness(businessId));
        }

        /// <summary>
        /// The id array is passed through as given. Its order, duplicates, and empty or null
        /// handling are left to InnerAgent, and the converter maps the returned array as a whole.
        /// </summary>
        public Business[] GetBusinessList(int[] businessIds)
        {
            return BusinessConverter.ToServices87(InnerAgent.GetBusinessList(businessIds));
        }

        /// <summary>
        /// Takes no filter. GetBusinessList restricts the result to given ids, and both results go
        /// through the same BusinessConverter.
        /// </summary>
        public Business[] GetBusinesses()
        {
            return BusinessConverter.ToServices87(InnerAgent.GetBusinesses());
        }

        /// <summary>
        /// Category follows the usual trio of get by id, get by id list and get all. All three are
        /// converted with CategoryConverter.
        /// </summary>
        public Category GetCategory(int categoryId)
        {
            return CategoryConverter.ToServices87(InnerAgent.GetCategory(categoryId));
        }

        public Category[] GetCategoryList(int[] categoryIds)
        {
            return CategoryConverter.ToServices87(InnerAgent.GetCategoryList(categoryIds));
        }

        public Category[] GetCategories()
        {
            return CategoryConverter.ToServices87(InnerAgent.GetCategories());
        }

        /// <summary>
        /// Competitor has the same three read forms as Category, each converted with
        /// CompetitorConverter.
        /// </summary>
        public Competitor GetCompetitor(int competitorId)
        {
            return CompetitorConverter.ToServices87(InnerAgent.GetCompetitor(competitorId));
        }

        public Competitor[] GetCompetitorList(int[] competitorIds)
        {
            return CompetitorConverter.ToServices87(InnerAgent.GetCompetitorList(competitorIds));
        }

        public Competitor[] GetCompetitors()
        {
            return CompetitorConverter.ToServices87(InnerAgent.GetCompetitors());
        }

        /// <summary>
        /// The same converter is called with single objects and with arrays, so ToServices87 is
        /// overloaded on its argument type. The compiler picks the overload from the inner return
        /// type, and the Services87 return type declared here must match it.
        /// </summary>
        public Country GetCountry(int countryId)
        {
            return CountryConverter.ToServices87(InnerAgent.GetCountry(countryId));
        }

        public Country SaveCountry(Country country)
        {
            // Country is one of the non-entity types that can also be saved. The saved country is
            // converted back, so callers should use the returned object.
            return CountryConverter.ToServices87(InnerAgent.SaveCountry(CountryConverter.FromServices87(country)));
        }

        public Country CreateDefaultCountry()
        {
            return CountryConverter.ToServices87(InnerAgent.CreateDefaultCountry());
        }

        public Country[] GetCountryList(int[] countryIds)
        {
            return CountryConverter.ToServices87(InnerAgent.GetCountryList(countryIds));
        }

        /// <summary>
        /// Takes no flag. GetAllCountries is the variant that decides whether deleted rows are
        /// included.
        /// </summary>
        public Country[] GetCountries()
        {
            return CountryConverter.ToServices87(InnerAgent.GetCountries());
        }

        /// <summary>
        /// includeDeleted is forwarded unchanged. The same flag on the other GetAll and
        /// GetListDefinitions members behaves the same way.
        /// </summary>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            // Unlike GetAllCurrencies, this still returns the plain Country type through
            // CountryConverter, not an entity type.
            return CountryConverter.ToServices87(InnerAgent.GetAllCountries(includeDeleted));
        }

        public Credited GetCredited(int creditedId)
        {
            // Credited follows the usual get by id, get by id list and get all forms, each
            // converted with CreditedConverter.
            return CreditedConverter.ToServices87(InnerAgent.GetCredited(creditedId));
        }

        public Credited[] GetCreditedList(int[] creditedIds)
        {
            return CreditedConverter.ToServices87(InnerAgent.GetCreditedList(creditedIds));
        }

        public Credited[] GetCrediteds()
        {
            return CreditedConverter.ToServices87(InnerAgent.GetCrediteds());
        }

        public Currency GetCurrency(int currencyId)
        {
            return CurrencyConverter.ToServices87(InnerAgent.GetCurrency(currencyId));
        }

        public Currency GetOurCurrency()
        {
            // GetOurCurrency and GetOwnerCompanysCurrency both return a Currency through
            // CurrencyConverter with no arguments. Which currency each one yields is decided by
            // InnerAgent.
            return CurrencyConverter.ToServices87(InnerAgent.GetOurCurrency());
        }

        /// <summary>
        /// The amount and the currency codes go through without conversion. The double result comes
        /// straight from InnerAgent, so any rounding or any failure on an unknown code originates
        /// there.
        /// </summary>
        public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
        {
            // For example, ChangeCurrency(250.0, a, b) reaches InnerAgent as 250.0, a, b. Calling
            // it with a and b swapped asks for the opposite direction, because the order is kept
            // exactly.
            return InnerAgent.ChangeCurrency(amount, fromCurrency, toCurrency);
        }

        public Currency GetOwnerCompanysCurrency()
        {
            return CurrencyConverter.ToServices87(InnerAgent.GetOwnerCompanysCurrency());
        }

        public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
        {
            return CurrencyEntityConverter.ToServices87(InnerAgent.GetCurrencyEntity(currencyEntityId));
        }

        public CurrencyEntity GetBaseCurrency()
        {
            // Returns a CurrencyEntity rather than a Currency, so the result fits
            // SaveCurrencyEntity but not members that expect the plain Currency type.
            return CurrencyEntityConverter.ToServices87(InnerAgent.GetBaseCurrency());
        }

        public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
        {
            // Reads one amount class by id. This is the read partner of SaveAmountClassEntity.
            return AmountClassEntityConverter.ToServices87(InnerAgent.GetAmountClassEntity(amountClassEntityId));
        }

        public Currency[] GetCurrencyList(int[] currencyIds)
        {
            return CurrencyConverter.ToServices87(InnerAgent.GetCurrencyList(currencyIds));
        }

        public Currency[] GetCurrencies()
        {
            return CurrencyConverter.ToServices87(InnerAgent.GetCurrencies());
        }

        public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
        {
            // Returns CurrencyEntity objects, while GetCurrencies returns plain Currency objects.
            // The two arrays come from different converters and are different types.
            return CurrencyEntityConverter.ToServices87(InnerAgent.GetAllCurrencies(includeDeleted));
        }

        public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
        {
            // Customer languages have the usual trio of read forms, converted with
            // CustomerLanguageConverter.
            return CustomerLanguageConverter.ToServices87(InnerAgent.GetCustomerLanguage(customerLanguageId));
        }

        public CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
        {
            return CustomerLanguageConverter.ToServices87(InnerAgent.GetCustomerLanguageList(customerLanguageIds));
        }

        public CustomerLanguage[] GetCustomerLanguages()
        {
            return CustomerLanguageConverter.ToServices87(InnerAgent.GetCustomerLanguages());
        }

        public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
        {
            // Delivery terms, delivery types, payment terms and payment types each have only a
            // single getter and a get-all here, with no id-array variant.
            return DeliveryTermConverter.ToServices87(InnerAgent.GetDeliveryTerm(deliveryTermId));
        }

        public DeliveryTerm[] GetDeliveryTerms()
        {
            return DeliveryTermConverter.ToServices87(InnerAgent.GetDeliveryTerms());
        }

        public DeliveryType GetDeliveryType(int deliveryTypeId)
        {
            return DeliveryTypeConverter.ToServices87(InnerAgent.GetDeliveryType(deliveryTypeId));
        }

        public DeliveryType[] GetDeliveryTypes()
        {
            return DeliveryTypeConverter.ToServices87(InnerAgent.GetDeliveryTypes());
        }

        public PaymentTerm GetPaymentTerm(int paymentTermId)
        {
            return PaymentTermConverter.ToServices87(InnerAgent.GetPaymentTerm(paymentTermId));
        }

        public PaymentTerm[] GetPaymentTerms()
        {
            return PaymentTermConverter.ToServices87(InnerAgent.GetPaymentTerms());
        }

        public PaymentType GetPaymentType(int paymentTypeId)
        {
            return PaymentTypeConverter.ToServices87(InnerAgent.GetPaymentType(paymentTypeId));
        }

        public PaymentType[] GetPaymentTypes()
        {
            return PaymentTypeConverter.ToServices87(InnerAgent.GetPaymentTypes());
        }

        public Department GetDepartment(int departmentId)
        {
            // Department has the usual trio of read forms, converted with DepartmentConverter.
            return DepartmentConverter.ToServices87(InnerAgent.GetDepartment(departmentId));
        }

        public Department[] GetDepartmentList(int[] departmentIds)
        {
            return DepartmentConverter.ToServices87(InnerAgent.GetDepartmentList(departmentIds));
        }

        public Department[] GetDepartments()
        {
            return DepartmentConverter.ToServices87(InnerAgent.GetDepartments());
        }

        public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
        {
            return DocumentTemplateConverter.ToServices87(InnerAgent.GetDocumentTemplate(documentTemplateId));
        }

        public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
        {
            return DocumentTemplateConverter.ToServices87(InnerAgent.GetDocumentTemplateList(documentTemplateIds));
        }

        public DocumentTemplate[] GetDocumentTemplates()
        {
            // Returns the plain DocumentTemplate type. GetAllDocumentTemplates below returns
            // DocumentTemplateEntity objects instead and takes the includeDeleted flag.
            return DocumentTemplateConverter.ToServices87(InnerAgent.GetDocumentTemplates());
        }

        public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
        {
            return DocumentTemplateEntityConverter.ToServices87(InnerAgent.GetAllDocumentTemplates(includeDeleted));
        }

        public HeadingEntity GetHeadingEntity(int headingEntityId)
        {
            // Reads one heading by id. The list-scoped heading reads further down return arrays
            // for a whole list.
            return HeadingEntityConverter.ToServices87(InnerAgent.GetHeadingEntity(headingEntityId));
        }

        /// <summary>
        /// udListDefinitionId is passed through. The returned heading is only a converted default
        /// and is not saved until it is passed to a heading save call.
        /// </summary>
        public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
        {
            return HeadingEntityConverter.ToServices87(InnerAgent.CreateDefaultHeadingFromListDefinition(udListDefinitionId));
        }

        public LanguageInfo GetLanguageInfo(int languageInfoId)
        {
            return LanguageInfoConverter.ToServices87(InnerAgent.GetLanguageInfo(languageInfoId));
        }

        public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
        {
            return LanguageInfoConverter.ToServices87(InnerAgent.GetLanguageInfoList(languageInfoIds));
        }

        public LanguageInfo[] GetInstalledLanguages()
        {
            // Takes no argument, unlike GetLanguageInfoList, which takes ids. Which languages
            // count as installed is decided by InnerAgent.
            return LanguageInfoConverter.ToServices87(InnerAgent.GetInstalledLanguages());
        }

        public Link GetLink(int linkId)
        {
            // Links can only be read here, by id or by id array. No save or delete is exposed for
            // them.
            return LinkConverter.ToServices87(InnerAgent.GetLink(linkId));
        }

        public Link[] GetLinkList(int[] linkIds)
        {
            return LinkConverter.ToServices87(InnerAgent.GetLinkList(linkIds));
        }

        public ListEntity GetListEntity(int listEntityId)
        {
            return ListEntityConverter.ToServices87(InnerAgent.GetListEntity(listEntityId));
        }

        /// <summary>
        /// Returns list definitions as ListEntity objects. The includeDeleted flag is forwarded
        /// unchanged.
        /// </summary>
        public ListEntity[] GetListDefinitions(bool includeDeleted)
        {
            return ListEntityConverter.ToServices87(InnerAgent.GetListDefinitions(includeDeleted));
        }

        public ListEntity GetListEntityByName(string name)
        {
            // The name string is forwarded unchanged. Matching rules such as case handling are
            // left to InnerAgent.
            return ListEntityConverter.ToServices87(InnerAgent.GetListEntityByName(name));
        }

        /// <summary>
        /// The name picks the list to save under and is passed alongside the converted entity. Both
        /// reach InnerAgent unchanged.
        /// </summary>
        public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
        {
            return ListEntityConverter.ToServices87(InnerAgent.SaveListEntityByName(name, ListEntityConverter.FromServices87(listEntity)));
        }

        public void DeleteListEntityByName(string name)
        {
            // This is the name-keyed counterpart of DeleteListEntity. Neither variant converts
            // anything.
            InnerAgent.DeleteListEntityByName(name);
        }

        public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
        {
            // Saves a single list item without naming its list. AddFromListDefinition,
            // AddFromListName and the SaveFrom variants below take the list explicitly.
            return ListItemEntityConverter.ToServices87(InnerAgent.SaveListItemEntity(ListItemEntityConverter.FromServices87(listItemEntity)));
        }

        /// <summary>
        /// cultureName is forwarded as a plain string. This layer does not parse or check the
        /// culture.
        /// </summary>
        public void SortListItems(int udListDefinitionId, string cultureName)
        {
            InnerAgent.SortListItems(udListDefinitionId, cultureName);
        }

        /// <summary>
        /// direction is forwarded as a raw int. The meaning of its values is defined entirely by
        /// InnerAgent.
        /// </summary>
        public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
        {
            InnerAgent.MoveListItem(udListDefinitionId, listItemId, direction);
        }

        public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
        {
            // The id and list-name variants return the same SelectableMDOListItem array shape, so
            // a caller can switch between them without changing how the result is handled.
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetVisibleForUserGroups(udListDefinitionId, listItemId));
        }

        public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId));
        }

        /// <summary>
        /// The user-group array is converted in and the returned array is converted out. Callers
        /// should read the returned array for the resulting state.
        /// </summary>
        public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.SetVisibleForUserGroups(udListDefinitionId, listItemId, SelectableMDOListItemConverter.FromServices87(userGroups)));
        }

        public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
        {
            // The list-name twin of SetVisibleForUserGroups. The list is chosen by
            // udListDefinitionName, and the user-group array is converted in and out the same way.
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.SetVisibleForUserGroupsFromListName(udListDefinitionName, listItemId, SelectableMDOListItemConverter.FromServices87(userGroups)));
        }

        /// <summary>
        /// The int-array and bool variants skip conversion entirely. enable is applied to every id
        /// in the array by InnerAgent, not by this layer.
        /// </summary>
        public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
        {
            // For example, userGroupId {2, 5} with enable false reaches InnerAgent as one call
            // carrying both ids and the flag. This layer makes no per-id calls.
            InnerAgent.SetVisibleForUserGroup(udListDefinitionId, listItemId, userGroupId, enable);
        }

        public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetListItemsForUserGroup(udListDefinitionId, groupId));
        }

        public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
        {
            // The name-keyed twin of GetListItemsForUserGroup. groupId is forwarded unchanged.
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetListItemsForUserGroupFromListName(udListDefinitionName, groupId));
        }

        public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
        {
            // The mirror of SetVisibleForUserGroup seen from the group side. It takes one
            // usergroupId and many listItemIds, and forwards the enable flag as given.
            InnerAgent.SetListItemsForUserGroup(udListDefinitionId, usergroupId, listItemIds, enable);
        }

        /// <summary>
        /// The id array is forwarded unchanged, as in the other list-name variants.
        /// </summary>
        public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
        {
            InnerAgent.SetListItemsForUserGroupFromListName(udListDefinitionName, usergroupId, listItemsID, enable);
        }

        public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
        {
            // showDeleted is forwarded unchanged, so whether deleted headings appear in the result
            // is decided by InnerAgent.
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetHeadings(udListDefinitionId, listItemId, showDeleted));
        }

        public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetHeadingsForListItemFromListName(udListDefinitionName, listItemId, showDeleted));
        }

        public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
        {
            // The headings array is converted in and the returned array is converted out. The
            // returned array should be read for the stored state.
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.SaveHeadingsForListItemFromListDefinition(udListDefinitionId, listItemId, SelectableMDOListItemConverter.FromServices87(headings)));
        }

        public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.SaveHeadingsForListItemFromListName(udListDefinitionName, listItemId, SelectableMDOListItemConverter.FromServices87(headings)));
        }

        public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
        {
            // This is the reverse of GetHeadings: it starts from a heading id and returns the list
            // items linked to it.
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetListItemsForHeading(udListDefinitionId, headingId));
        }

        public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetListItemsForHeadingFromListName(udListDefinitionName, headingId));
        }

        public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
        {
            // For example, headingId 7 with listItemIds {1, 4} and enable true is forwarded as
            // exactly those values in one call.
            InnerAgent.SetListItemsForHeading(udListDefinitionId, headingId, listItemIds, enable);
        }

        public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
        {
            InnerAgent.SetListItemsForHeadingFromListName(udListDefinitionName, headingId, listItemIds, enable);
        }

        public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
        {
            // The list-item-side counterpart of SetListItemsForHeading. One listItemId and many
            // headingIds are forwarded with the enable flag.
            InnerAgent.SetHeadingsForListItem(udListDefinitionId, listItemId, headingIds, enable);
        }

        /// <summary>
        /// The order of headingIds is passed through untouched. Any rank it implies is assigned by
        /// InnerAgent, so callers must not reorder the array here.
        /// </summary>
        public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
        {
            InnerAgent.SetRankOnHeadings(udListDefinitionId, headingIds);
        }

        /// <summary>
        /// The itemsIds array is forwarded as given, in the same way as in SetRankOnHeadings. The
        /// three following rank methods behave the same way.
        /// </summary>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnSaleActivity(saleTypeStageLinkId, itemsIds);
        }

        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
        {
            // Sale ranks are keyed by a saleTypeStageLinkId and project ranks by a
            // projectTypeStatusLinkId. These ids pass through unchanged, so a sale link id given
            // to a project method is not caught here.
            InnerAgent.SetRankOnSaleDocument(saleTypeStageLinkId, itemsIds);
        }

        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnProjectActivity(projectTypeStatusLinkId, itemsIds);
        }

        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            InnerAgent.SetRankOnProjectDocument(projectTypeStatusLinkId, itemsIds);
        }

        public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
        {
            // Returns every item of one list definition as ListItemEntity objects. includeDeleted
            // is forwarded unchanged.
            return ListItemEntityConverter.ToServices87(InnerAgent.GetAllFromListDefinition(udListDefinitionId, includeDeleted));
        }

        public ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
        {
            return ListItemEntityConverter.ToServices87(InnerAgent.GetAllFromListName(udListDefinitionName, includeDeleted));
        }

        /// <summary>
        /// The whole item array is converted before the call and the returned array is converted
        /// after it. Callers should take ids and other stored values from the result.
        /// </summary>
        public ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
        {
            return ListItemEntityConverter.ToServices87(InnerAgent.SaveAllFromListDefinition(udListDefinitionId, ListItemEntityConverter.FromServices87(items)));
        }

        public ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
        {
            // The name-keyed twin of SaveAllFromListDefinition. It uses the same converter in both
            // directions.
            return ListItemEntityConverter.ToServices87(InnerAgent.SaveAllFromListName(udListDefinitionName, ListItemEntityConverter.FromServices87(items)));
        }

        public ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
        {
            // Adds a single item to the given list. The returned item is a fresh conversion of
            // InnerAgent's result, so ids assigned during the add are read from it.
            return ListItemEntityConverter.ToServices87(InnerAgent.AddFromListDefinition(udListDefinitionId, ListItemEntityConverter.FromServices87(item)));
        }

        public ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
        {
            return ListItemEntityConverter.ToServices87(InnerAgent.AddFromListName(udListDefinitionName, ListItemEntityConverter.FromServices87(item)));
        }

        public void DeleteAllFromListDefinition(int udListDefinitionId)
        {
            // Removes all items of one list definition in a single inner call. The items
            // themselves are not fetched or converted here.
            InnerAgent.DeleteAllFromListDefinition(udListDefinitionId);
        }

        public void DeleteAllFromListName(string udListDefinitionName)
        {
            InnerAgent.DeleteAllFromListName(udListDefinitionName);
        }

        /// <summary>
        /// The argument order here is item id first, then the list definition id. This matches the
        /// inner call and must be kept when editing.
        /// </summary>
        public ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
        {
            return ListItemEntityConverter.ToServices87(InnerAgent.GetFromListDefinition(id, udListDefinitionId));
        }

        public ListItemEntity GetFromListName(int id, string udListDefinitionName)
        {
            // Takes the item id first and the list name second, the same order as
            // GetFromListDefinition.
            return ListItemEntityConverter.ToServices87(InnerAgent.GetFromListName(id, udListDefinitionName));
        }

        public ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
        {
            // The item id is passed separately from the converted item. Both reach InnerAgent, and
            // this layer does not check that they agree.
            return ListItemEntityConverter.ToServices87(InnerAgent.SaveFromListDefinition(id, udListDefinitionId, ListItemEntityConverter.FromServices87(item)));
        }

        public ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
        {
            return ListItemEntityConverter.ToServices87(InnerAgent.SaveFromListName(id, udListDefinitionName, ListItemEntityConverter.FromServices87(item)));
        }

        public void DeleteFromListDefinition(int id, int udListDefinitionId)
        {
            // The argument order is id then list definition id, matching the getter. Swapping two
            // ints would still compile, so the order must be kept by hand.
            InnerAgent.DeleteFromListDefinition(id, udListDefinitionId);
        }

        public void DeleteFromListName(int id, string udListDefinitionName)
        {
            InnerAgent.DeleteFromListName(id, udListDefinitionName);
        }

        public HeadingEntity[] GetHeadingsFromName(string name)
        {
            // Reads every heading of the list with this name. GetHeadingsFromListDefinition is the
            // id-keyed twin.
            return HeadingEntityConverter.ToServices87(InnerAgent.GetHeadingsFromName(name));
        }

        public HeadingEntity[] GetHeadingsFromListDefinition(int id)
        {
            // Here id stands where the name variants take a list name, and it is forwarded
            // unchanged.
            return HeadingEntityConverter.ToServices87(InnerAgent.GetHeadingsFromListDefinition(id));
        }

        public HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
        {
            // The heading array is converted in and the returned array is converted out. Stored
            // values such as new ids should be taken from the result.
            return HeadingEntityConverter.ToServices87(InnerAgent.SaveHeadingsFromName(name, HeadingEntityConverter.FromServices87(entities)));
        }

        public HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
        {
            return HeadingEntityConverter.ToServices87(InnerAgent.SaveHeadingsFromListDefinition(id, HeadingEntityConverter.FromServices87(entities)));
        }

        public HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
        {
            // Saves one heading under a named list. SaveHeadingFromListDefinition does the same
            // keyed by id.
            return HeadingEntityConverter.ToServices87(InnerAgent.SaveHeadingFromName(name, HeadingEntityConverter.FromServices87(entity)));
        }

        public HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
        {
            return HeadingEntityConverter.ToServices87(InnerAgent.SaveHeadingFromListDefinition(id, HeadingEntityConverter.FromServices87(entity)));
        }

        public void DeleteAllHeadingsFromName(string name)
        {
            // Removes all headings of the named list in one inner call. The id-keyed twin follows.
            InnerAgent.DeleteAllHeadingsFromName(name);
        }

        public void DeleteAllHeadingsFromListDefinition(int id)
        {
            InnerAgent.DeleteAllHeadingsFromListDefinition(id);
        }

        public LocalizedText GetLocalizedText(int localizedTextId)
        {
            // Localized texts can be read by id, by id array, all at once, by language id, or by
            // type through LocalizedTextTypeConverter.
            return LocalizedTextConverter.ToServices87(InnerAgent.GetLocalizedText(localizedTextId));
        }

        /// <summary>
        /// The text type enum is converted to the internal enum. The two int ids pass through
        /// unchanged.
        /// </summary>
        public LocalizedText GetLocalizedTextByType(LocalizedTextType textType, int resourceId, int languageId)
        {
            return LocalizedTextConverter.ToServices87(InnerAgent.GetLocalizedTextByType(LocalizedTextTypeConverter.FromServices87(textType), resourceId, languageId));
        }

        public LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
        {
            return LocalizedTextConverter.ToServices87(InnerAgent.GetLocalizedTextList(localizedTextIds));
        }

        public LocalizedText[] GetLocalizedTexts()
        {
            return LocalizedTextConverter.ToServices87(InnerAgent.GetLocalizedTexts());
        }

        public LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
        {
            // languageId is forwarded unchanged, and the resulting array is converted with
            // LocalizedTextConverter.
            return LocalizedTextConverter.ToServices87(InnerAgent.GetLocalizedTextsByLanguageId(languageId));
        }

        /// <summary>
        /// The enum array is converted as a whole before the call.
        /// </summary>
        public LocalizedText[] GetLocalizedTextsByType(LocalizedTextType[] textTypes)
        {
            return LocalizedTextConverter.ToServices87(InnerAgent.GetLocalizedTextsByType(LocalizedTextTypeConverter.FromServices87(textTypes)));
        }

        public MrMrs GetMrMrs(int mrMrsId)
        {
            // MrMrs has the usual trio of read forms, converted with MrMrsConverter.
            return MrMrsConverter.ToServices87(InnerAgent.GetMrMrs(mrMrsId));
        }

        public MrMrs[] GetMrMrsList(int[] mrMrsIds)
        {
            return MrMrsConverter.ToServices87(InnerAgent.GetMrMrsList(mrMrsIds));
        }

        public MrMrs[] GetMrMrses()
        {
            return MrMrsConverter.ToServices87(InnerAgent.GetMrMrses());
        }

        public Position GetPosition(int positionId)
        {
            // Position and Priority each have the usual trio of read forms with their own
            // converters.
            return PositionConverter.ToServices87(InnerAgent.GetPosition(positionId));
        }

        public Position[] GetPositionList(int[] positionIds)
        {
            return PositionConverter.ToServices87(InnerAgent.GetPositionList(positionIds));
        }

        public Position[] GetPositions()
        {
            return PositionConverter.ToServices87(InnerAgent.GetPositions());
        }

        public Priority GetPriority(int priorityId)
        {
            return PriorityConverter.ToServices87(InnerAgent.GetPriority(priorityId));
        }

        public Priority[] GetPriorityList(int[] priorityIds)
        {
            return PriorityConverter.ToServices87(InnerAgent.GetPriorityList(priorityIds));
        }

        public Priority[] GetPriorities()
        {
            return PriorityConverter.ToServices87(InnerAgent.GetPriorities());
        }

        public ProductCategory GetProductCategory(int productCategoryId)
        {
            // Product categories, families and types each have only a single getter and a get-all
            // here.
            return ProductCategoryConverter.ToServices87(InnerAgent.GetProductCategory(productCategoryId));
        }

        public ProductCategory[] GetProductCategories()
        {
            return ProductCategoryConverter.ToServices87(InnerAgent.GetProductCategories());
        }

        public ProductFamily GetProductFamily(int productFamilyId)
        {
            return ProductFamilyConverter.ToServices87(InnerAgent.GetProductFamily(productFamilyId));
        }

        public ProductFamily[] GetProductFamilies()
        {
            return ProductFamilyConverter.ToServices87(InnerAgent.GetProductFamilies());
        }

        public ProductType GetProductType(int productTypeId)
        {
            return ProductTypeConverter.ToServices87(InnerAgent.GetProductType(productTypeId));
        }

        public ProductType[] GetProductTypes()
        {
            return ProductTypeConverter.ToServices87(InnerAgent.GetProductTypes());
        }

        public ProjectStatus GetProjectStatus(int projectStatusId)
        {
            return ProjectStatusConverter.ToServices87(InnerAgent.GetProjectStatus(projectStatusId));
        }

        public void DeleteProjectStatus(int projectStatusId)
        {
            // Deletes by id with no conversion, while every other ProjectStatus member here
            // converts its result.
            InnerAgent.DeleteProjectStatus(projectStatusId);
        }

        public ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
        {
            return ProjectStatusConverter.ToServices87(InnerAgent.GetProjectStatusList(projectStatusIds));
        }

        public ProjectStatus[] GetProjectStatuses()
        {
            return ProjectStatusConverter.ToServices87(InnerAgent.GetProjectStatuses());
        }

        public ProjectType GetProjectType(int projectTypeId)
        {
            // GetProjectType returns the plain ProjectType, and GetProjectTypeEntity returns the
            // entity type that SaveProjectTypeEntity accepts.
            return ProjectTypeConverter.ToServices87(InnerAgent.GetProjectType(projectTypeId));
        }

        public ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
        {
            return ProjectTypeEntityConverter.ToServices87(InnerAgent.GetProjectTypeEntity(projectTypeEntityId));
        }

        public ProjectType[] GetProjectTypeList(int[] projectTypeIds)
        {
            return ProjectTypeConverter.ToServices87(InnerAgent.GetProjectTypeList(projectTypeIds));
        }

        public ProjectType[] GetProjectTypes()
        {
            return ProjectTypeConverter.ToServices87(InnerAgent.GetProjectTypes());
        }

        public Rating GetRating(int ratingId)
        {
            // Rating has the usual trio of read forms, converted with RatingConverter.
            return RatingConverter.ToServices87(InnerAgent.GetRating(ratingId));
        }

        public Rating[] GetRatingList(int[] ratingIds)
        {
            return RatingConverter.ToServices87(InnerAgent.GetRatingList(ratingIds));
        }

        public Rating[] GetRatings()
        {
            return RatingConverter.ToServices87(InnerAgent.GetRatings());
        }

        public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
        {
            // Returns SaleStageEntity objects through the same converter used by
            // SaveSaleStageEntity. includeDeleted is forwarded unchanged.
            return SaleStageEntityConverter.ToServices87(InnerAgent.GetAllSaleStages(includeDeleted));
        }

        public Reason GetReason(int reasonId)
        {
            // Reason, ReasonSold and ReasonStalled are read-only here, each with its own
            // converter. The get-all methods for the latter two take no arguments.
            return ReasonConverter.ToServices87(InnerAgent.GetReason(reasonId));
        }

        public Reason[] GetReasonList(int[] reasonIds)
        {
            return ReasonConverter.ToServices87(InnerAgent.GetReasonList(reasonIds));
        }

        public Reason[] GetReasons()
        {
            return ReasonConverter.ToServices87(InnerAgent.GetReasons());
        }

        public ReasonSold GetReasonSold(int reasonSoldId)
        {
            return ReasonSoldConverter.ToServices87(InnerAgent.GetReasonSold(reasonSoldId));
        }

        public ReasonSold[] GetAllReasonSold()
        {
            return ReasonSoldConverter.ToServices87(InnerAgent.GetAllReasonSold());
        }

        public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
        {
            return ReasonSoldConverter.ToServices87(InnerAgent.GetReasonSoldList(reasonSoldIds));
        }

        public ReasonStalled GetReasonStalled(int reasonStalledId)
        {
            return ReasonStalledConverter.ToServices87(InnerAgent.GetReasonStalled(reasonStalledId));
        }

        public ReasonStalled[] GetAllReasonStalled()
        {
            return ReasonStalledConverter.ToServices87(InnerAgent.GetAllReasonStalled());
        }

        public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
        {
            return ReasonStalledConverter.ToServices87(InnerAgent.GetReasonStalledList(reasonStalledIds));
        }

        public ResourceEntity GetResourceEntity(int resourceEntityId)
        {
            return ResourceEntityConverter.ToServices87(InnerAgent.GetResourceEntity(resourceEntityId));
        }

        public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
        {
            // Reads one sale stage entity by id. This is the read partner of SaveSaleStageEntity.
            return SaleStageEntityConverter.ToServices87(InnerAgent.GetSaleStageEntity(saleStageEntityId));
        }

        public SaleType GetSaleType(int saleTypeId)
        {
            return SaleTypeConverter.ToServices87(InnerAgent.GetSaleType(saleTypeId));
        }

        public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
        {
            return SaleTypeEntityConverter.ToServices87(InnerAgent.GetSaleTypeEntity(saleTypeEntityId));
        }

        public SaleType[] GetSaleTypeList(int[] saleTypeIds)
        {
            return SaleTypeConverter.ToServices87(InnerAgent.GetSaleTypeList(saleTypeIds));
        }

        public SaleType[] GetAllSaleType()
        {
            // Returns the plain SaleType, with no flag. GetAllSaleTypeEntities returns entity
            // objects and takes includeDeleted.
            return SaleTypeConverter.ToServices87(InnerAgent.GetAllSaleType());
        }

        public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
        {
            return SaleTypeEntityConverter.ToServices87(InnerAgent.GetAllSaleTypeEntities(includeDeleted));
        }

        public SelectionCategory GetSelectionCategory(int selectionCategoryId)
        {
            // Selection categories are read-only here: a single getter, a get-all and an id-array
            // list.
            return SelectionCategoryConverter.ToServices87(InnerAgent.GetSelectionCategory(selectionCategoryId));
        }

        public SelectionCategory[] GetAllSelectionCategory()
        {
            return SelectionCategoryConverter.ToServices87(InnerAgent.GetAllSelectionCategory());
        }

        public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
        {
            return SelectionCategoryConverter.ToServices87(InnerAgent.GetSelectionCategoryList(selectionCategoryIds));
        }

        public Source GetSource(int sourceId)
        {
            // Source has the usual trio of read forms, converted with SourceConverter.
            return SourceConverter.ToServices87(InnerAgent.GetSource(sourceId));
        }

        public Source[] GetSourceList(int[] sourceIds)
        {
            return SourceConverter.ToServices87(InnerAgent.GetSourceList(sourceIds));
        }

        public Source[] GetSources()
        {
            return SourceConverter.ToServices87(InnerAgent.GetSources());
        }

        /// <summary>
        /// Task here is ZenreTix.Services87.Task, reached through the enclosing namespace. It is
        /// not a threading type.
        /// </summary>
        public Task GetTask(int taskId)
        {
            return TaskConverter.ToServices87(InnerAgent.GetTask(taskId));
        }

        public Task GetDocumentTemplateTask(int documentTemplateId)
        {
            // Looks up a task by document template id rather than task id, and converts it with
            // the same TaskConverter.
            return TaskConverter.ToServices87(InnerAgent.GetDocumentTemplateTask(documentTemplateId));
        }

        public Task[] GetTaskList(int[] taskIds)
        {
            return TaskConverter.ToServices87(InnerAgent.GetTaskList(taskIds));
        }

        public Task[] GetTasks()
        {
            return TaskConverter.ToServices87(InnerAgent.GetTasks());
        }

        public Task[] GetDocumentTemplatesTasks()
        {
            return TaskConverter.ToServices87(InnerAgent.GetDocumentTemplatesTasks());
        }

        public TaskListItem[] GetAllTasks(bool includeDeleted)
        {
            // Returns TaskListItem objects through TaskListItemConverter, which is a different
            // type from the Task arrays returned by GetTasks.
            return TaskListItemConverter.ToServices87(InnerAgent.GetAllTasks(includeDeleted));
        }

        public TicketPriority GetTicketPriority(int ticketPriorityId)
        {
            return TicketPriorityConverter.ToServices87(InnerAgent.GetTicketPriority(ticketPriorityId));
        }

        public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
        {
            return TicketPriorityConverter.ToServices87(InnerAgent.GetTicketPriorityList(ticketPriorityIds));
        }

        public TicketPriority[] GetTicketPriorities()
        {
            // Returns the plain TicketPriority type. GetAllTicketPriorities below returns
            // TicketPriorityEntity objects instead.
            return TicketPriorityConverter.ToServices87(InnerAgent.GetTicketPriorities());
        }

        public TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
        {
            return TicketPriorityEntityConverter.ToServices87(InnerAgent.GetAllTicketPriorities(includeDeleted));
        }

        public WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
        {
            return WebPanelEntityConverter.ToServices87(InnerAgent.GetWebPanelEntity(webPanelEntityId));
        }

        /// <summary>
        /// The Services87 Navigation value is converted to the internal enum. The URL string comes
        /// back without conversion.
        /// </summary>
        public string GenerateNavigationUrl(Navigation visibleIn, string windowName)
        {
            // windowName is forwarded unchanged alongside the converted enum.
            return InnerAgent.GenerateNavigationUrl(NavigationConverter.FromServices87(visibleIn), windowName);
        }

        public WebPanelEntity[] GetWebPanelList()
        {
            // Takes no argument. GetAppWebPanels is a separate call, and the difference between
            // their results is decided by InnerAgent.
            return WebPanelEntityConverter.ToServices87(InnerAgent.GetWebPanelList());
        }

        public void DeleteWebPanel(int id)
        {
            InnerAgent.DeleteWebPanel(id);
        }

        public WebPanelEntity[] GetAppWebPanels()
        {
            return WebPanelEntityConverter.ToServices87(InnerAgent.GetAppWebPanels());
        }

        public void DeleteAppWebPanels()
        {
            // Takes no argument and returns nothing. Which panels it removes is decided entirely
            // by InnerAgent.
            InnerAgent.DeleteAppWebPanels();
        }

        public WebPanelEntity GetWebPanelByProgId(string progId)
        {
            // progId is forwarded as a plain string, and the matching panel is converted with
            // WebPanelEntityConverter.
            return WebPanelEntityConverter.ToServices87(InnerAgent.GetWebPanelByProgId(progId));
        }
        #endregion
        #region ListAgent.RequiredExtendedFunctions
        public ExtAppEntity GetExtAppEntity(int extAppEntityId)
        {
            // Reads one ExtApp entity by id. It is the read partner of SaveExtAppEntity.
            return ExtAppEntityConverter.ToServices87(InnerAgent.GetExtAppEntity(extAppEntityId));
        }

        public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
        {
            // Reads one document template entity by id, converted like the entity save and
            // stream-set results.
            return DocumentTemplateEntityConverter.ToServices87(InnerAgent.GetDocumentTemplateEntity(documentTemplateEntityId));
        }

        /// <summary>
        /// The stream is handed to InnerAgent as is. This layer neither reads, copies, rewinds nor
        /// disposes it, so the caller keeps ownership. The entity is converted in both directions,
        /// and languageCode and pluginId are forwarded unchanged.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, System.IO.Stream stream, string languageCode, int pluginId)
        {
            return DocumentTemplateEntityConverter.ToServices87(InnerAgent.SetDocumentTemplateStream(DocumentTemplateEntityConverter.FromServices87(documentTemplateEntity), stream, languageCode, pluginId));
        }

        public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
        {
            // The string array from InnerAgent is returned as is, with no converter. The
            // project-stage variant below behaves the same way.
            return InnerAgent.GetDocumentTemplateUsedInSalesStage(documentTemplateId);
        }

        public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
        {
            return InnerAgent.GetDocumentTemplateUsedInProjectStage(documentTemplateId);
        }

        public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
        {
            // writableUrl and languageCode are forwarded unchanged, and the URL string comes back
            // without conversion.
            return InnerAgent.GetDocumentTemplateUrl(documentTemplateId, writableUrl, languageCode);
        }

        /// <summary>
        /// requestedProperties is forwarded unchanged. The internal dictionary is mapped to the
        /// Services87 StringDictionary by CustomConverters.
        /// </summary>
        public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
        {
            return CustomConverters.ToServices87(InnerAgent.GetDocumentTemplateProperties(documentTemplateId, requestedProperties));
        }

        public string[] GetDocumentTemplateLanguages(int documentTemplateId)
        {
            // The language codes are returned as a raw string array.
            // CreateDefaultDocumentTemplateLanguage and DeleteDocumentTemplateLanguage take the
            // same kind of code.
            return InnerAgent.GetDocumentTemplateLanguages(documentTemplateId);
        }

        public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            // Returns nothing. To see the added language, read it back with
            // GetDocumentTemplateLanguages.
            InnerAgent.CreateDefaultDocumentTemplateLanguage(documentTemplateId, languageCode);
        }

        public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            InnerAgent.DeleteDocumentTemplateLanguage(documentTemplateId, languageCode);
        }

        public string GetDocumentTemplateExtension(int documentTemplateId)
        {
            // The extension string comes straight from InnerAgent with no conversion.
            return InnerAgent.GetDocumentTemplateExtension(documentTemplateId);
        }

        public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
        {
            // sourceDocumentTemplateId stays a raw int, while the target entity is converted in
            // both directions.
            return DocumentTemplateEntityConverter.ToServices87(InnerAgent.SetDocumentTemplateFromDocumentTemplate(sourceDocumentTemplateId, DocumentTemplateEntityConverter.FromServices87(documentTemplateEntity)));
        }

        /// <summary>
        /// The stream returned by InnerAgent is passed out unchanged and without wrapping.
        /// Disposing it is up to the caller.
        /// </summary>
        public System.IO.Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
        {
            return InnerAgent.GetDocumentTemplateStreamFromId(documentTemplateId, languageCode);
        }

        /// <summary>
        /// The content stream is forwarded unchanged, as in SetDocumentTemplateStream. Only the
        /// resulting TemplateInfo is converted.
        /// </summary>
        public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
        {
            return TemplateInfoConverter.ToServices87(InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
        }

        public StringDictionary GetPluginList()
        {
            // Takes no argument. The plugin dictionary is mapped to StringDictionary by
            // CustomConverters.
            return CustomConverters.ToServices87(InnerAgent.GetPluginList());
        }

        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            // pluginId is forwarded unchanged, and the capabilities come back as a
            // StringDictionary through CustomConverters.
            return CustomConverters.ToServices87(InnerAgent.GetPluginCapabilities(pluginId));
        }

        /// <summary>
        /// The result is converted to the Services87 IntStringDictionary through CustomConverters.
        /// </summary>
        public IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
        {
            return CustomConverters.ToServices87(InnerAgent.GetDocumentTypesForPlugin(pluginId));
        }

        public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
        {
            // Reads one relation definition entity by id. It is the read partner of
            // SaveRelationDefinitionEntity.
            return RelationDefinitionEntityConverter.ToServices87(InnerAgent.GetRelationDefinitionEntity(relationDefinitionEntityId));
        }

        /// <summary>
        /// The array is converted and saved with no return value. To see the stored state, read it
        /// back with GetQuickReplies.
        /// </summary>
        public void SaveQuickReplies(QuickReply[] quickReplies)
        {
            InnerAgent.SaveQuickReplies(QuickReplyConverter.FromServices87(quickReplies));
        }

        public QuickReply[] GetQuickReplies()
        {
            // Reads back the whole set of quick replies with no filter, converted as an array.
            return QuickReplyConverter.ToServices87(InnerAgent.GetQuickReplies());
        }

        public ConsentPurpose GetConsentPurpose(int consentPurposeId)
        {
            return ConsentPurposeConverter.ToServices87(InnerAgent.GetConsentPurpose(consentPurposeId));
        }

        public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
        {
            // The consent purpose is converted in and the saved result is converted out, so
            // callers should keep the returned object.
            return ConsentPurposeConverter.ToServices87(InnerAgent.SaveConsentPurpose(ConsentPurposeConverter.FromServices87(consentPurpose)));
        }

        /// <summary>
        /// The flag is forwarded unchanged. GetEmarketingStrictMode reads it back through
        /// InnerAgent.
        /// </summary>
        public void SetEmarketingStrictMode(bool enable)
        {
            InnerAgent.SetEmarketingStrictMode(enable);
        }

        public bool GetEmarketingStrictMode()
        {
            // The bool comes straight from InnerAgent with no conversion step.
            return InnerAgent.GetEmarketingStrictMode();
        }

        public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
        {
            return ConsentPurposeConverter.ToServices87(InnerAgent.GetConsentPurposeList(consentPurposeIds));
        }

        public ConsentPurpose[] GetConsentPurposes()
        {
            return ConsentPurposeConverter.ToServices87(InnerAgent.GetConsentPurposes());
        }

        public ConsentSource GetConsentSource(int consentSourceId)
        {
            return ConsentSourceConverter.ToServices87(InnerAgent.GetConsentSource(consentSourceId));
        }

        public ConsentSource SaveConsentSource(ConsentSource consentSource)
        {
            // Saves a consent source with the same in-and-out conversion used for consent
            // purposes.
            return ConsentSourceConverter.ToServices87(InnerAgent.SaveConsentSource(ConsentSourceConverter.FromServices87(consentSource)));
        }

        public ConsentSource[] GetAllConsentSource()
        {
            // GetAllConsentSource and GetConsentSources both take no argument. Any difference
            // between their results is decided by InnerAgent.
            return ConsentSourceConverter.ToServices87(InnerAgent.GetAllConsentSource());
        }

        public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            return ConsentSourceConverter.ToServices87(InnerAgent.GetConsentSourceList(consentSourceIds));
        }

        public ConsentSource[] GetConsentSources()
        {
            return ConsentSourceConverter.ToServices87(InnerAgent.GetConsentSources());
        }

        public LegalBase GetLegalBase(int legalBaseId)
        {
            return LegalBaseConverter.ToServices87(InnerAgent.GetLegalBase(legalBaseId));
        }

        public LegalBase SaveLegalBase(LegalBase legalBase)
        {
            // Saves a legal base through LegalBaseConverter in both directions.
            return LegalBaseConverter.ToServices87(InnerAgent.SaveLegalBase(LegalBaseConverter.FromServices87(legalBase)));
        }

        public LegalBase[] GetAllLegalBase()
        {
            // As with consent sources, GetAllLegalBase and GetLegalBases are separate
            // parameterless calls whose difference is decided by InnerAgent.
            return LegalBaseConverter.ToServices87(InnerAgent.GetAllLegalBase());
        }

        public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
        {
            return LegalBaseConverter.ToServices87(InnerAgent.GetLegalBaseList(legalBaseIds));
        }

        public LegalBase[] GetLegalBases()
        {
            return LegalBaseConverter.ToServices87(InnerAgent.GetLegalBases());
        }

        public TicketCategoryEntity GetTicketCategoryEntity(int ticketCategoryEntityId)
        {
            // Reads one ticket category entity by id, converted like the result of
            // SaveTicketCategoryEntity.
            return TicketCategoryEntityConverter.ToServices87(InnerAgent.GetTicketCategoryEntity(ticketCategoryEntityId));
        }

        /// <summary>
        /// Both ids are forwarded in from-then-to order. Swapping them reverses the move.
        /// </summary>
        public void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
        {
            // For example, MoveAllTickets(4, 9) forwards 4 as the source category and 9 as the
            // target.
            InnerAgent.MoveAllTickets(fromTicketCategoryId, toTicketCategoryId);
        }

        public void RebuildFullnames()
        {
            // Takes no argument and returns nothing. Its whole effect happens inside InnerAgent.
            InnerAgent.RebuildFullnames();
        }

        public TicketPriorityEntity GetTicketPriorityEntity(int ticketPriorityEntityId)
        {
            return TicketPriorityEntityConverter.ToServices87(InnerAgent.GetTicketPriorityEntity(ticketPriorityEntityId));
        }

        public TicketStatusEntity GetTicketStatusEntity(int ticketStatusEntityId)
        {
            // Reads one ticket status entity by id, the read partner of SaveTicketStatusEntity.
            return TicketStatusEntityConverter.ToServices87(InnerAgent.GetTicketStatusEntity(ticketStatusEntityId));
        }

        /// <summary>
        /// Both ids are forwarded in from-then-to order, as in MoveAllTickets.
        /// </summary>
        public void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
        {
            // For example, GlobalChangeTicketStatus(3, 8) forwards 3 as the status to change from
            // and 8 as the status to change to.
            InnerAgent.GlobalChangeTicketStatus(fromTicketStatusId, toTicketStatusId);
        }

        public TicketStatusEntity[] GetTicketStatusList(int[] ticketStatusEntityIds)
        {
            return TicketStatusEntityConverter.ToServices87(InnerAgent.GetTicketStatusList(ticketStatusEntityIds));
        }

        public TicketStatusEntity[] GetTicketStatuses()
        {
            // Unlike ticket priorities, ticket statuses come back as TicketStatusEntity even from
            // the get-all call, with no plain type.
            return TicketStatusEntityConverter.ToServices87(InnerAgent.GetTicketStatuses());
        }

        public TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
        {
            return TicketCategoryEntityConverter.ToServices87(InnerAgent.GetTicketCategoryList(ticketCategoryEntityIds));
        }

        public TicketCategoryEntity[] GetTicketCategories()
        {
            // Ticket categories likewise come back as TicketCategoryEntity from the get-all call.
            return TicketCategoryEntityConverter.ToServices87(InnerAgent.GetTicketCategories());
        }

        /// <summary>
        /// The user-group ids pass through unchanged. The result uses MDOListItem rather than the
        /// ticket category entity type.
        /// </summary>
        public MDOListItem[] GetTicketCategoriesForUserGroups(int[] userGroupIds)
        {
            return MDOListItemConverter.ToServices87(InnerAgent.GetTicketCategoriesForUserGroups(userGroupIds));
        }
        #endregion
    }
}
