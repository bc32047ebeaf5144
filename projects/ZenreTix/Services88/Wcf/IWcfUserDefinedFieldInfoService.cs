/*
 * Declares the UserDefinedFieldInfo service contract for defining custom fields on owner types.
 * Fields are kept in an unpublished admin version and a published version. Edits such as
 * SaveUserDefinedFieldInfos go to the unpublished layout. DetectUnpublishedChanges and
 * DetectColumnIdChanges compare that layout with the published one, and Publish or Revert then
 * applies or discards the changes. Reads mostly come in pairs, where the plain form may reflect
 * unpublished state and the GetPublished form returns the published layout. Each operation takes
 * one request object and returns one response object, both defined under
 * WcfUserDefinedFieldInfoService, and none is one-way.
 */
namespace ZenreTix.Services88.Wcf
{

    /// <summary>
    /// Changing Name or Namespace alters the contract identity that clients bind to.
    /// ConfigurationName must match the contract named by endpoints in the configuration file.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="UserDefinedFieldInfo", Namespace="http://www.zenretix.example/ws/crm/NetServer/Services88", ConfigurationName="WcfUserDefinedFieldInfoService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for UserDefinedFieldInfo")]
    public interface IWcfUserDefinedFieldInfoService
    {
        
        /// <summary>
        /// As on the other contracts, the default-filled object from this call is what
        /// SaveUserDefinedFieldInfo expects for a new field. Its id is still empty, so the save
        /// creates a field rather than updating one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Loading default values into a new UserDefinedFieldInfo.  NetServer calculates defa" +
            "ult values (e.g. Country) on the entity, which is required when creating/storing " +
            "a new instance.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse CreateDefaultUserDefinedFieldInfo(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Updates the existing UserDefinedFieldInfo or creates a new UserDefinedFieldInfo if t" +
            "he id parameter is empty.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse SaveUserDefinedFieldInfo(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest request);

        /// <summary>
        /// This deletes a single field definition. Like other layout changes, the effect on the
        /// published layout is separate from the Publish cycle managed by the operations further
        /// down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Deletes the UserDefinedFieldInfo")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse DeleteUserDefinedFieldInfo(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest request);

        /// <summary>
        /// Custom fields here cover both user-defined and extra fields on a table. That is a wider
        /// set than the user-defined-only list operations below, which are keyed by owner type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return information about all the custom fields (user-defined + extra) on a particu" +
            "lar table")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoListResponse GetCustomFieldInfoList(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return information about a particular custom field (user-defined + extra) on a pa" +
            "rticular table")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoResponse GetCustomFieldInfo(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Gets a UserDefinedFieldInfo object..")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse GetUserDefinedFieldInfo(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest request);

        /// <summary>
        /// This list reflects the admin version, so it can differ from
        /// GetPublishedUserDefinedFieldList until Publish runs. Code that needs what end users
        /// currently see should read the published form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return information about all the user defined fields on a particular owner type (p" +
            "roject, contact, person, etc). Note this may be different than the currently publi" +
            "shed fields.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse GetUserDefinedFieldList(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return information about all the user defined fields on a particular owner type (p" +
            "roject, contact, person, etc).")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse GetPublishedUserDefinedFieldList(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest request);

        /// <summary>
        /// Label lookup is fuzzy. A request for " Budget. " and one for "Budget" resolve to the
        /// same field, because the surrounding spaces and the trailing period are ignored. Two
        /// fields whose labels differ only in that way cannot be told apart by this call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return information about the given user defined field identified by the owner and " +
            "the field label. Note that field labels are fuzzy. Leading and trailing spaces and" +
            " punctuation are ignored. Note this may be different than the currently publishe" +
            "d fields.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse GetUserDefinedFieldFromFieldLabel(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return information about the given user defined field identified by the owner and " +
            "the field label. Note that field labels are fuzzy. Leading and trailing spaces and" +
            " punctuation are ignored.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse GetPublishedUserDefinedFieldFromFieldLabel(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest request);

