/*
 * Implements part of the list agent on the client side by forwarding each call to the Services85
 * WCF list service. Every method uses the same two-lambda pattern with the inherited Execute. The
 * first lambda fills in the typed request object that Execute passes to it. The second calls the
 * matching service operation with that request. Domain arguments are converted to Services85 types
 * on the way out, and response.Response is converted back with the matching converter on the way
 * in. None of the methods shown here keeps state in fields, so each call stands alone and they
 * need no particular order.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
  using ZenreTix;
  using ZenreTix.Services85.Wcf;
  using ZenreTix.Services85.Converters;
  using ZenreTix.CRM.Services.Reflection;

  public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
  {
    #region IListAgent Members

    /// <summary>
    /// Saves a batch of headings under a list definition id. The entity array is converted as a
    /// whole with the array overload of the converter. The service's reply array is converted back
    /// the same way, so the caller gets the headings from the service's response.
    /// </summary>
    public HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
    {
      var response = Execute<WcfListService.SaveHeadingsFromListDefinitionRequest, WcfListService.SaveHeadingsFromListDefinitionResponse>(
        request => {
          // The request object comes from Execute. This lambda only copies the arguments onto it
          // before the service call in the second lambda runs.
          request.Id = id;
          request.Entities = HeadingEntityConverter.ToServices85( entities );
        },
        (service, request) => service.SaveHeadingsFromListDefinition( request )
      );

      return HeadingEntityConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Works like the list-definition variant but takes one heading, keyed by a name string instead
    /// of a numeric id. The single-entity converter overloads are used in both directions.
    /// </summary>
    public HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
    {
      var response = Execute<WcfListService.SaveHeadingFromNameRequest, WcfListService.SaveHeadingFromNameResponse>(
        request => {
          request.Name = name;
          request.Entity = HeadingEntityConverter.ToServices85( entity );
        },
        (service, request) => service.SaveHeadingFromName( request )
      );

      return HeadingEntityConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Takes one heading keyed by the list definition id. It uses the same request shape as the
    /// name-keyed save, with Id in place of Name.
    /// </summary>
    public HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
    {
      var response = Execute<WcfListService.SaveHeadingFromListDefinitionRequest, WcfListService.SaveHeadingFromListDefinitionResponse>(
        request => {
          request.Id = id;
          request.Entity = HeadingEntityConverter.ToServices85( entity );
        },
        (service, request) => service.SaveHeadingFromListDefinition( request )
      );

      return HeadingEntityConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Execute's response is not read, so nothing is returned even though a response type is named.
    /// The only effect the caller sees is whatever Execute itself does.
    /// </summary>
    public void DeleteAllHeadingsFromName(string name)
    {
      Execute<WcfListService.DeleteAllHeadingsFromNameRequest, WcfListService.DeleteAllHeadingsFromNameResponse>(
        request => {
          request.Name = name;
        },
        (service, request) => service.DeleteAllHeadingsFromName( request )
      );
    }

    /// <summary>
    /// Same as the name-keyed delete, but the headings are chosen by the numeric list definition
    /// id.
    /// </summary>
    public void DeleteAllHeadingsFromListDefinition(int id)
    {
      Execute<WcfListService.DeleteAllHeadingsFromListDefinitionRequest, WcfListService.DeleteAllHeadingsFromListDefinitionResponse>(
        request => {
          request.Id = id;
        },
        (service, request) => service.DeleteAllHeadingsFromListDefinition( request )
      );
    }

    /// <summary>
    /// Fetches one localized text by its id. The service reply is mapped back through the
    /// single-item overload of LocalizedTextConverter.
    /// </summary>
    public LocalizedText GetLocalizedText(int localizedTextId)
    {
      var response = Execute<WcfListService.GetLocalizedTextRequest, WcfListService.GetLocalizedTextResponse>(
        request => {
          request.LocalizedTextId = localizedTextId;
        },
        (service, request) => service.GetLocalizedText( request )
      );

      return LocalizedTextConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Looks up a localized text by type, resource and language rather than by its own id.
    /// </summary>
    public LocalizedText GetLocalizedTextByType(ZenreTix.Data.LocalizedTextType textType, int resourceId, int languageId)
    {
      var response = Execute<WcfListService.GetLocalizedTextByTypeRequest, WcfListService.GetLocalizedTextByTypeResponse>(
        request => {
          // The text type is a ZenreTix.Data enum and is converted to the Services85 form. The two
          // ids are plain ints and are copied unchanged.
          request.TextType = LocalizedTextTypeConverter.ToServices85( textType );
          request.ResourceId = resourceId;
          request.LanguageId = languageId;
        },
        (service, request) => service.GetLocalizedTextByType( request )
      );

      return LocalizedTextConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Batch fetch by id. The int array goes into the request as is, with no conversion. The reply
    /// array comes back through the array overload of the converter.
    /// </summary>
    public LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
    {
      var response = Execute<WcfListService.GetLocalizedTextListRequest, WcfListService.GetLocalizedTextListResponse>(
        request => {
          request.LocalizedTextIds = localizedTextIds;
        },
        (service, request) => service.GetLocalizedTextList( request )
      );

      return LocalizedTextConverter.FromServices85( response.Response );
    }

    public LocalizedText[] GetLocalizedTexts()
    {
      // The request has no fields to set, so the first lambda is empty. The service returns the
      // full set of localized texts.
      var response = Execute<WcfListService.GetLocalizedTextsRequest, WcfListService.GetLocalizedTextsResponse>(
        request => { },
        (service, request) => service.GetLocalizedTexts( request )
      );

      return LocalizedTextConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Filters localized texts by language id only. The result is an array, unlike the single-item
    /// lookup by type.
    /// </summary>
    public LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
    {
      var response = Execute<WcfListService.GetLocalizedTextsByLanguageIdRequest, WcfListService.GetLocalizedTextsByLanguageIdResponse>(
        request => {
          request.LanguageId = languageId;
        },
        (service, request) => service.GetLocalizedTextsByLanguageId( request )
      );

      return LocalizedTextConverter.FromServices85( response.Response );
    }

    public LocalizedText[] GetLocalizedTextsByType(ZenreTix.Data.LocalizedTextType[] textTypes)
    {
      var response = Execute<WcfListService.GetLocalizedTextsByTypeRequest, WcfListService.GetLocalizedTextsByTypeResponse>(
        request => {
          // Uses the array overload of LocalizedTextTypeConverter, so several text types can be
          // asked for in one request.
          request.TextTypes = LocalizedTextTypeConverter.ToServices85( textTypes );
        },
        (service, request) => service.GetLocalizedTextsByType( request )
      );

      return LocalizedTextConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Single MrMrs fetched by id. MrMrs, Position and Priority each have three lookups with the
    /// same shape: one by id, one for a given id array, and one for all items.
    /// </summary>
    public MrMrs GetMrMrs(int mrMrsId)
    {
      var response = Execute<WcfListService.GetMrMrsRequest, WcfListService.GetMrMrsResponse>(
        request => {
          request.MrMrsId = mrMrsId;
        },
        (service, request) => service.GetMrMrs( request )
      );

      return MrMrsConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// The id array is passed straight through, as in the other list lookups.
    /// </summary>
    public MrMrs[] GetMrMrsList(int[] mrMrsIds)
    {
      var response = Execute<WcfListService.GetMrMrsListRequest, WcfListService.GetMrMrsListResponse>(
        request => {
          request.MrMrsIds = mrMrsIds;
        },
        (service, request) => service.GetMrMrsList( request )
      );

      return MrMrsConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Parameterless fetch of every MrMrs item, using an empty request lambda.
    /// </summary>
    public MrMrs[] GetMrMrses()
    {
      var response = Execute<WcfListService.GetMrMrsesRequest, WcfListService.GetMrMrsesResponse>(
        request => { },
        (service, request) => service.GetMrMrses( request )
      );

      return MrMrsConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Single Position fetched by id and mapped back with PositionConverter.
    /// </summary>
    public Position GetPosition(int positionId)
    {
      var response = Execute<WcfListService.GetPositionRequest, WcfListService.GetPositionResponse>(
        request => {
          request.PositionId = positionId;
        },
        (service, request) => service.GetPosition( request )
      );

      return PositionConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Array of position ids passed unchanged. The response array is converted item set by item set
    /// through the array overload.
    /// </summary>
    public Position[] GetPositionList(int[] positionIds)
    {
      var response = Execute<WcfListService.GetPositionListRequest, WcfListService.GetPositionListResponse>(
        request => {
          request.PositionIds = positionIds;
        },
        (service, request) => service.GetPositionList( request )
      );

      return PositionConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Returns every position the service reports, using an empty request.
    /// </summary>
    public Position[] GetPositions()
    {
      var response = Execute<WcfListService.GetPositionsRequest, WcfListService.GetPositionsResponse>(
        request => { },
        (service, request) => service.GetPositions( request )
      );

      return PositionConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Priority lookups follow the same three-form pattern, converted through PriorityConverter.
    /// </summary>
    public Priority GetPriority(int priorityId)
    {
      var response = Execute<WcfListService.GetPriorityRequest, WcfListService.GetPriorityResponse>(
        request => {
          request.PriorityId = priorityId;
        },
        (service, request) => service.GetPriority( request )
      );

      return PriorityConverter.FromServices85( response.Response );
    }

    public Priority[] GetPriorityList(int[] priorityIds)
    {
      var response = Execute<WcfListService.GetPriorityListRequest, WcfListService.GetPriorityListResponse>(
        request => {
          request.PriorityIds = priorityIds;
        },
        (service, request) => service.GetPriorityList( request )
      );

      return PriorityConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// All priorities, with no request fields set.
    /// </summary>
    public Priority[] GetPriorities()
    {
      var response = Execute<WcfListService.GetPrioritiesRequest, WcfListService.GetPrioritiesResponse>(
        request => { },
        (service, request) => service.GetPriorities( request )
      );

      return PriorityConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Product categories, families and types have only two forms here: a single item by id, and
    /// all items. There is no lookup by an id array.
    /// </summary>
    public ProductCategory GetProductCategory(int productCategoryId)
    {
      var response = Execute<WcfListService.GetProductCategoryRequest, WcfListService.GetProductCategoryResponse>(
        request => {
          request.ProductCategoryId = productCategoryId;
        },
        (service, request) => service.GetProductCategory( request )
      );

      return ProductCategoryConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Fetches every product category, with an empty request.
    /// </summary>
    public ProductCategory[] GetProductCategories()
    {
      var response = Execute<WcfListService.GetProductCategoriesRequest, WcfListService.GetProductCategoriesResponse>(
        request => { },
        (service, request) => service.GetProductCategories( request )
      );

      return ProductCategoryConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Single product family by id, mapped back with ProductFamilyConverter.
    /// </summary>
    public ProductFamily GetProductFamily(int productFamilyId)
    {
      var response = Execute<WcfListService.GetProductFamilyRequest, WcfListService.GetProductFamilyResponse>(
        request => {
          request.ProductFamilyId = productFamilyId;
        },
        (service, request) => service.GetProductFamily( request )
      );

      return ProductFamilyConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Returns all product families in one call.
    /// </summary>
    public ProductFamily[] GetProductFamilies()
    {
      var response = Execute<WcfListService.GetProductFamiliesRequest, WcfListService.GetProductFamiliesResponse>(
        request => { },
        (service, request) => service.GetProductFamilies( request )
      );

      return ProductFamilyConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Single product type by id, mapped back with ProductTypeConverter.
    /// </summary>
    public ProductType GetProductType(int productTypeId)
    {
      var response = Execute<WcfListService.GetProductTypeRequest, WcfListService.GetProductTypeResponse>(
        request => {
          request.ProductTypeId = productTypeId;
        },
        (service, request) => service.GetProductType( request )
      );

      return ProductTypeConverter.FromServices85( response.Response );
    }

    /// <summary>
    /// Returns all product types in one call, using the same empty request pattern as the other
    /// parameterless lookups.
    /// </summary>
    public ProductType[] GetProductTypes()
    {
      var response = Execute<WcfListService.GetProductTypesRequest, WcfListService.GetProductTypesResponse>(
        request => { },
        (service, request) => service.GetProductTypes( request )
      );

      return ProductTypeConverter.FromServices85( response.Response );
    }

    #endregion
  }
}
