/*
 * Forwards list-item, heading and ranking operations to a version 88 WCF list service and maps the
 * results back into the CRM's own entity types. Each method hands the inherited Execute helper two
 * lambdas. The first copies the method's arguments onto a request object of the named type, and
 * the second calls the service operation of the same name with that request. Methods that return
 * data take the Response member of the value Execute returns and pass it through
 * ListItemEntityConverter or HeadingEntityConverter. Entities going the other way are converted
 * with ToServices88 inside the first lambda, and most list operations come in pairs that find the
 * list either by numeric definition id or by definition name.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Wcf.WcfListService;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// WCF proxy for IListAgent version 88.
    /// </summary>
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {

        #region SetListItemsForHeading

        /// <summary>
        /// Sends one heading id, an array of list-item ids and an enable flag for the list
        /// definition given by id. Nothing is checked, filtered or transformed here, so a null
        /// array, an empty array or repeated ids reach the service exactly as the caller passed
        /// them.
        /// </summary>
        public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
        {
            // The two type arguments choose the request and response contract types; the response
            // is not read because the method returns void.
            Execute<SetListItemsForHeadingRequest, SetListItemsForHeadingResponse>(
            (request) =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.HeadingId = headingId;
                request.ListItemIds = listItemIds;
                request.Enable = enable;
            },
            (service, request) => service.SetListItemsForHeading(request));
        }

        #endregion

        #region SetListItemsForHeadingFromListName

        /// <summary>
        /// Same request shape as SetListItemsForHeading, but the list is named instead of numbered.
        /// The name string is forwarded unchanged, so how it is matched is left to the service.
        /// </summary>
        public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
        {
            Execute<SetListItemsForHeadingFromListNameRequest, SetListItemsForHeadingFromListNameResponse>(
            (request) =>
            {
                request.UdListDefinitionName = udListDefinitionName;
                request.HeadingId = headingId;
                request.ListItemIds = listItemIds;
                request.Enable = enable;
            },
            (service, request) => service.SetListItemsForHeadingFromListName(request));
        }

        #endregion

        #region SetHeadingsForListItem

        /// <summary>
        /// Mirror image of SetListItemsForHeading, with one list item and many headings instead of
        /// one heading and many list items. The enable flag is passed through in the same way.
        /// </summary>
        public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
        {
            Execute<SetHeadingsForListItemRequest, SetHeadingsForListItemResponse>(
            (request) =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.HeadingIds = headingIds;
                request.Enable = enable;
            },
            (service, request) => service.SetHeadingsForListItem(request));
        }

        #endregion

        #region SetRankOnHeadings

        /// <summary>
        /// Sends a heading id array for one list definition without sorting or deduplicating it.
        /// For example, {7, 3, 9} reaches the service in exactly that order, so callers control the
        /// sequence.
        /// </summary>
        public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
        {
            Execute<SetRankOnHeadingsRequest, SetRankOnHeadingsResponse>(
            (request) =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.HeadingIds = headingIds;

            },
            (service, request) => service.SetRankOnHeadings(request));
        }

        #endregion

        #region SetRankOnSaleActivity

        /// <summary>
        /// Sends a link id and an item id array, forwarded in the caller's order. The four
        /// SetRankOn methods share this two-field request shape and differ only in the kind of link
        /// id and the service operation invoked.
        /// </summary>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
        {
            Execute<SetRankOnSaleActivityRequest, SetRankOnSaleActivityResponse>(
            (request) =>
            {
                request.SaleTypeStageLinkId = saleTypeStageLinkId;
                request.ItemsIds = itemsIds;
            },
            (service, request) => service.SetRankOnSaleActivity(request));
        }

        #endregion

        #region SetRankOnSaleDocument

        /// <summary>
        /// Differs from SetRankOnSaleActivity only in its request and response types and in the
        /// operation it calls. Both take a sale type-stage link id.
        /// </summary>
        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
        {
            Execute<SetRankOnSaleDocumentRequest, SetRankOnSaleDocumentResponse>(
            (request) =>
            {
                request.SaleTypeStageLinkId = saleTypeStageLinkId;
                request.ItemsIds = itemsIds;
            },
            (service, request) => service.SetRankOnSaleDocument(request));
        }

        #endregion

        #region SetRankOnProjectActivity

        /// <summary>
        /// Project counterpart of SetRankOnSaleActivity, keyed by a project type-status link id
        /// instead of a sale link id.
        /// </summary>
        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            Execute<SetRankOnProjectActivityRequest, SetRankOnProjectActivityResponse>(
            (request) =>
            {
                request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
                request.ItemsIds = itemsIds;
            },
            (service, request) => service.SetRankOnProjectActivity(request));
        }

        #endregion

        #region SetRankOnProjectDocument

        /// <summary>
        /// Differs from SetRankOnProjectActivity only in its request and response types and in the
        /// operation invoked.
        /// </summary>
        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            Execute<SetRankOnProjectDocumentRequest, SetRankOnProjectDocumentResponse>(
            (request) =>
            {
                request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
                request.ItemsIds = itemsIds;
            },
            (service, request) => service.SetRankOnProjectDocument(request));
        }

        #endregion

        #region GetAllFromListDefinition

        /// <summary>
        /// Fetches the items of the list given by id. The includeDeleted flag is only forwarded, so
        /// whether deleted items appear is decided by the service, not by this proxy.
        /// </summary>
        public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
        {
            // The Response member of the value returned by Execute is converted, not the response
            // object itself. The array overload of FromServices88 is picked here because the
            // return type is an array.
            return ListItemEntityConverter.FromServices88(Execute<GetAllFromListDefinitionRequest, GetAllFromListDefinitionResponse>(
            (request) =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.IncludeDeleted = includeDeleted;
            },
            (service, request) => service.GetAllFromListDefinition(request)).Response);
        }

        #endregion

        #region GetAllFromListName

        /// <summary>
        /// Name-based twin of GetAllFromListDefinition, with the same flag handling and the same
        /// conversion of the returned array.
        /// </summary>
        public ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
        {
            return ListItemEntityConverter.FromServices88(Execute<GetAllFromListNameRequest, GetAllFromListNameResponse>(
            (request) =>
            {
                request.UdListDefinitionName = udListDefinitionName;
                request.IncludeDeleted = includeDeleted;
            },
            (service, request) => service.GetAllFromListName(request)).Response);
        }

        #endregion

        #region SaveAllFromListDefinition

        /// <summary>
        /// Converts the caller's entities to service types before sending and converts the returned
        /// array back. The caller therefore receives new entities built from the service's reply,
        /// not the array it passed in.
        /// </summary>
        public ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
        {
            return ListItemEntityConverter.FromServices88(Execute<SaveAllFromListDefinitionRequest, SaveAllFromListDefinitionResponse>(
            (request) =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                // Conversion runs inside the request lambda, so the converted array is part of the
                // request the second lambda sends.
                request.Items = ListItemEntityConverter.ToServices88(items);
            },
            (service, request) => service.SaveAllFromListDefinition(request)).Response);
        }

        #endregion

        #region SaveAllFromListName

        /// <summary>
        /// Name-based twin of SaveAllFromListDefinition, converting in both directions in the same
        /// way.
        /// </summary>
        public ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
        {
            return ListItemEntityConverter.FromServices88(Execute<SaveAllFromListNameRequest, SaveAllFromListNameResponse>(
            (request) =>
            {
                request.UdListDefinitionName = udListDefinitionName;
                request.Items = ListItemEntityConverter.ToServices88(items);
            },
            (service, request) => service.SaveAllFromListName(request)).Response);
        }

        #endregion

        #region AddFromListDefinition

        /// <summary>
        /// Single-entity form of the save path. ToServices88 and FromServices88 are resolved to
        /// their single-item overloads by the argument types, and the result comes from the
        /// service's reply.
        /// </summary>
        public ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
        {
            return ListItemEntityConverter.FromServices88(Execute<AddFromListDefinitionRequest, AddFromListDefinitionResponse>(
            (request) =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.Item = ListItemEntityConverter.ToServices88(item);
            },
            (service, request) => service.AddFromListDefinition(request)).Response);
        }

        #endregion

        #region AddFromListName

        /// <summary>
        /// Name-based twin of AddFromListDefinition.
        /// </summary>
        public ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
        {
            return ListItemEntityConverter.FromServices88(Execute<AddFromListNameRequest, AddFromListNameResponse>(
            (request) =>
            {
                request.UdListDefinitionName = udListDefinitionName;
                request.Item = ListItemEntityConverter.ToServices88(item);
            },
            (service, request) => service.AddFromListName(request)).Response);
        }

        #endregion

        #region DeleteAllFromListDefinition

        /// <summary>
        /// Sends only the list definition id. Nothing is returned, so a caller learns of success
        /// only from the absence of an exception from Execute, if it raises one.
        /// </summary>
        public void DeleteAllFromListDefinition(int udListDefinitionId)
        {
            Execute<DeleteAllFromListDefinitionRequest, DeleteAllFromListDefinitionResponse>(
            (request) =>
            {
                request.UdListDefinitionId = udListDefinitionId;
            },
            (service, request) => service.DeleteAllFromListDefinition(request));
        }

        #endregion

        #region DeleteAllFromListName

        /// <summary>
        /// Name-based twin of DeleteAllFromListDefinition.
        /// </summary>
        public void DeleteAllFromListName(string udListDefinitionName)
        {
            Execute<DeleteAllFromListNameRequest, DeleteAllFromListNameResponse>(
            (request) =>
            {
                request.UdListDefinitionName = udListDefinitionName;
            },
            (service, request) => service.DeleteAllFromListName(request));
        }

        #endregion

        #region GetFromListDefinition

        /// <summary>
        /// The item id comes first and the list identifier second, the reverse of the list-first
        /// order used by the bulk methods. Swapping two int arguments here would still compile.
        /// </summary>
        public ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
        {
            return ListItemEntityConverter.FromServices88(Execute<GetFromListDefinitionRequest, GetFromListDefinitionResponse>(
            (request) =>
            {
                request.Id = id;
                request.UdListDefinitionId = udListDefinitionId;
            },
            (service, request) => service.GetFromListDefinition(request)).Response);
        }

        #endregion

        #region GetFromListName

        /// <summary>
        /// Name-based twin of GetFromListDefinition. The item id is still numeric; only the list is
        /// identified by name.
        /// </summary>
        public ListItemEntity GetFromListName(int id, string udListDefinitionName)
        {
            return ListItemEntityConverter.FromServices88(Execute<GetFromListNameRequest, GetFromListNameResponse>(
            (request) =>
            {
                request.Id = id;
                request.UdListDefinitionName = udListDefinitionName;
            },
            (service, request) => service.GetFromListName(request)).Response);
        }

        #endregion

        #region SaveFromListDefinition

        /// <summary>
        /// Sends the item id, the list id and the converted entity together. The returned entity is
        /// rebuilt from the service's reply rather than from the input item.
        /// </summary>
        public ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
        {
            return ListItemEntityConverter.FromServices88(Execute<SaveFromListDefinitionRequest, SaveFromListDefinitionResponse>(
            (request) =>
            {
                request.Id = id;
                request.UdListDefinitionId = udListDefinitionId;
                request.Item = ListItemEntityConverter.ToServices88(item);
            },
            (service, request) => service.SaveFromListDefinition(request)).Response);
        }

        #endregion

        #region SaveFromListName

        /// <summary>
        /// Name-based twin of SaveFromListDefinition, with identical conversion in both directions.
        /// </summary>
        public ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
        {
            return ListItemEntityConverter.FromServices88(Execute<SaveFromListNameRequest, SaveFromListNameResponse>(
            (request) =>
            {
                request.Id = id;
                request.UdListDefinitionName = udListDefinitionName;
                request.Item = ListItemEntityConverter.ToServices88(item);
            },
            (service, request) => service.SaveFromListName(request)).Response);
        }

        #endregion

        #region DeleteFromListDefinition

        /// <summary>
        /// Deletes a single item; the item id and list id go into separate request fields, and
        /// nothing is returned.
        /// </summary>
        public void DeleteFromListDefinition(int id, int udListDefinitionId)
        {
            Execute<DeleteFromListDefinitionRequest, DeleteFromListDefinitionResponse>(
            (request) =>
            {
                request.Id = id;
                request.UdListDefinitionId = udListDefinitionId;
            },
            (service, request) => service.DeleteFromListDefinition(request));
        }

        #endregion

        #region DeleteFromListName

        /// <summary>
        /// Name-based twin of DeleteFromListDefinition.
        /// </summary>
        public void DeleteFromListName(int id, string udListDefinitionName)
        {
            Execute<DeleteFromListNameRequest, DeleteFromListNameResponse>(
            (request) =>
            {
                request.Id = id;
                request.UdListDefinitionName = udListDefinitionName;
            },
            (service, request) => service.DeleteFromListName(request));
        }

        #endregion


        #region GetHeadingsFromName

        /// <summary>
        /// Heading lookups use HeadingEntityConverter instead of the list-item converter. The name
        /// is forwarded unchanged in the request's Name field.
        /// </summary>
        public HeadingEntity[] GetHeadingsFromName(string name)
        {
            return HeadingEntityConverter.FromServices88(Execute<GetHeadingsFromNameRequest, GetHeadingsFromNameResponse>(
            (request) =>
            {
                request.Name = name;
            },
            (service, request) => service.GetHeadingsFromName(request)).Response);
        }

        #endregion

        #region GetHeadingsFromListDefinition

        /// <summary>
        /// The single int argument is placed in the request's Id field, and the reply array is
        /// converted to HeadingEntity[].
        /// </summary>
        public HeadingEntity[] GetHeadingsFromListDefinition(int id)
        {
            return HeadingEntityConverter.FromServices88(Execute<GetHeadingsFromListDefinitionRequest, GetHeadingsFromListDefinitionResponse>(
            (request) =>
            {
                request.Id = id;
            },
            (service, request) => service.GetHeadingsFromListDefinition(request)).Response);
        }

        #endregion

        #region SaveHeadingsFromName

        /// <summary>
        /// Converts the caller's headings to service types inside the request lambda, sends them
        /// with the name, and returns headings rebuilt from the service's reply.
        /// </summary>
        public HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
        {
            return HeadingEntityConverter.FromServices88(Execute<SaveHeadingsFromNameRequest, SaveHeadingsFromNameResponse>(
            (request) =>
            {
                request.Name = name;
                request.Entities = HeadingEntityConverter.ToServices88(entities);
            },
            (service, request) => service.SaveHeadingsFromName(request)).Response);
        }

        #endregion
    }
}
