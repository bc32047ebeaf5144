/*
 * Declares the wrapped WCF message contracts for the favourites operations. Each request and
 * response pair names its wrapper element after the operation and puts everything in one shared
 * XML namespace. The serializer writes one body element per field, in ascending Order. Every
 * request derives from SoWcfAuthenticatedRequest and every response from SoWcfResponse, so base
 * members travel with the fields declared here. The classes hold only public fields with no checks
 * of their own, and the wrapper names, namespace string and Order values together fix the wire
 * shape clients must match.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfFavouriteService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFavourite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddFavouriteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes TableName the first element inside the AddFavourite wrapper. Renumbering
        /// any Order here would reorder the XML body that existing callers send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// As an int field, RecordId cannot be null and holds 0 whenever it is not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int RecordId;

        /// <summary>
        /// AssociateId sits in slot 2 in AddFavourite, but GetFavourites and RemoveAllFavourites
        /// carry it in slot 1. The slot number for this name is not uniform across operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AssociateId;

        /// <summary>
        /// ExtraInfo is a string with no initializer, so it stays null unless the caller sets it.
        /// ToggleFavouriteRequest uses the same four fields in the same order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string ExtraInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddFavouriteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFavourites", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddFavouritesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AddFavouritesRequest matches AddFavouriteRequest field for field, except that slot 1
        /// holds an array of record ids instead of a single one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// Because RecordIds has no initializer, it may be null as well as empty. Those are two
        /// different values, and this type does not turn one into the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] RecordIds;

        /// <summary>
        /// AddFavouritesRequest has a single AssociateId, which accompanies every entry in
        /// RecordIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AssociateId;

        /// <summary>
        /// ExtraInfo is likewise a single value for the whole batch rather than one per record id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string ExtraInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddFavouritesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFavourites", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFavouritesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetFavouritesRequest has no record id. The request is narrowed only by table name and
        /// associate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// Order 1 ends this body, which gives the request the same two-field shape as
        /// RemoveAllFavouritesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFavouritesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The response array is null until something assigns it, so readers of
        /// GetFavouritesResponse must handle both null and an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.Favourite[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsFavourite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsFavouriteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// IsFavouriteRequest carries the same three fields in the same order as
        /// RemoveFavouriteRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// RecordId pairs with TableName to pick out one record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int RecordId;

        /// <summary>
        /// AssociateId closes the IsFavourite body at Order 2, and IsFavouriteRequest has no
        /// ExtraInfo slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsFavouriteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// As a bool, IsFavouriteResponse.Response defaults to false if it is never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveAllFavourites", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveAllFavouritesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RemoveAllFavouritesRequest takes no record id, so only table name and associate are
        /// sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// AssociateId is the last element of the RemoveAllFavourites body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveAllFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveAllFavouritesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavourite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveFavouriteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RemoveFavouriteRequest has no ExtraInfo, unlike AddFavouriteRequest and
        /// ToggleFavouriteRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// RecordId is an int, so it holds 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int RecordId;

        /// <summary>
        /// Order 2 is the final slot of the RemoveFavourite body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveFavouriteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavouritesById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveFavouritesByIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RemoveFavouritesByIdRequest is the only request with no TableName or AssociateId. Its
        /// sole member is an array of favourite ids, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] FavouriteIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavouritesByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveFavouritesByIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleFavourite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleFavouriteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ToggleFavouriteRequest has the same wire layout as AddFavouriteRequest but a different
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// RecordId is the single record being toggled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int RecordId;

        /// <summary>
        /// AssociateId occupies the same Order 2 position as in AddFavouriteRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AssociateId;

        /// <summary>
        /// ExtraInfo is optional text that is null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string ExtraInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleFavouriteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ToggleFavouriteResponse is the only response besides IsFavouriteResponse with a body
        /// field. Its bool defaults to false when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }
}
