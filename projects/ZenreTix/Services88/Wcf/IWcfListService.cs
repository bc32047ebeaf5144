/*
 * Declares the List web service contract as one WCF interface, in which each member is an
 * operation that takes a single request message and returns a single response message, both nested
 * types of WcfListService. The operations fall into families: CreateDefault, Save, Get and
 * sometimes Delete for editable entity types; single, list and plural readers for simple list
 * types; document template file and plugin operations; list item, heading and user group
 * visibility mappings; and ticket category, priority and status maintenance. The documentation
 * strings set the call order: fetch defaults with CreateDefault before the first Save, and repoint
 * ticket status references before deleting a status.
 */
namespace ZenreTix.Services88.Wcf
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ServiceModel;
	using System.ServiceModel.Description;
	using System.Web.Services;


	/// <summary>
	/// Namespace and Name make up the SOAP identity of this contract; changing either breaks every
	/// client generated from the published WSDL.
	/// </summary>
	[ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfListService", Name = "List")]
	[WsdlDocumentationAttribute("Declaration of Wcf web services for List")]
	public interface IWcfListService
	{
		/// <summary>
		/// Fetch an entity from here before its first save, because the server fills in defaults
		/// that creating or storing a new instance requires.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new AmountClassEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultAmountClassEntityResponse CreateDefaultAmountClassEntity(WcfListService.CreateDefaultAmountClassEntityRequest request);

		/// <summary>
		/// An empty id creates a new entity and any other id updates the existing one, so one call
		/// does both insert and update.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing AmountClassEntity or creates a new AmountClassEntity if the id parameter is empty.")]
		WcfListService.SaveAmountClassEntityResponse SaveAmountClassEntity(WcfListService.SaveAmountClassEntityRequest request);

		/// <summary>
		/// Same pattern as the AmountClass pair: the entity returned here is the one to fill in and
		/// pass to SaveCurrencyEntity for a new currency.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new CurrencyEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultCurrencyEntityResponse CreateDefaultCurrencyEntity(WcfListService.CreateDefaultCurrencyEntityRequest request);

		/// <summary>
		/// With an empty id a new currency is inserted, and any other id updates that currency;
		/// start from CreateDefaultCurrencyEntity or GetCurrencyEntity so the server-calculated
		/// defaults are present.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing CurrencyEntity or creates a new CurrencyEntity if the id parameter is empty.")]
		WcfListService.SaveCurrencyEntityResponse SaveCurrencyEntity(WcfListService.SaveCurrencyEntityRequest request);

		/// <summary>
		/// This returns only the template entity with its defaults; the template file content has
		/// its own operations, SetDocumentTemplateStream and SaveDocumentTemplateStream, further
		/// down.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new DocumentTemplateEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultDocumentTemplateEntityResponse CreateDefaultDocumentTemplateEntity(WcfListService.CreateDefaultDocumentTemplateEntityRequest request);

		/// <summary>
		/// Saves the entity fields; if SetDocumentTemplateStream is called afterwards, the entity
		/// it returns replaces what was saved here, because that call may amend the file name.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing DocumentTemplateEntity or creates a new DocumentTemplateEntity if the id parameter is empty.")]
		WcfListService.SaveDocumentTemplateEntityResponse SaveDocumentTemplateEntity(WcfListService.SaveDocumentTemplateEntityRequest request);

		/// <summary>
		/// The ExtApp entity follows the same create-then-save order as the other entity types in
		/// this contract.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new ExtAppEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultExtAppEntityResponse CreateDefaultExtAppEntity(WcfListService.CreateDefaultExtAppEntityRequest request);

		/// <summary>
		/// With an empty id a new ExtApp is inserted, and otherwise the existing one is updated;
		/// read one back with GetExtAppEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing ExtAppEntity or creates a new ExtAppEntity if the id parameter is empty.")]
		WcfListService.SaveExtAppEntityResponse SaveExtAppEntity(WcfListService.SaveExtAppEntityRequest request);

		/// <summary>
		/// Returns a heading not bound to a list; CreateDefaultHeadingFromListDefinition is the
		/// variant that starts from a given list definition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new HeadingEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultHeadingEntityResponse CreateDefaultHeadingEntity(WcfListService.CreateDefaultHeadingEntityRequest request);

		/// <summary>
		/// Stores a single heading; SaveHeadingsFromName and SaveHeadingsFromListDefinition store
		/// the whole heading set of one list in a single call.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing HeadingEntity or creates a new HeadingEntity if the id parameter is empty.")]
		WcfListService.SaveHeadingEntityResponse SaveHeadingEntity(WcfListService.SaveHeadingEntityRequest request);

		/// <summary>
		/// Defaults for a new hierarchy item; the path-based AddHierarchyToPath is the alternative
		/// when the item is placed by path.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new HierarchyEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultHierarchyEntityResponse CreateDefaultHierarchyEntity(WcfListService.CreateDefaultHierarchyEntityRequest request);

		/// <summary>
		/// With an empty id this inserts, and otherwise it updates; UpdateHierarchyFromPath does
		/// the update when only the path is known.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing HierarchyEntity or creates a new HierarchyEntity if the id parameter is empty.")]
		WcfListService.SaveHierarchyEntityResponse SaveHierarchyEntity(WcfListService.SaveHierarchyEntityRequest request);

		/// <summary>
		/// Deletes a hierarchy entity by entity. DeleteHierarchyFromPath is the variant that works
		/// from a path and also removes children.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Deletes the HierarchyEntity")]
		WcfListService.DeleteHierarchyEntityResponse DeleteHierarchyEntity(WcfListService.DeleteHierarchyEntityRequest request);

		/// <summary>
		/// A list entity describes a list as a whole; its items have their own entity type, created
		/// through CreateDefaultListItemEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new ListEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultListEntityResponse CreateDefaultListEntity(WcfListService.CreateDefaultListEntityRequest request);

		/// <summary>
		/// Addresses the list by id; SaveListEntityByName is the counterpart that resolves the list
		/// by its name.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing ListEntity or creates a new ListEntity if the id parameter is empty.")]
		WcfListService.SaveListEntityResponse SaveListEntity(WcfListService.SaveListEntityRequest request);

		/// <summary>
		/// Deletes a list by its entity. DeleteListEntityByName does the same when the list is
		/// addressed by name.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Deletes the ListEntity")]
		WcfListService.DeleteListEntityResponse DeleteListEntity(WcfListService.DeleteListEntityRequest request);

		/// <summary>
		/// No SaveListItemEntity sits next to this one. Items created here are stored through
		/// SaveListItemEntity further down.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new ListItemEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultListItemEntityResponse CreateDefaultListItemEntity(WcfListService.CreateDefaultListItemEntityRequest request);

		/// <summary>
		/// Defaults for a new project type; SaveProjectTypeEntity stores the filled-in result.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new ProjectTypeEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultProjectTypeEntityResponse CreateDefaultProjectTypeEntity(WcfListService.CreateDefaultProjectTypeEntityRequest request);

		/// <summary>
		/// With an empty id a new project type is inserted, and otherwise it is updated;
		/// GetProjectTypeEntity reads back the same entity shape.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing ProjectTypeEntity or creates a new ProjectTypeEntity if the id parameter is empty.")]
		WcfListService.SaveProjectTypeEntityResponse SaveProjectTypeEntity(WcfListService.SaveProjectTypeEntityRequest request);

		/// <summary>
		/// Defaults for a new relation definition; fill it in and store it with
		/// SaveRelationDefinitionEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new RelationDefinitionEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultRelationDefinitionEntityResponse CreateDefaultRelationDefinitionEntity(WcfListService.CreateDefaultRelationDefinitionEntityRequest request);

		/// <summary>
		/// With an empty id a new relation definition is inserted, and otherwise it is updated;
		/// GetRelationDefinitionEntity returns the editable form.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing RelationDefinitionEntity or creates a new RelationDefinitionEntity if the id parameter is empty.")]
		WcfListService.SaveRelationDefinitionEntityResponse SaveRelationDefinitionEntity(WcfListService.SaveRelationDefinitionEntityRequest request);

		/// <summary>
		/// Defaults for a new resource; store the filled-in entity with SaveResourceEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new ResourceEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultResourceEntityResponse CreateDefaultResourceEntity(WcfListService.CreateDefaultResourceEntityRequest request);

		/// <summary>
		/// With an empty id a new resource is inserted, and otherwise it is updated;
		/// GetResourceEntity returns the editable form.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing ResourceEntity or creates a new ResourceEntity if the id parameter is empty.")]
		WcfListService.SaveResourceEntityResponse SaveResourceEntity(WcfListService.SaveResourceEntityRequest request);

		/// <summary>
		/// With CreateDefaultResourceEntity and SaveResourceEntity this gives resources a full
		/// create, update and delete set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Deletes the ResourceEntity")]
		WcfListService.DeleteResourceEntityResponse DeleteResourceEntity(WcfListService.DeleteResourceEntityRequest request);

		/// <summary>
		/// Defaults for a new sale stage; store the filled-in entity with SaveSaleStageEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new SaleStageEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultSaleStageEntityResponse CreateDefaultSaleStageEntity(WcfListService.CreateDefaultSaleStageEntityRequest request);

		/// <summary>
		/// With an empty id a new sale stage is inserted, and otherwise it is updated;
		/// GetSaleStageEntity reads the editable form back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing SaleStageEntity or creates a new SaleStageEntity if the id parameter is empty.")]
		WcfListService.SaveSaleStageEntityResponse SaveSaleStageEntity(WcfListService.SaveSaleStageEntityRequest request);

		/// <summary>
		/// Defaults for a new sale type; store the filled-in entity with SaveSaleTypeEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new SaleTypeEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultSaleTypeEntityResponse CreateDefaultSaleTypeEntity(WcfListService.CreateDefaultSaleTypeEntityRequest request);

		/// <summary>
		/// With an empty id this inserts, and otherwise it updates; GetSaleTypeEntity and
		/// GetAllSaleTypeEntities return the same entity shape for editing.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing SaleTypeEntity or creates a new SaleTypeEntity if the id parameter is empty.")]
		WcfListService.SaveSaleTypeEntityResponse SaveSaleTypeEntity(WcfListService.SaveSaleTypeEntityRequest request);

		/// <summary>
		/// Defaults for a new ticket category; store the filled-in entity with
		/// SaveTicketCategoryEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new TicketCategoryEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultTicketCategoryEntityResponse CreateDefaultTicketCategoryEntity(WcfListService.CreateDefaultTicketCategoryEntityRequest request);

		/// <summary>
		/// With an empty id this inserts, and otherwise it updates; a change of parent or name here
		/// is the case that calls for RebuildFullnames afterwards.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing TicketCategoryEntity or creates a new TicketCategoryEntity if the id parameter is empty.")]
		WcfListService.SaveTicketCategoryEntityResponse SaveTicketCategoryEntity(WcfListService.SaveTicketCategoryEntityRequest request);

		/// <summary>
		/// With CreateDefaultTicketCategoryEntity and SaveTicketCategoryEntity this gives ticket
		/// categories a full create, update and delete set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Deletes the TicketCategoryEntity")]
		WcfListService.DeleteTicketCategoryEntityResponse DeleteTicketCategoryEntity(WcfListService.DeleteTicketCategoryEntityRequest request);

		/// <summary>
		/// Defaults for a new ticket priority; store the filled-in entity with
		/// SaveTicketPriorityEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new TicketPriorityEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultTicketPriorityEntityResponse CreateDefaultTicketPriorityEntity(WcfListService.CreateDefaultTicketPriorityEntityRequest request);

		/// <summary>
		/// With an empty id this inserts, and otherwise it updates; the position in the list is set
		/// separately through SetTicketPrioritySortOrder.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing TicketPriorityEntity or creates a new TicketPriorityEntity if the id parameter is empty.")]
		WcfListService.SaveTicketPriorityEntityResponse SaveTicketPriorityEntity(WcfListService.SaveTicketPriorityEntityRequest request);

		/// <summary>
		/// With CreateDefaultTicketPriorityEntity and SaveTicketPriorityEntity this gives ticket
		/// priorities a full create, update and delete set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Deletes the TicketPriorityEntity")]
		WcfListService.DeleteTicketPriorityEntityResponse DeleteTicketPriorityEntity(WcfListService.DeleteTicketPriorityEntityRequest request);

		/// <summary>
		/// Defaults for a new ticket status; store the filled-in entity with
		/// SaveTicketStatusEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new TicketStatusEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultTicketStatusEntityResponse CreateDefaultTicketStatusEntity(WcfListService.CreateDefaultTicketStatusEntityRequest request);

		/// <summary>
		/// With an empty id this inserts, and otherwise it updates; the position in the list is set
		/// separately through SetTicketStatusSortOrder.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing TicketStatusEntity or creates a new TicketStatusEntity if the id parameter is empty.")]
		WcfListService.SaveTicketStatusEntityResponse SaveTicketStatusEntity(WcfListService.SaveTicketStatusEntityRequest request);

		/// <summary>
		/// With CreateDefaultTicketStatusEntity and SaveTicketStatusEntity this gives ticket
		/// statuses a full create, update and delete set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Deletes the TicketStatusEntity")]
		WcfListService.DeleteTicketStatusEntityResponse DeleteTicketStatusEntity(WcfListService.DeleteTicketStatusEntityRequest request);

		/// <summary>
		/// Defaults for a new web panel; store the filled-in entity with SaveWebPanelEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Loading default values into a new WebPanelEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		WcfListService.CreateDefaultWebPanelEntityResponse CreateDefaultWebPanelEntity(WcfListService.CreateDefaultWebPanelEntityRequest request);

		/// <summary>
		/// Panels saved here are read back with GetWebPanelEntity, or with GetWebPanelByProgId when
		/// looked up by the ProgId given at creation.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates the existing WebPanelEntity or creates a new WebPanelEntity if the id parameter is empty.")]
		WcfListService.SaveWebPanelEntityResponse SaveWebPanelEntity(WcfListService.SaveWebPanelEntityRequest request);

		/// <summary>
		/// Returns the editable entity form that SaveAmountClassEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a AmountClassEntity object..")]
		WcfListService.GetAmountClassEntityResponse GetAmountClassEntity(WcfListService.GetAmountClassEntityRequest request);

		/// <summary>
		/// Single-item reader; GetBusinessList fetches several in one round trip, and GetBusinesses
		/// returns the full set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Business object..")]
		WcfListService.GetBusinessResponse GetBusiness(WcfListService.GetBusinessRequest request);

		/// <summary>
		/// Batch form of GetBusiness, so a caller needing many items makes one call instead of one
		/// per item.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Business objects..")]
		WcfListService.GetBusinessListResponse GetBusinessList(WcfListService.GetBusinessListRequest request);

		/// <summary>
		/// Needs no ids, unlike GetBusiness and GetBusinessList, because it returns the whole
		/// selectable set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all available businesses that a contact could have.")]
		WcfListService.GetBusinessesResponse GetBusinesses(WcfListService.GetBusinessesRequest request);

		/// <summary>
		/// Single-item reader for categories; GetCategoryList and GetCategories are the batch and
		/// full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Category object..")]
		WcfListService.GetCategoryResponse GetCategory(WcfListService.GetCategoryRequest request);

		/// <summary>
		/// Batch form of GetCategory, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Category objects..")]
		WcfListService.GetCategoryListResponse GetCategoryList(WcfListService.GetCategoryListRequest request);

		/// <summary>
		/// Needs no ids, because it returns every selectable category.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all categories a contact could belong to")]
		WcfListService.GetCategoriesResponse GetCategories(WcfListService.GetCategoriesRequest request);

		/// <summary>
		/// Single-item reader for competitors; GetCompetitorList and GetCompetitors are the batch
		/// and full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Competitor object..")]
		WcfListService.GetCompetitorResponse GetCompetitor(WcfListService.GetCompetitorRequest request);

		/// <summary>
		/// Batch form of GetCompetitor, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Competitor objects..")]
		WcfListService.GetCompetitorListResponse GetCompetitorList(WcfListService.GetCompetitorListRequest request);

		/// <summary>
		/// Needs no ids, because it returns the full set of competitors.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all competitors")]
		WcfListService.GetCompetitorsResponse GetCompetitors(WcfListService.GetCompetitorsRequest request);

		/// <summary>
		/// Reads one consent purpose; SaveConsentPurpose writes it back after editing.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ConsentPurpose object..")]
		WcfListService.GetConsentPurposeResponse GetConsentPurpose(WcfListService.GetConsentPurposeRequest request);

		/// <summary>
		/// Write side of GetConsentPurpose; GetConsentPurposes lists the set the saved purpose
		/// belongs to.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save a ConsentPurpose object")]
		WcfListService.SaveConsentPurposeResponse SaveConsentPurpose(WcfListService.SaveConsentPurposeRequest request);

		/// <summary>
		/// The documented effect is to turn strict mode on and enable the full GDPR rules for
		/// Emarketing consents and subscriptions. Read the current state with
		/// GetEmarketingStrictMode.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Turn on the Emarketing strict mode, which will enable full GDPR rules concerning Emarketing consents and subscriptions")]
		WcfListService.SetEmarketingStrictModeResponse SetEmarketingStrictMode(WcfListService.SetEmarketingStrictModeRequest request);

		/// <summary>
		/// Reads the setting that SetEmarketingStrictMode changes, so a caller can check it before
		/// changing it.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get the value of the Emarketing strict mode setting")]
		WcfListService.GetEmarketingStrictModeResponse GetEmarketingStrictMode(WcfListService.GetEmarketingStrictModeRequest request);

		/// <summary>
		/// Batch form of GetConsentPurpose, one round trip for several purposes.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of ConsentPurpose objects..")]
		WcfListService.GetConsentPurposeListResponse GetConsentPurposeList(WcfListService.GetConsentPurposeListRequest request);

		/// <summary>
		/// Needs no ids, because it returns every defined consent purpose.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all defined purposes.")]
		WcfListService.GetConsentPurposesResponse GetConsentPurposes(WcfListService.GetConsentPurposesRequest request);

		/// <summary>
		/// Reads one consent source; SaveConsentSource writes it back after editing.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ConsentSource object..")]
		WcfListService.GetConsentSourceResponse GetConsentSource(WcfListService.GetConsentSourceRequest request);

		/// <summary>
		/// Write side of GetConsentSource, paired the same way as SaveConsentPurpose and
		/// GetConsentPurpose.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("")]
		WcfListService.SaveConsentSourceResponse SaveConsentSource(WcfListService.SaveConsentSourceRequest request);

		/// <summary>
		/// The All form, next to GetConsentSourceList and GetConsentSources, each with its own
		/// request and response types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of all ConsentSource objects..")]
		WcfListService.GetAllConsentSourceResponse GetAllConsentSource(WcfListService.GetAllConsentSourceRequest request);

		/// <summary>
		/// Batch form of GetConsentSource, one round trip for several sources.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of ConsentSource objects..")]
		WcfListService.GetConsentSourceListResponse GetConsentSourceList(WcfListService.GetConsentSourceListRequest request);

		/// <summary>
		/// Full-set reader for consent sources, with its own message types separate from
		/// GetAllConsentSource.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all defined Sources.")]
		WcfListService.GetConsentSourcesResponse GetConsentSources(WcfListService.GetConsentSourcesRequest request);

		/// <summary>
		/// Reads one country; SaveCountry writes it back and CreateDefaultCountry starts a new one.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Country object..")]
		WcfListService.GetCountryResponse GetCountry(WcfListService.GetCountryRequest request);

		/// <summary>
		/// Write side of GetCountry; for a new country start from CreateDefaultCountry so defaults
		/// are filled in.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Saves a country")]
		WcfListService.SaveCountryResponse SaveCountry(WcfListService.SaveCountryRequest request);

		/// <summary>
		/// Starting point for a new country before SaveCountry, following the CreateDefault pattern
		/// used elsewhere in this contract.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a new country")]
		WcfListService.CreateDefaultCountryResponse CreateDefaultCountry(WcfListService.CreateDefaultCountryRequest request);

		/// <summary>
		/// Batch form of GetCountry, one round trip for several countries.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Country objects..")]
		WcfListService.GetCountryListResponse GetCountryList(WcfListService.GetCountryListRequest request);

		/// <summary>
		/// Full-set reader; GetAllCountries carries the same documentation but uses its own request
		/// and response types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all available countries a contact or person could belong to.")]
		WcfListService.GetCountriesResponse GetCountries(WcfListService.GetCountriesRequest request);

		/// <summary>
		/// Same documentation as GetCountries; the two are separate operations with separate
		/// message types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all available countries a contact or person could belong to.")]
		WcfListService.GetAllCountriesResponse GetAllCountries(WcfListService.GetAllCountriesRequest request);

		/// <summary>
		/// Single-item reader for credited values; GetCreditedList and GetCrediteds are the batch
		/// and full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Credited object..")]
		WcfListService.GetCreditedResponse GetCredited(WcfListService.GetCreditedRequest request);

		/// <summary>
		/// Batch form of GetCredited, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Credited objects..")]
		WcfListService.GetCreditedListResponse GetCreditedList(WcfListService.GetCreditedListRequest request);

		/// <summary>
		/// Needs no ids, because it returns the full set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all credited")]
		WcfListService.GetCreditedsResponse GetCrediteds(WcfListService.GetCreditedsRequest request);

		/// <summary>
		/// Returns the Currency object; GetCurrencyEntity is the separate editable form that
		/// SaveCurrencyEntity takes.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Currency object..")]
		WcfListService.GetCurrencyResponse GetCurrency(WcfListService.GetCurrencyRequest request);

		/// <summary>
		/// The documentation says this returns the Our currency object only when currency is
		/// enabled.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets the Our currency object if currency is enabled")]
		WcfListService.GetOurCurrencyResponse GetOurCurrency(WcfListService.GetOurCurrencyRequest request);

		/// <summary>
		/// Recalculates an amount into another currency. GetBaseCurrency names the currency that
		/// exchange rates are calculated from.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Recalculates the amount to the new currency.")]
		WcfListService.ChangeCurrencyResponse ChangeCurrency(WcfListService.ChangeCurrencyRequest request);

		/// <summary>
		/// The answer depends on the calling user, since the currency is resolved through that
		/// user's owner company.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get the currency of the user's owner company")]
		WcfListService.GetOwnerCompanysCurrencyResponse GetOwnerCompanysCurrency(WcfListService.GetOwnerCompanysCurrencyRequest request);

		/// <summary>
		/// Editable currency form for SaveCurrencyEntity, distinct from the Currency object
		/// returned by GetCurrency.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a CurrencyEntity object..")]
		WcfListService.GetCurrencyEntityResponse GetCurrencyEntity(WcfListService.GetCurrencyEntityRequest request);

		/// <summary>
		/// One of several currency queries, next to GetOurCurrency and GetOwnerCompanysCurrency,
		/// each answering a different question with its own messages.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get the base currency, used for calculating exchange rates")]
		WcfListService.GetBaseCurrencyResponse GetBaseCurrency(WcfListService.GetBaseCurrencyRequest request);

		/// <summary>
		/// Batch form of GetCurrency, one round trip for several currencies.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Currency objects..")]
		WcfListService.GetCurrencyListResponse GetCurrencyList(WcfListService.GetCurrencyListRequest request);

		/// <summary>
		/// Full-set reader; GetAllCurrencies has the same documentation but separate message types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all currencies")]
		WcfListService.GetCurrenciesResponse GetCurrencies(WcfListService.GetCurrenciesRequest request);

		/// <summary>
		/// Same documentation as GetCurrencies; a separate operation with its own request and
		/// response.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all currencies")]
		WcfListService.GetAllCurrenciesResponse GetAllCurrencies(WcfListService.GetAllCurrenciesRequest request);

		/// <summary>
		/// Single-item reader for customer languages; GetCustomerLanguageList and
		/// GetCustomerLanguages are the batch and full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a CustomerLanguage object..")]
		WcfListService.GetCustomerLanguageResponse GetCustomerLanguage(WcfListService.GetCustomerLanguageRequest request);

		/// <summary>
		/// Batch form of GetCustomerLanguage, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of CustomerLanguage objects..")]
		WcfListService.GetCustomerLanguageListResponse GetCustomerLanguageList(WcfListService.GetCustomerLanguageListRequest request);

		/// <summary>
		/// Full-set form of the customer language readers, taking its own request type.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("")]
		WcfListService.GetCustomerLanguagesResponse GetCustomerLanguages(WcfListService.GetCustomerLanguagesRequest request);

		/// <summary>
		/// Reads one delivery term; GetDeliveryTerms returns the whole set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a DeliveryTerm object..")]
		WcfListService.GetDeliveryTermResponse GetDeliveryTerm(WcfListService.GetDeliveryTermRequest request);

		/// <summary>
		/// Needs no ids, because it returns every delivery term.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all DeliveryTerms in ZenreTix db.")]
		WcfListService.GetDeliveryTermsResponse GetDeliveryTerms(WcfListService.GetDeliveryTermsRequest request);

		/// <summary>
		/// Reads one delivery type; GetDeliveryTypes returns the whole set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a DeliveryType object..")]
		WcfListService.GetDeliveryTypeResponse GetDeliveryType(WcfListService.GetDeliveryTypeRequest request);

		/// <summary>
		/// Needs no ids, because it returns every delivery type.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all DeliveryTypes in ZenreTix db.")]
		WcfListService.GetDeliveryTypesResponse GetDeliveryTypes(WcfListService.GetDeliveryTypesRequest request);

		/// <summary>
		/// Single-item reader for departments; GetDepartmentList and GetDepartments are the batch
		/// and full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Department object..")]
		WcfListService.GetDepartmentResponse GetDepartment(WcfListService.GetDepartmentRequest request);

		/// <summary>
		/// Batch form of GetDepartment, one round trip for several departments.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Department objects..")]
		WcfListService.GetDepartmentListResponse GetDepartmentList(WcfListService.GetDepartmentListRequest request);

		/// <summary>
		/// The full set used for the colleague phone list, with the department and user group
		/// meaning given in its documentation.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Getting all departments/user groups for the internal phone list with the user's colleagues.")]
		WcfListService.GetDepartmentsResponse GetDepartments(WcfListService.GetDepartmentsRequest request);

		/// <summary>
		/// Returns the DocumentTemplate object; GetDocumentTemplateEntity is the editable form for
		/// SaveDocumentTemplateEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a DocumentTemplate object..")]
		WcfListService.GetDocumentTemplateResponse GetDocumentTemplate(WcfListService.GetDocumentTemplateRequest request);

		/// <summary>
		/// Editable template entity, the form SaveDocumentTemplateEntity takes and
		/// SetDocumentTemplateStream may return amended.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a DocumentTemplateEntity object..")]
		WcfListService.GetDocumentTemplateEntityResponse GetDocumentTemplateEntity(WcfListService.GetDocumentTemplateEntityRequest request);

		/// <summary>
		/// The server may change the file name on a name conflict and returns the entity as it was
		/// stored. Callers must replace any cached copy of the entity with the returned one.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Store a document template from its stream. Since there is a potential for a name conflict (the file name stored by the document entity earlier may prove to be invalid), the (possibly amended) document entity is returned. The client should not assume that any earlier, cached entity information is valid.")]
		WcfListService.SetDocumentTemplateStreamResponse SetDocumentTemplateStream(WcfListService.SetDocumentTemplateStreamRequest request);

		/// <summary>
		/// Returns the names of sales guide stages that use the template. Check this and the
		/// project-stage variant before removing a template.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a String array of names in sales guide that this template is used in")]
		WcfListService.GetDocumentTemplateUsedInSalesStageResponse GetDocumentTemplateUsedInSalesStage(WcfListService.GetDocumentTemplateUsedInSalesStageRequest request);

		/// <summary>
		/// Project guide counterpart of GetDocumentTemplateUsedInSalesStage; both return names, so
		/// an empty result from both means no guide stage uses the template.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a String array of names in project guide that this template is used in")]
		WcfListService.GetDocumentTemplateUsedInProjectStageResponse GetDocumentTemplateUsedInProjectStage(WcfListService.GetDocumentTemplateUsedInProjectStageRequest request);

		/// <summary>
		/// Gives a URL instead of the content; GetDocumentTemplateStreamFromId is the variant that
		/// returns the stream.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a url to the document template")]
		WcfListService.GetDocumentTemplateUrlResponse GetDocumentTemplateUrl(WcfListService.GetDocumentTemplateUrlRequest request);

		/// <summary>
		/// Returns the template's properties without its file content.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get document template properties")]
		WcfListService.GetDocumentTemplatePropertiesResponse GetDocumentTemplateProperties(WcfListService.GetDocumentTemplatePropertiesRequest request);

		/// <summary>
		/// The languages returned are the variants that CreateDefaultDocumentTemplateLanguage adds
		/// and DeleteDocumentTemplateLanguage removes.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get the supported language variations for a document template")]
		WcfListService.GetDocumentTemplateLanguagesResponse GetDocumentTemplateLanguages(WcfListService.GetDocumentTemplateLanguagesRequest request);

		/// <summary>
		/// A new language variant is created from an existing template, so the base template must
		/// already exist.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Create a new document template language based on an existing template")]
		WcfListService.CreateDefaultDocumentTemplateLanguageResponse CreateDefaultDocumentTemplateLanguage(WcfListService.CreateDefaultDocumentTemplateLanguageRequest request);

		/// <summary>
		/// Removes only one language variant; the base template created by the other operations
		/// remains.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Deletes language variant of the document template")]
		WcfListService.DeleteDocumentTemplateLanguageResponse DeleteDocumentTemplateLanguage(WcfListService.DeleteDocumentTemplateLanguageRequest request);

		/// <summary>
		/// Returns just the extension, without reading the template content or properties.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get the file extension for the document template")]
		WcfListService.GetDocumentTemplateExtensionResponse GetDocumentTemplateExtension(WcfListService.GetDocumentTemplateExtensionRequest request);

		/// <summary>
		/// Creates a new template from an existing one rather than from an uploaded stream.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Create a new document template based on another template")]
		WcfListService.SetDocumentTemplateFromDocumentTemplateResponse SetDocumentTemplateFromDocumentTemplate(WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request);

		/// <summary>
		/// Read side of the stream operations, addressed by template id.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Retrieve a stream to a document template based on its id")]
		WcfListService.GetDocumentTemplateStreamFromIdResponse GetDocumentTemplateStreamFromId(WcfListService.GetDocumentTemplateStreamFromIdRequest request);

		/// <summary>
		/// Writes stream content into the template file. SetDocumentTemplateStream is the variant
		/// that returns a possibly amended entity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Writes content in stream to document template file")]
		WcfListService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(WcfListService.SaveDocumentTemplateStreamRequest request);

		/// <summary>
		/// The plugins listed here are the ones the capability and document-type queries below ask
		/// about.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a list of installed document plugins")]
		WcfListService.GetPluginListResponse GetPluginList(WcfListService.GetPluginListRequest request);

		/// <summary>
		/// Capability names come from the plugin. A standard set is defined in
		/// ZenreTix.CRM.Documents.Constants.Capabilities.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a list of plugin-dependent capabilities for a given document archive plugin.<br/>A standard set of properties is defined in ZenreTix.CRM.Documents.Constants.Capabilities.")]
		WcfListService.GetPluginCapabilitiesResponse GetPluginCapabilities(WcfListService.GetPluginCapabilitiesRequest request);

		/// <summary>
		/// New templates should use a document type returned here for the chosen plugin.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a list of document types supported by a given document plugin. Use the document template type when creating a new template.")]
		WcfListService.GetDocumentTypesForPluginResponse GetDocumentTypesForPlugin(WcfListService.GetDocumentTypesForPluginRequest request);

		/// <summary>
		/// Batch form of GetDocumentTemplate, one round trip for several templates.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of DocumentTemplate objects..")]
		WcfListService.GetDocumentTemplateListResponse GetDocumentTemplateList(WcfListService.GetDocumentTemplateListRequest request);

		/// <summary>
		/// Full-set reader; GetAllDocumentTemplates is a separate operation with its own message
		/// types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all available document templates")]
		WcfListService.GetDocumentTemplatesResponse GetDocumentTemplates(WcfListService.GetDocumentTemplatesRequest request);

		/// <summary>
		/// Separate from GetDocumentTemplates, with its own request and response types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all templates")]
		WcfListService.GetAllDocumentTemplatesResponse GetAllDocumentTemplates(WcfListService.GetAllDocumentTemplatesRequest request);

		/// <summary>
		/// Applies the plugin to every template of type 'document' in one call, not to a single
		/// template.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Sets the document-plugin to be used for all templates of type \'document\'.")]
		WcfListService.SetDocumentPluginForAllDocumentTemplatesResponse SetDocumentPluginForAllDocumentTemplates(WcfListService.SetDocumentPluginForAllDocumentTemplatesRequest request);

		/// <summary>
		/// Editable ExtApp entity, the form SaveExtAppEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ExtAppEntity object..")]
		WcfListService.GetExtAppEntityResponse GetExtAppEntity(WcfListService.GetExtAppEntityRequest request);

		/// <summary>
		/// Editable heading entity, the form SaveHeadingEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a HeadingEntity object..")]
		WcfListService.GetHeadingEntityResponse GetHeadingEntity(WcfListService.GetHeadingEntityRequest request);

		/// <summary>
		/// Builds a heading for a list definition without saving it. Store it through one of the
		/// heading save operations.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a heading for the specified list defintion")]
		WcfListService.CreateDefaultHeadingFromListDefinitionResponse CreateDefaultHeadingFromListDefinition(WcfListService.CreateDefaultHeadingFromListDefinitionRequest request);

		/// <summary>
		/// Editable hierarchy entity; GetHierarchyFromPath is the path-addressed reader.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a HierarchyEntity object..")]
		WcfListService.GetHierarchyEntityResponse GetHierarchyEntity(WcfListService.GetHierarchyEntityRequest request);

		/// <summary>
		/// The domains returned here are the ones GetAllInDomain takes as its scope.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get list of all domains")]
		WcfListService.GetAllDomainsResponse GetAllDomains(WcfListService.GetAllDomainsRequest request);

		/// <summary>
		/// Lists the items of one domain from GetAllDomains; GetHierarchyFromPath fetches a single
		/// item instead.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get all items in a domain")]
		WcfListService.GetAllInDomainResponse GetAllInDomain(WcfListService.GetAllInDomainRequest request);

		/// <summary>
		/// Path-addressed reader; GetHierarchyEntity is the entity-addressed counterpart.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a hierarchy item from a path")]
		WcfListService.GetHierarchyFromPathResponse GetHierarchyFromPath(WcfListService.GetHierarchyFromPathRequest request);

		/// <summary>
		/// Hierarchy items are addressed by path here. The entity-based operations above address
		/// them by entity instead.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Add a hierarchy item to a path")]
		WcfListService.AddHierarchyToPathResponse AddHierarchyToPath(WcfListService.AddHierarchyToPathRequest request);

		/// <summary>
		/// Path-addressed update; SaveHierarchyEntity is the entity-based way to update the same
		/// item.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Update a hierarchy item from a path")]
		WcfListService.UpdateHierarchyFromPathResponse UpdateHierarchyFromPath(WcfListService.UpdateHierarchyFromPathRequest request);

		/// <summary>
		/// Removes the item together with its children, so one call can remove a whole subtree.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Remove a hierarchy item and its children from a path")]
		WcfListService.DeleteHierarchyFromPathResponse DeleteHierarchyFromPath(WcfListService.DeleteHierarchyFromPathRequest request);

		/// <summary>
		/// Single-item reader for language info; GetLanguageInfoList and GetInstalledLanguages are
		/// the batch and full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a LanguageInfo object..")]
		WcfListService.GetLanguageInfoResponse GetLanguageInfo(WcfListService.GetLanguageInfoRequest request);

		/// <summary>
		/// Batch form of GetLanguageInfo, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of LanguageInfo objects..")]
		WcfListService.GetLanguageInfoListResponse GetLanguageInfoList(WcfListService.GetLanguageInfoListRequest request);

		/// <summary>
		/// Limited to the languages installed in the current database, not every language the
		/// server knows.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns the list of all languages installed in this database.")]
		WcfListService.GetInstalledLanguagesResponse GetInstalledLanguages(WcfListService.GetInstalledLanguagesRequest request);

		/// <summary>
		/// Reads one legal base; SaveLegalBase writes it back after editing.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a LegalBase object..")]
		WcfListService.GetLegalBaseResponse GetLegalBase(WcfListService.GetLegalBaseRequest request);

		/// <summary>
		/// Write side of GetLegalBase, paired the same way as the consent purpose and source
		/// operations.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("")]
		WcfListService.SaveLegalBaseResponse SaveLegalBase(WcfListService.SaveLegalBaseRequest request);

		/// <summary>
		/// The All form, next to GetLegalBaseList and GetLegalBases, each with its own message
		/// types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of all LegalBase objects..")]
		WcfListService.GetAllLegalBaseResponse GetAllLegalBase(WcfListService.GetAllLegalBaseRequest request);

		/// <summary>
		/// Batch form of GetLegalBase, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of LegalBase objects..")]
		WcfListService.GetLegalBaseListResponse GetLegalBaseList(WcfListService.GetLegalBaseListRequest request);

		/// <summary>
		/// Full-set reader for legal bases, separate from GetAllLegalBase.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all defined bases.")]
		WcfListService.GetLegalBasesResponse GetLegalBases(WcfListService.GetLegalBasesRequest request);

		/// <summary>
		/// Single-item reader for links; GetLinkList is the batch form.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Link object..")]
		WcfListService.GetLinkResponse GetLink(WcfListService.GetLinkRequest request);

		/// <summary>
		/// Batch form of GetLink, one round trip for several links.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Link objects..")]
		WcfListService.GetLinkListResponse GetLinkList(WcfListService.GetLinkListRequest request);

		/// <summary>
		/// Addresses the list by id; GetListEntityByName is the name-addressed counterpart.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ListEntity object..")]
		WcfListService.GetListEntityResponse GetListEntity(WcfListService.GetListEntityRequest request);

		/// <summary>
		/// Returns both built-in and user-defined lists. The FromListDefinition and FromListName
		/// operations address one of these by id or by name.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a list of the lists - built-in and user-defined.")]
		WcfListService.GetListDefinitionsResponse GetListDefinitions(WcfListService.GetListDefinitionsRequest request);

		/// <summary>
		/// Name-addressed counterpart of GetListEntity; SaveListEntityByName and
		/// DeleteListEntityByName complete the by-name set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ListEntity resolved by the provided name.")]
		WcfListService.GetListEntityByNameResponse GetListEntityByName(WcfListService.GetListEntityByNameRequest request);

		/// <summary>
		/// The list is resolved by name, so a renamed list is no longer found under its old name.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save a ListEntity resolved by the provided name.")]
		WcfListService.SaveListEntityByNameResponse SaveListEntityByName(WcfListService.SaveListEntityByNameRequest request);

		/// <summary>
		/// Name-addressed counterpart of DeleteListEntity; the list must still have that name when
		/// this is called.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Delete a ListEntity resolved by the provided name.")]
		WcfListService.DeleteListEntityByNameResponse DeleteListEntityByName(WcfListService.DeleteListEntityByNameRequest request);

		/// <summary>
		/// Saves one item entity; SaveAllFromListDefinition and SaveAllFromListName save all items
		/// of a list at once.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save the ListItemEntity.")]
		WcfListService.SaveListItemEntityResponse SaveListItemEntity(WcfListService.SaveListItemEntityRequest request);

		/// <summary>
		/// Sorting is alphabetical and replaces the current rank order of the items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Sort the list items in a given list alphabetically")]
		WcfListService.SortListItemsResponse SortListItems(WcfListService.SortListItemsRequest request);

		/// <summary>
		/// Moves one item up or down by rank, changing the item's position relative to its
		/// neighbours.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Move a list item up or down in the list based on rank")]
		WcfListService.MoveListItemResponse MoveListItem(WcfListService.MoveListItemRequest request);

		/// <summary>
		/// Visibility can be read per list item or per user group. The FromListName variants take
		/// the list by name rather than by definition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("List of User groups that this list item is visible for")]
		WcfListService.GetVisibleForUserGroupsResponse GetVisibleForUserGroups(WcfListService.GetVisibleForUserGroupsRequest request);

		/// <summary>
		/// By-name form of GetVisibleForUserGroups, for callers that hold the list name instead of
		/// its definition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("List of User groups that this list item is visible for")]
		WcfListService.GetVisibleForUserGroupsFromListNameResponse GetVisibleForUserGroupsFromListName(WcfListService.GetVisibleForUserGroupsFromListNameRequest request);

		/// <summary>
		/// Replaces the set of user groups the item is visible for. SetVisibleForUserGroup sets a
		/// single group.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Update User groups that this list item is visible for")]
		WcfListService.SetVisibleForUserGroupsResponse SetVisibleForUserGroups(WcfListService.SetVisibleForUserGroupsRequest request);

		/// <summary>
		/// By-name form of SetVisibleForUserGroups; it replaces the group set the same way.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Update User groups that this list item is visible for")]
		WcfListService.SetVisibleForUserGroupsFromListNameResponse SetVisibleForUserGroupsFromListName(WcfListService.SetVisibleForUserGroupsFromListNameRequest request);

		/// <summary>
		/// Sets one group at a time, where SetVisibleForUserGroups takes the whole set in one call.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Set a group which this list item should be visible for")]
		WcfListService.SetVisibleForUserGroupResponse SetVisibleForUserGroup(WcfListService.SetVisibleForUserGroupRequest request);

		/// <summary>
		/// Reverse view of GetVisibleForUserGroups: it starts from a user group and yields the
		/// visible items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("List of list items that is visible in the usergroup")]
		WcfListService.GetListItemsForUserGroupResponse GetListItemsForUserGroup(WcfListService.GetListItemsForUserGroupRequest request);

		/// <summary>
		/// By-name form of GetListItemsForUserGroup.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("List of list items that is visible in the usergroup")]
		WcfListService.GetListItemsForUserGroupFromListNameResponse GetListItemsForUserGroupFromListName(WcfListService.GetListItemsForUserGroupFromListNameRequest request);

		/// <summary>
		/// Works from the user group's side: it sets which list items that group can see.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Update listItems that will be visible for this usergroup")]
		WcfListService.SetListItemsForUserGroupResponse SetListItemsForUserGroup(WcfListService.SetListItemsForUserGroupRequest request);

		/// <summary>
		/// By-name form of SetListItemsForUserGroup, which sets visibility from the group's side.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Update listItems that will be visible for this usergroup")]
		WcfListService.SetListItemsForUserGroupFromListNameResponse SetListItemsForUserGroupFromListName(WcfListService.SetListItemsForUserGroupFromListNameRequest request);

		/// <summary>
		/// Headings are read per list item here; GetHeadingsFromName and
		/// GetHeadingsFromListDefinition read them per list.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a selectable MDO list of the headings for this list item")]
		WcfListService.GetHeadingsResponse GetHeadings(WcfListService.GetHeadingsRequest request);

		/// <summary>
		/// By-name form of GetHeadings for a single list item.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a selectable MDO list of the headings for this list item")]
		WcfListService.GetHeadingsForListItemFromListNameResponse GetHeadingsForListItemFromListName(WcfListService.GetHeadingsForListItemFromListNameRequest request);

		/// <summary>
		/// Only the active headings are saved for the item, per the operation's documentation.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Saves the active headings for the list item.")]
		WcfListService.SaveHeadingsForListItemFromListDefinitionResponse SaveHeadingsForListItemFromListDefinition(WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request);

		/// <summary>
		/// By-name form of SaveHeadingsForListItemFromListDefinition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Saves the headings for the list item.")]
		WcfListService.SaveHeadingsForListItemFromListNameResponse SaveHeadingsForListItemFromListName(WcfListService.SaveHeadingsForListItemFromListNameRequest request);

		/// <summary>
		/// Reverse view of GetHeadings: it starts from a heading and yields its list items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("List of list items that is selected if under this heading")]
		WcfListService.GetListItemsForHeadingResponse GetListItemsForHeading(WcfListService.GetListItemsForHeadingRequest request);

		/// <summary>
		/// By-name form of GetListItemsForHeading.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("List of list items that is selected if under this heading")]
		WcfListService.GetListItemsForHeadingFromListNameResponse GetListItemsForHeadingFromListName(WcfListService.GetListItemsForHeadingFromListNameRequest request);

		/// <summary>
		/// Write side of GetListItemsForHeading, starting from the heading.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Update listItems that will be visible for this usergroup")]
		WcfListService.SetListItemsForHeadingResponse SetListItemsForHeading(WcfListService.SetListItemsForHeadingRequest request);

		/// <summary>
		/// By-name form of SetListItemsForHeading.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Update listItems under this heading")]
		WcfListService.SetListItemsForHeadingFromListNameResponse SetListItemsForHeadingFromListName(WcfListService.SetListItemsForHeadingFromListNameRequest request);

		/// <summary>
		/// Works from the list item's side, the reverse direction of SetListItemsForHeading.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Set headings which this list item should be listed under")]
		WcfListService.SetHeadingsForListItemResponse SetHeadingsForListItem(WcfListService.SetHeadingsForListItemRequest request);

		/// <summary>
		/// The following SetRank operations each order a different collection: headings, sale
		/// activities, sale documents, project activities and project documents.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Set rank order on headings")]
		WcfListService.SetRankOnHeadingsResponse SetRankOnHeadings(WcfListService.SetRankOnHeadingsRequest request);

		/// <summary>
		/// Orders sale activities; the order is held separately from the heading rank set by
		/// SetRankOnHeadings.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Set rank order on sale activity")]
		WcfListService.SetRankOnSaleActivityResponse SetRankOnSaleActivity(WcfListService.SetRankOnSaleActivityRequest request);

		/// <summary>
		/// Takes its own request type, SetRankOnSaleDocumentRequest, separate from
		/// SetRankOnProjectDocument, so the two rank operations are not interchangeable.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Set rank order on project document")]
		WcfListService.SetRankOnSaleDocumentResponse SetRankOnSaleDocument(WcfListService.SetRankOnSaleDocumentRequest request);

		/// <summary>
		/// Orders project activities, the project-side counterpart of SetRankOnSaleActivity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Set rank order on project activity")]
		WcfListService.SetRankOnProjectActivityResponse SetRankOnProjectActivity(WcfListService.SetRankOnProjectActivityRequest request);

		/// <summary>
		/// Orders project documents; its request type is separate from SetRankOnSaleDocument's.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Set rank order on project document")]
		WcfListService.SetRankOnProjectDocumentResponse SetRankOnProjectDocument(WcfListService.SetRankOnProjectDocumentRequest request);

		/// <summary>
		/// Each list-item operation comes in two forms that do the same work. FromListDefinition
		/// takes the list by id and FromListName takes it by name.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get all list items for the specified list defintion")]
		WcfListService.GetAllFromListDefinitionResponse GetAllFromListDefinition(WcfListService.GetAllFromListDefinitionRequest request);

		/// <summary>
		/// By-name form of GetAllFromListDefinition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get all list items for the specified list defintion")]
		WcfListService.GetAllFromListNameResponse GetAllFromListName(WcfListService.GetAllFromListNameRequest request);

		/// <summary>
		/// Saves all items of a list in one call; SaveFromListDefinition saves a single item.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save all list items for the specified list defintion")]
		WcfListService.SaveAllFromListDefinitionResponse SaveAllFromListDefinition(WcfListService.SaveAllFromListDefinitionRequest request);

		/// <summary>
		/// By-name form of SaveAllFromListDefinition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save all list items for the specified list defintion")]
		WcfListService.SaveAllFromListNameResponse SaveAllFromListName(WcfListService.SaveAllFromListNameRequest request);

		/// <summary>
		/// Adds one new item; SaveFromListDefinition is the operation for changing an existing one.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save a new list item for the specified list defintion")]
		WcfListService.AddFromListDefinitionResponse AddFromListDefinition(WcfListService.AddFromListDefinitionRequest request);

		/// <summary>
		/// By-name form of AddFromListDefinition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save a new list item for the specified list defintion")]
		WcfListService.AddFromListNameResponse AddFromListName(WcfListService.AddFromListNameRequest request);

		/// <summary>
		/// Items are marked deleted, not removed from the database. Compare DeleteWebPanel, which
		/// removes rows permanently.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Marks all items in the list deleted")]
		WcfListService.DeleteAllFromListDefinitionResponse DeleteAllFromListDefinition(WcfListService.DeleteAllFromListDefinitionRequest request);

		/// <summary>
		/// By-name form of DeleteAllFromListDefinition, with the same mark-as-deleted effect.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Marks all items in the list deleted")]
		WcfListService.DeleteAllFromListNameResponse DeleteAllFromListName(WcfListService.DeleteAllFromListNameRequest request);

		/// <summary>
		/// Reads one item; GetAllFromListDefinition returns all items of the list.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a list item for the specified list defintion")]
		WcfListService.GetFromListDefinitionResponse GetFromListDefinition(WcfListService.GetFromListDefinitionRequest request);

		/// <summary>
		/// By-name form of GetFromListDefinition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a list item for the specified list defintion")]
		WcfListService.GetFromListNameResponse GetFromListName(WcfListService.GetFromListNameRequest request);

		/// <summary>
		/// Saves one existing item; AddFromListDefinition is the operation for a new item.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save a list item for the specified list defintion")]
		WcfListService.SaveFromListDefinitionResponse SaveFromListDefinition(WcfListService.SaveFromListDefinitionRequest request);

		/// <summary>
		/// By-name form of SaveFromListDefinition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save a list item for the specified list defintion")]
		WcfListService.SaveFromListNameResponse SaveFromListName(WcfListService.SaveFromListNameRequest request);

		/// <summary>
		/// Deletes one item, where DeleteAllFromListDefinition marks every item of the list.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Delete a list item from the specified list defintion")]
		WcfListService.DeleteFromListDefinitionResponse DeleteFromListDefinition(WcfListService.DeleteFromListDefinitionRequest request);

		/// <summary>
		/// By-name form of DeleteFromListDefinition.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Delete a list item from the specified list defintion")]
		WcfListService.DeleteFromListNameResponse DeleteFromListName(WcfListService.DeleteFromListNameRequest request);

		/// <summary>
		/// Reads the full heading set of a list by name; GetHeadings reads headings per list item.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets headings for list resolved by the provided name.")]
		WcfListService.GetHeadingsFromNameResponse GetHeadingsFromName(WcfListService.GetHeadingsFromNameRequest request);

		/// <summary>
		/// The heading operations come in two forms: FromName resolves the list by name and
		/// FromListDefinition resolves it by id.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets headings for list resolved by the provided id.")]
		WcfListService.GetHeadingsFromListDefinitionResponse GetHeadingsFromListDefinition(WcfListService.GetHeadingsFromListDefinitionRequest request);

		/// <summary>
		/// Saves the full heading set of a list by name; SaveHeadingFromName adds a single new
		/// heading.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save headings for list resolved by the provided name.")]
		WcfListService.SaveHeadingsFromNameResponse SaveHeadingsFromName(WcfListService.SaveHeadingsFromNameRequest request);

		/// <summary>
		/// By-id form of SaveHeadingsFromName.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save headings for list resolved by the provided id.")]
		WcfListService.SaveHeadingsFromListDefinitionResponse SaveHeadingsFromListDefinition(WcfListService.SaveHeadingsFromListDefinitionRequest request);

		/// <summary>
		/// Adds one new heading; SaveHeadingsFromName stores the whole set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save new heading for list resolved by the provided name.")]
		WcfListService.SaveHeadingFromNameResponse SaveHeadingFromName(WcfListService.SaveHeadingFromNameRequest request);

		/// <summary>
		/// By-id form of SaveHeadingFromName.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Save new heading for list resolved by the provided id.")]
		WcfListService.SaveHeadingFromListDefinitionResponse SaveHeadingFromListDefinition(WcfListService.SaveHeadingFromListDefinitionRequest request);

		/// <summary>
		/// Removes every heading of the list in one call.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Delete all headings for list resolved by the provided name.")]
		WcfListService.DeleteAllHeadingsFromNameResponse DeleteAllHeadingsFromName(WcfListService.DeleteAllHeadingsFromNameRequest request);

		/// <summary>
		/// By-id form of DeleteAllHeadingsFromName.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Delete all headings for list resolved by the provided id.")]
		WcfListService.DeleteAllHeadingsFromListDefinitionResponse DeleteAllHeadingsFromListDefinition(WcfListService.DeleteAllHeadingsFromListDefinitionRequest request);

		/// <summary>
		/// Single-item reader for localized texts; the list and plural forms below fetch several.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a LocalizedText object..")]
		WcfListService.GetLocalizedTextResponse GetLocalizedText(WcfListService.GetLocalizedTextRequest request);

		/// <summary>
		/// The text is looked up by resource id for the selected language.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns a localized text based on the resource id for the selected language.")]
		WcfListService.GetLocalizedTextByTypeResponse GetLocalizedTextByType(WcfListService.GetLocalizedTextByTypeRequest request);

		/// <summary>
		/// Batch form of GetLocalizedText, one round trip for several texts.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of LocalizedText objects..")]
		WcfListService.GetLocalizedTextListResponse GetLocalizedTextList(WcfListService.GetLocalizedTextListRequest request);

		/// <summary>
		/// Returns the whole database set; narrow it with GetLocalizedTextsByLanguageId or
		/// GetLocalizedTextsByType.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets all localized texts in the CRM database.")]
		WcfListService.GetLocalizedTextsResponse GetLocalizedTexts(WcfListService.GetLocalizedTextsRequest request);

		/// <summary>
		/// Filters the set from GetLocalizedTexts down to one language.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets all localized text belonging to a specific language.")]
		WcfListService.GetLocalizedTextsByLanguageIdResponse GetLocalizedTextsByLanguageId(WcfListService.GetLocalizedTextsByLanguageIdRequest request);

		/// <summary>
		/// Filters by type; GetLocalizedTextByType returns a single text instead of a set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets localized text by their type")]
		WcfListService.GetLocalizedTextsByTypeResponse GetLocalizedTextsByType(WcfListService.GetLocalizedTextsByTypeRequest request);

		/// <summary>
		/// Single-item reader for MrMrs values; GetMrMrsList and GetMrMrses are the batch and
		/// full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a MrMrs object..")]
		WcfListService.GetMrMrsResponse GetMrMrs(WcfListService.GetMrMrsRequest request);

		/// <summary>
		/// Batch form of GetMrMrs, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of MrMrs objects..")]
		WcfListService.GetMrMrsListResponse GetMrMrsList(WcfListService.GetMrMrsListRequest request);

		/// <summary>
		/// The result is sorted by value, per the operation's documentation.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all Items from the MrMrs table sorted by their value.")]
		WcfListService.GetMrMrsesResponse GetMrMrses(WcfListService.GetMrMrsesRequest request);

		/// <summary>
		/// Reads one payment term; GetPaymentTerms returns the whole set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a PaymentTerm object..")]
		WcfListService.GetPaymentTermResponse GetPaymentTerm(WcfListService.GetPaymentTermRequest request);

		/// <summary>
		/// Needs no ids, because it returns every payment term.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all PaymentTerms in ZenreTix db.")]
		WcfListService.GetPaymentTermsResponse GetPaymentTerms(WcfListService.GetPaymentTermsRequest request);

		/// <summary>
		/// Reads one payment type; GetPaymentTypes returns the whole set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a PaymentType object..")]
		WcfListService.GetPaymentTypeResponse GetPaymentType(WcfListService.GetPaymentTypeRequest request);

		/// <summary>
		/// Needs no ids, because it returns every payment type.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all PaymentTypes in ZenreTix db.")]
		WcfListService.GetPaymentTypesResponse GetPaymentTypes(WcfListService.GetPaymentTypesRequest request);

		/// <summary>
		/// Single-item reader for positions; GetPositionList and GetPositions are the batch and
		/// full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Position object..")]
		WcfListService.GetPositionResponse GetPosition(WcfListService.GetPositionRequest request);

		/// <summary>
		/// Batch form of GetPosition, one round trip for several positions.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Position objects..")]
		WcfListService.GetPositionListResponse GetPositionList(WcfListService.GetPositionListRequest request);

		/// <summary>
		/// Needs no ids, because it returns every selectable position.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all the positions a person could have.")]
		WcfListService.GetPositionsResponse GetPositions(WcfListService.GetPositionsRequest request);

		/// <summary>
		/// Single-item reader for priorities; GetPriorityList and GetPriorities are the batch and
		/// full-set forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Priority object..")]
		WcfListService.GetPriorityResponse GetPriority(WcfListService.GetPriorityRequest request);

		/// <summary>
		/// Batch form of GetPriority, one round trip for several priorities.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Priority objects..")]
		WcfListService.GetPriorityListResponse GetPriorityList(WcfListService.GetPriorityListRequest request);

		/// <summary>
		/// Needs no ids, because it returns every appointment priority.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all priorities an appointment could have.")]
		WcfListService.GetPrioritiesResponse GetPriorities(WcfListService.GetPrioritiesRequest request);

		/// <summary>
		/// Reads one product category; GetProductCategories returns the whole set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ProductCategory object..")]
		WcfListService.GetProductCategoryResponse GetProductCategory(WcfListService.GetProductCategoryRequest request);

		/// <summary>
		/// Needs no ids, because it returns the whole product category list.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all ProductCategories in ZenreTix list.")]
		WcfListService.GetProductCategoriesResponse GetProductCategories(WcfListService.GetProductCategoriesRequest request);

		/// <summary>
		/// Reads one product family; GetProductFamilies returns the whole set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ProductFamily object..")]
		WcfListService.GetProductFamilyResponse GetProductFamily(WcfListService.GetProductFamilyRequest request);

		/// <summary>
		/// Needs no ids, because it returns the whole product family list.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all ProductFamily in ZenreTix list.")]
		WcfListService.GetProductFamiliesResponse GetProductFamilies(WcfListService.GetProductFamiliesRequest request);

		/// <summary>
		/// Reads one product type; GetProductTypes returns the whole set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ProductType object..")]
		WcfListService.GetProductTypeResponse GetProductType(WcfListService.GetProductTypeRequest request);

		/// <summary>
		/// Needs no ids, because it returns the whole product type list.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all ProductTypes in ZenreTix list.")]
		WcfListService.GetProductTypesResponse GetProductTypes(WcfListService.GetProductTypesRequest request);

		/// <summary>
		/// Single-item reader for project statuses; the list and plural forms below fetch several.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ProjectStatus object..")]
		WcfListService.GetProjectStatusResponse GetProjectStatus(WcfListService.GetProjectStatusRequest request);

		/// <summary>
		/// Project statuses have a delete operation here but no create or save operation in this
		/// contract.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Deletes a project status")]
		WcfListService.DeleteProjectStatusResponse DeleteProjectStatus(WcfListService.DeleteProjectStatusRequest request);

		/// <summary>
		/// Batch form of GetProjectStatus, one round trip for several statuses.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of ProjectStatus objects..")]
		WcfListService.GetProjectStatusListResponse GetProjectStatusList(WcfListService.GetProjectStatusListRequest request);

		/// <summary>
		/// Needs no ids, because it returns every project status.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets all items from the Project Status (ProjStatus) table.")]
		WcfListService.GetProjectStatusesResponse GetProjectStatuses(WcfListService.GetProjectStatusesRequest request);

		/// <summary>
		/// Returns the ProjectType object; GetProjectTypeEntity is the editable form for
		/// SaveProjectTypeEntity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ProjectType object..")]
		WcfListService.GetProjectTypeResponse GetProjectType(WcfListService.GetProjectTypeRequest request);

		/// <summary>
		/// Editable project type, the form SaveProjectTypeEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ProjectTypeEntity object..")]
		WcfListService.GetProjectTypeEntityResponse GetProjectTypeEntity(WcfListService.GetProjectTypeEntityRequest request);

		/// <summary>
		/// Batch form of GetProjectType, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of ProjectType objects..")]
		WcfListService.GetProjectTypeListResponse GetProjectTypeList(WcfListService.GetProjectTypeListRequest request);

		/// <summary>
		/// Needs no ids, because it returns every project type.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets all items from the Project Type (ProjType) table.")]
		WcfListService.GetProjectTypesResponse GetProjectTypes(WcfListService.GetProjectTypesRequest request);

		/// <summary>
		/// Saves the full set of quick replies for one associate. GetQuickReplies reads the same
		/// set.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Method to save all quick replies for a given associate")]
		WcfListService.SaveQuickRepliesResponse SaveQuickReplies(WcfListService.SaveQuickRepliesRequest request);

		/// <summary>
		/// Read side of SaveQuickReplies, scoped to one associate.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Method to return all quick replies for a given associate")]
		WcfListService.GetQuickRepliesResponse GetQuickReplies(WcfListService.GetQuickRepliesRequest request);

		/// <summary>
		/// Single-item reader for ratings; GetRatingList and GetRatings are the batch and full-set
		/// forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Rating object..")]
		WcfListService.GetRatingResponse GetRating(WcfListService.GetRatingRequest request);

		/// <summary>
		/// Batch form of GetRating, one round trip for several ratings.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Rating objects..")]
		WcfListService.GetRatingListResponse GetRatingList(WcfListService.GetRatingListRequest request);

		/// <summary>
		/// Needs no ids, because it returns the full set of ratings.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all ratings")]
		WcfListService.GetRatingsResponse GetRatings(WcfListService.GetRatingsRequest request);

		/// <summary>
		/// Returns sale stages in one call; GetSaleStageEntity fetches a single stage as an
		/// editable entity.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all ratings")]
		WcfListService.GetAllSaleStagesResponse GetAllSaleStages(WcfListService.GetAllSaleStagesRequest request);

		/// <summary>
		/// Single-item reader for reasons; GetReasonList and GetReasons are the batch and full-set
		/// forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Reason object..")]
		WcfListService.GetReasonResponse GetReason(WcfListService.GetReasonRequest request);

		/// <summary>
		/// Batch form of GetReason, one round trip for several reasons.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Reason objects..")]
		WcfListService.GetReasonListResponse GetReasonList(WcfListService.GetReasonListRequest request);

		/// <summary>
		/// Needs no ids, because it returns the full set of reasons.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all reasons")]
		WcfListService.GetReasonsResponse GetReasons(WcfListService.GetReasonsRequest request);

		/// <summary>
		/// Reads one reason sold; the All and List forms below fetch several.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ReasonSold object..")]
		WcfListService.GetReasonSoldResponse GetReasonSold(WcfListService.GetReasonSoldRequest request);

		/// <summary>
		/// The All form, next to GetReasonSoldList, each with its own message types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of all ReasonSold objects..")]
		WcfListService.GetAllReasonSoldResponse GetAllReasonSold(WcfListService.GetAllReasonSoldRequest request);

		/// <summary>
		/// Batch form of GetReasonSold, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of ReasonSold objects..")]
		WcfListService.GetReasonSoldListResponse GetReasonSoldList(WcfListService.GetReasonSoldListRequest request);

		/// <summary>
		/// Reads one reason stalled; the All and List forms below fetch several.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ReasonStalled object..")]
		WcfListService.GetReasonStalledResponse GetReasonStalled(WcfListService.GetReasonStalledRequest request);

		/// <summary>
		/// The All form, next to GetReasonStalledList, each with its own message types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of all ReasonStalled objects..")]
		WcfListService.GetAllReasonStalledResponse GetAllReasonStalled(WcfListService.GetAllReasonStalledRequest request);

		/// <summary>
		/// Batch form of GetReasonStalled, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of ReasonStalled objects..")]
		WcfListService.GetReasonStalledListResponse GetReasonStalledList(WcfListService.GetReasonStalledListRequest request);

		/// <summary>
		/// Editable relation definition, the form SaveRelationDefinitionEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a RelationDefinitionEntity object..")]
		WcfListService.GetRelationDefinitionEntityResponse GetRelationDefinitionEntity(WcfListService.GetRelationDefinitionEntityRequest request);

		/// <summary>
		/// Editable resource, the form SaveResourceEntity takes back and DeleteResourceEntity
		/// removes.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a ResourceEntity object..")]
		WcfListService.GetResourceEntityResponse GetResourceEntity(WcfListService.GetResourceEntityRequest request);

		/// <summary>
		/// Editable sale stage, the form SaveSaleStageEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a SaleStageEntity object..")]
		WcfListService.GetSaleStageEntityResponse GetSaleStageEntity(WcfListService.GetSaleStageEntityRequest request);

		/// <summary>
		/// Returns the SaleType object; GetSaleTypeEntity is the editable form.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a SaleType object..")]
		WcfListService.GetSaleTypeResponse GetSaleType(WcfListService.GetSaleTypeRequest request);

		/// <summary>
		/// Editable sale type, the form SaveSaleTypeEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a SaleTypeEntity object..")]
		WcfListService.GetSaleTypeEntityResponse GetSaleTypeEntity(WcfListService.GetSaleTypeEntityRequest request);

		/// <summary>
		/// Batch form of GetSaleType, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of SaleType objects..")]
		WcfListService.GetSaleTypeListResponse GetSaleTypeList(WcfListService.GetSaleTypeListRequest request);

		/// <summary>
		/// The lightweight full-set reader for sale types, as plain list items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all sale types as simple list items")]
		WcfListService.GetAllSaleTypeResponse GetAllSaleType(WcfListService.GetAllSaleTypeRequest request);

		/// <summary>
		/// Returns sale types as full entities with stakeholder, guide and quote properties.
		/// GetAllSaleType returns plain list items instead.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all sale types as entities with stakeholders, guide and quote properties")]
		WcfListService.GetAllSaleTypeEntitiesResponse GetAllSaleTypeEntities(WcfListService.GetAllSaleTypeEntitiesRequest request);

		/// <summary>
		/// Reads one selection category; the All and List forms below fetch several.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a SelectionCategory object..")]
		WcfListService.GetSelectionCategoryResponse GetSelectionCategory(WcfListService.GetSelectionCategoryRequest request);

		/// <summary>
		/// The All form, next to GetSelectionCategoryList, each with its own message types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of all SelectionCategory objects..")]
		WcfListService.GetAllSelectionCategoryResponse GetAllSelectionCategory(WcfListService.GetAllSelectionCategoryRequest request);

		/// <summary>
		/// Batch form of GetSelectionCategory, one round trip for several items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of SelectionCategory objects..")]
		WcfListService.GetSelectionCategoryListResponse GetSelectionCategoryList(WcfListService.GetSelectionCategoryListRequest request);

		/// <summary>
		/// Single-item reader for sources; GetSourceList and GetSources are the batch and full-set
		/// forms.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Source object..")]
		WcfListService.GetSourceResponse GetSource(WcfListService.GetSourceRequest request);

		/// <summary>
		/// Batch form of GetSource, one round trip for several sources.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Source objects..")]
		WcfListService.GetSourceListResponse GetSourceList(WcfListService.GetSourceListRequest request);

		/// <summary>
		/// Needs no ids, because it returns the full set of sources.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all sources")]
		WcfListService.GetSourcesResponse GetSources(WcfListService.GetSourcesRequest request);

		/// <summary>
		/// Reads one appointment task; GetDocumentTemplateTask is the variant for document
		/// appointments.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a Task object..")]
		WcfListService.GetTaskResponse GetTask(WcfListService.GetTaskRequest request);

		/// <summary>
		/// An appointment's task is a document template item when the appointment is a document.
		/// This returns that template as a TaskListItem.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns a Document Template list item as a TaskListItem. The appointment's task is a Document template item when the appointment is a document.")]
		WcfListService.GetDocumentTemplateTaskResponse GetDocumentTemplateTask(WcfListService.GetDocumentTemplateTaskRequest request);

		/// <summary>
		/// Batch form of GetTask, one round trip for several tasks.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of Task objects..")]
		WcfListService.GetTaskListResponse GetTaskList(WcfListService.GetTaskListRequest request);

		/// <summary>
		/// Full-set reader; GetAllTasks has the same documentation but separate message types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all appointment tasks")]
		WcfListService.GetTasksResponse GetTasks(WcfListService.GetTasksRequest request);

		/// <summary>
		/// Plural form of GetDocumentTemplateTask, covering the template items that serve as tasks
		/// for document appointments.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("The appointment\'s task is a Document template item when the appointment is a document.")]
		WcfListService.GetDocumentTemplatesTasksResponse GetDocumentTemplatesTasks(WcfListService.GetDocumentTemplatesTasksRequest request);

		/// <summary>
		/// Same documentation as GetTasks; a separate operation with its own request and response.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all appointment tasks")]
		WcfListService.GetAllTasksResponse GetAllTasks(WcfListService.GetAllTasksRequest request);

		/// <summary>
		/// Returns the TicketCategory object; GetTicketCategoryEntity is the editable form.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a TicketCategory object..")]
		WcfListService.GetTicketCategoryResponse GetTicketCategory(WcfListService.GetTicketCategoryRequest request);

		/// <summary>
		/// Editable ticket category, the form SaveTicketCategoryEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a TicketCategoryEntity object..")]
		WcfListService.GetTicketCategoryEntityResponse GetTicketCategoryEntity(WcfListService.GetTicketCategoryEntityRequest request);

		/// <summary>
		/// Moves every ticket from one category to another. Use it to empty a category before
		/// deleting it.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Move all tickets from one ticket category to another")]
		WcfListService.MoveAllTicketsResponse MoveAllTickets(WcfListService.MoveAllTicketsRequest request);

		/// <summary>
		/// Each category stores a fullname field. Call this after changing a parentId or renaming a
		/// category that has children, or the stored fullnames stay stale.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Update the fullname field of all categories. Use this e.g. when changing parentId or renaming a category with children.")]
		WcfListService.RebuildFullnamesResponse RebuildFullnames(WcfListService.RebuildFullnamesRequest request);

		/// <summary>
		/// Batch reader that returns TicketCategoryEntity objects, the editable form, and not plain
		/// items.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of TicketCategoryEntity objects..")]
		WcfListService.GetTicketCategoryListResponse GetTicketCategoryList(WcfListService.GetTicketCategoryListRequest request);

		/// <summary>
		/// Full-set reader for ticket categories, with its own request type.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("")]
		WcfListService.GetTicketCategoriesResponse GetTicketCategories(WcfListService.GetTicketCategoriesRequest request);

		/// <summary>
		/// Reads the category-to-user-group assignments; SetTicketCategoriesForUserGroup is the
		/// write side.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Ticket categories for user groups")]
		WcfListService.GetTicketCategoriesForUserGroupsResponse GetTicketCategoriesForUserGroups(WcfListService.GetTicketCategoriesForUserGroupsRequest request);

		/// <summary>
		/// Sets the ticket categories for a single user group per call.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Set ticket categories for one user group")]
		WcfListService.SetTicketCategoriesForUserGroupResponse SetTicketCategoriesForUserGroup(WcfListService.SetTicketCategoriesForUserGroupRequest request);

		/// <summary>
		/// Updates category memberships in one call, separate from the per-group
		/// SetTicketCategoriesForUserGroup.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Updates category memberships")]
		WcfListService.UpdateCategoryMembershipsResponse UpdateCategoryMemberships(WcfListService.UpdateCategoryMembershipsRequest request);

		/// <summary>
		/// Returns the TicketPriority object; GetTicketPriorityEntity is the editable form.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a TicketPriority object..")]
		WcfListService.GetTicketPriorityResponse GetTicketPriority(WcfListService.GetTicketPriorityRequest request);

		/// <summary>
		/// Editable ticket priority, the form SaveTicketPriorityEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a TicketPriorityEntity object..")]
		WcfListService.GetTicketPriorityEntityResponse GetTicketPriorityEntity(WcfListService.GetTicketPriorityEntityRequest request);

		/// <summary>
		/// Sets the position of ticket priorities in their list. SetTicketStatusSortOrder does the
		/// same for statuses.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("This method will set sort order of ticket priority in a list")]
		WcfListService.SetTicketPrioritySortOrderResponse SetTicketPrioritySortOrder(WcfListService.SetTicketPrioritySortOrderRequest request);

		/// <summary>
		/// Batch form of GetTicketPriority, one round trip for several priorities.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of TicketPriority objects..")]
		WcfListService.GetTicketPriorityListResponse GetTicketPriorityList(WcfListService.GetTicketPriorityListRequest request);

		/// <summary>
		/// Full-set reader for ticket priorities; GetAllTicketPriorities is a separate operation
		/// with its own message types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("")]
		WcfListService.GetTicketPrioritiesResponse GetTicketPriorities(WcfListService.GetTicketPrioritiesRequest request);

		/// <summary>
		/// Separate from GetTicketPriorities, with its own request and response types.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Returns all available ticket priorities.")]
		WcfListService.GetAllTicketPrioritiesResponse GetAllTicketPriorities(WcfListService.GetAllTicketPrioritiesRequest request);

		/// <summary>
		/// Editable ticket status, the form SaveTicketStatusEntity takes back.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a TicketStatusEntity object..")]
		WcfListService.GetTicketStatusEntityResponse GetTicketStatusEntity(WcfListService.GetTicketStatusEntityRequest request);

		/// <summary>
		/// Repoints every reference from one ticket status to another. It is typically run before
		/// DeleteTicketStatusEntity so no references are left to the deleted status.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("This method will change all references from one ticket status to another. Typically used in conjuction with delete")]
		WcfListService.GlobalChangeTicketStatusResponse GlobalChangeTicketStatus(WcfListService.GlobalChangeTicketStatusRequest request);

		/// <summary>
		/// Sets list position for statuses, the status counterpart of SetTicketPrioritySortOrder.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("This method will set sort order of ticket status in a list")]
		WcfListService.SetTicketStatusSortOrderResponse SetTicketStatusSortOrder(WcfListService.SetTicketStatusSortOrderRequest request);

		/// <summary>
		/// Batch reader that returns TicketStatusEntity objects, the editable form.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets an array of TicketStatusEntity objects..")]
		WcfListService.GetTicketStatusListResponse GetTicketStatusList(WcfListService.GetTicketStatusListRequest request);

		/// <summary>
		/// Full-set reader for ticket statuses, with its own request type.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("")]
		WcfListService.GetTicketStatusesResponse GetTicketStatuses(WcfListService.GetTicketStatusesRequest request);

		/// <summary>
		/// Editable web panel, the form SaveWebPanelEntity takes back; GetWebPanelByProgId looks
		/// one up by ProgId instead.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Gets a WebPanelEntity object..")]
		WcfListService.GetWebPanelEntityResponse GetWebPanelEntity(WcfListService.GetWebPanelEntityRequest request);

		/// <summary>
		/// Builds the URL used to navigate to the panel.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("This methods generates the navigation URL to be used to navigate to the panel")]
		WcfListService.GenerateNavigationUrlResponse GenerateNavigationUrl(WcfListService.GenerateNavigationUrlRequest request);

		/// <summary>
		/// Returns every web panel, whereas GetAppWebPanels returns only those owned by the calling
		/// app.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Return a list of all web panels. ")]
		WcfListService.GetWebPanelListResponse GetWebPanelList(WcfListService.GetWebPanelListRequest request);

		/// <summary>
		/// This is a hard delete that permanently removes the row from the database.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Hard-delete (real, permanent DELETE in the database) the given web panel. Use with care!")]
		WcfListService.DeleteWebPanelResponse DeleteWebPanel(WcfListService.DeleteWebPanelRequest request);

		/// <summary>
		/// Works only in Online and only for registered apps that send a valid ApplicationToken.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get all web panels owned by your app; works in Online only, for registered Apps that send a valid ApplicationToken")]
		WcfListService.GetAppWebPanelsResponse GetAppWebPanels(WcfListService.GetAppWebPanelsRequest request);

		/// <summary>
		/// Permanently deletes every panel owned by the calling app, under the same Online and
		/// ApplicationToken conditions. If those conditions are not met, nothing happens.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Permanentely delete all web panels owned by your app; works in Online only, for registered Apps that send a valid ApplicationToken; otherwise nothing happens")]
		WcfListService.DeleteAppWebPanelsResponse DeleteAppWebPanels(WcfListService.DeleteAppWebPanelsRequest request);

		/// <summary>
		/// The ProgId key is the one given when the panel was created.
		/// </summary>
		[OperationContract()]
		[WsdlDocumentationAttribute("Get a web panel using the ProgId key that was specified when it was created")]
		WcfListService.GetWebPanelByProgIdResponse GetWebPanelByProgId(WcfListService.GetWebPanelByProgIdRequest request);
	}
}