        /// <summary>
        /// Use this pair when a key from an entity carrier is at hand. As with labels, the plain
        /// form sees unpublished changes and the Published form returns the published definition.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return information about the given user defined field identified by the owner and " +
            "the prog-id. The prog-id is used as the key in the entity carriers. Note this may" +
            " be different than the currently published fields.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse GetUserDefinedFieldFromProgId(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return information about the given user defined field identified by the owner and " +
            "the prog-id. The prog-id is used as the key in the entity carriers.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse GetPublishedUserDefinedFieldFromProgId(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest request);

        /// <summary>
        /// Of the two batch lookups, GetUserDefinedFieldFromIds needs only ids. The prog-id batch
        /// below also needs the owner, because prog-ids are resolved per owner.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return an given array of user defined field identified by the ids.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse GetUserDefinedFieldFromIds(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Return an given array user defined field identified by the owner and the prog-ids. " +
            "The prog-id is used as the key in the entity carriers. Note this may be different" +
            " than the currently published field layout.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse GetUserDefinedFieldFromProgIds(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest request);

        /// <summary>
        /// The new definition is built from an owner-entity id rather than from a default-filled
        /// object like the one CreateDefaultUserDefinedFieldInfo returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Create a UserDefinedFieldInfo based on a owner-entity id")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse CreateUserDefinedFieldInfo(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Create a UserDefinedFieldInfo based on a owner-entity id")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse ChangeFieldType(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest request);

        /// <summary>
        /// Page-one lists depend on the current user group as well as the type. The same request
        /// can therefore return different fields for callers in different groups. The Published
        /// form reads the published layout.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Get a list of page one fields for given Udef type and current user group")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse GetUserDefinedPageOneFields(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Get a list of page one fields for given Udef type and current user group")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse GetPublishedUserDefinedPageOneFields(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest request);

        /// <summary>
        /// This applies the unpublished layout of one owner type. It depends on
        /// SetPublishStartSystemEvent having run first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Publish changed Udef fields for the given owner type")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.PublishResponse Publish(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.PublishRequest request);

        /// <summary>
        /// Revert sits at the other end of the same admin-version cycle as Publish.
        /// DetectUnpublishedChanges tells beforehand whether anything would be discarded.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Revert changed Udef fields for the given owner type - all unpublished changes will " +
            "be lost")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.RevertResponse Revert(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.RevertRequest request);

        /// <summary>
        /// Saving several fields at once writes only the unpublished layout. None of it shows
        /// through the GetPublished operations until Publish succeeds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Save an array of user defined fields. This will update the unpublished layout.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse SaveUserDefinedFieldInfos(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Detect changes to the admin version (unpublished)")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse DetectUnpublishedChanges(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest request);

        /// <summary>
        /// This check is meant to run before Publish, alongside DetectUnpublishedChanges. It lets a
        /// client decide whether to show a warning first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Detect columnid changes to the admin version (for determining publish warning)")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse DetectColumnIdChanges(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Sets a user defined fields as page one field.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse SetUserDefinedPageOneField(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Check if the publish event is active for the given type")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse IsPublishEventActive(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest request);

        /// <summary>
        /// IsPublishEventActive answers for one type, while this call answers across all types at
        /// once.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Check if any publish events are active")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse IsAnyPublishEventActive(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest request);

        /// <summary>
        /// This compares page-one fields in the admin version with the current version. A client
        /// can use it to show what a publish would change on page one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Gets which page one fields have changed from the current version")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse GetChangedPageOneFields(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Sets the Page One Field grouping for a specific entity")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse SetPageOneFieldGrouping(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest request);

        /// <summary>
        /// This operation and FigureOutListIdFromListTableIdAndUDListDefinitionId convert in
        /// opposite directions. One turns a single selected list id into the pair of list table id
        /// and list definition id, and the other turns that pair back into a list id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Make stuff similar to what happens in the win client")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Kind of the reverse of SetListTableIdAndUDListDefinitionIdFromSelectedListId")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Change rank of user defined fields")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse SetRankOnFields(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest request);

        /// <summary>
        /// The start flag lasts for a single publish. It is set before a Publish and removed when
        /// that publish completes, so every further Publish needs this call again first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Set the start flag for udef publishing. Must be called before PUBLISH, or PUBLISH w" +
            "ill fail. Start flag is removed when publish process completes.")]
        ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse SetPublishStartSystemEvent(ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest request);
    }
}
