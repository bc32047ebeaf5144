/*
 * Defines the wrapped request messages for the favourites operations. These cover checking,
 * adding, toggling and removing one favourite, adding several at once, listing favourites,
 * removing all of them for a table, and removing by favourite id. Several messages address a
 * favourite by table name, record id and associate id, always in that Order. Where an operation
 * accepts ExtraInfo, it is appended as Order 3. The batch forms either swap the single record id
 * for an int array (AddFavourites) or drop table and associate altogether (RemoveFavouritesById).
 * Each class passes its credentials and time zone headers to SoWcfAuthenticatedRequest, and its
 * full constructor copies arguments into the body fields without checking them.
 */
using System.ServiceModel;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfFavouriteService
{
    /// <summary>
    /// IsFavourite carries the same three members in the same Order as RemoveFavourite, so the two
    /// bodies differ only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "IsFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class IsFavouriteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The table name is a free string and nothing here restricts which tables may be named. It
        /// stays null under the empty or headers-only constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int RecordId;
        /// <summary>
        /// The associate id travels in the body, separate from the credentials header. With the
        /// shorter constructors it is 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public int AssociateId;

        public IsFavouriteRequest() { }

        public IsFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Argument order matches the body Order: tableName, recordId, associateId.
        /// </summary>
        public IsFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId) :
            base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordId = recordId;
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Same layout as IsFavouriteRequest, with ExtraInfo added as Order 3.
    /// </summary>
    [MessageContract(WrapperName = "AddFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddFavouriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int RecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public int AssociateId;
        /// <summary>
        /// A free-form string placed last in the body; it is null unless supplied.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public string ExtraInfo;

        public AddFavouriteRequest() { }

        public AddFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Copies all four arguments straight into the body fields, ExtraInfo included, without
        /// validation.
        /// </summary>
        public AddFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId, string extraInfo) :
            base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordId = recordId;
            this.AssociateId = associateId;
            this.ExtraInfo = extraInfo;
        }
    }

    /// <summary>
    /// Bulk form of AddFavourite. RecordIds replaces RecordId at Order 1, and one TableName,
    /// AssociateId and ExtraInfo apply to every id in the array. For example, ids {10, 11, 12} with
    /// table and associate 7 make one message naming three records for associate 7.
    /// </summary>
    [MessageContract(WrapperName = "AddFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddFavouritesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string TableName;
        /// <summary>
        /// The array is held by reference. Null, empty and duplicate-containing arrays are all
        /// accepted here, since nothing inspects the contents.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int[] RecordIds;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public int AssociateId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public string ExtraInfo;

        public AddFavouritesRequest() { }

        public AddFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Assigns the caller's array itself, not a copy.
        /// </summary>
        public AddFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int[] recordIds, int associateId, string extraInfo) :
            base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordIds = recordIds;
            this.AssociateId = associateId;
            this.ExtraInfo = extraInfo;
        }
    }

    /// <summary>
    /// Lists by table and associate only, with no record id, so the Order runs just from 0 to 1.
    /// </summary>
    [MessageContract(WrapperName = "GetFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFavouritesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int AssociateId;

        public GetFavouritesRequest() { }

        public GetFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Two-argument body: tableName then associateId, matching the Order values.
        /// </summary>
        public GetFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int associateId) :
            base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Same three members and Order as IsFavouriteRequest; only the wrapper name tells the
    /// operations apart.
    /// </summary>
    [MessageContract(WrapperName = "RemoveFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveFavouriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int RecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public int AssociateId;

        public RemoveFavouriteRequest() { }

        public RemoveFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public RemoveFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId) :
            base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordId = recordId;
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Narrows by table and associate only, with no record id. Under the shorter constructors,
    /// TableName is null and AssociateId is 0.
    /// </summary>
    [MessageContract(WrapperName = "RemoveAllFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveAllFavouritesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int AssociateId;

        public RemoveAllFavouritesRequest() { }

        public RemoveAllFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public RemoveAllFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int associateId) :
            base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Carries the same four members in the same Order as AddFavouriteRequest, ExtraInfo included,
    /// so a toggle body matches an add body except for the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "ToggleFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ToggleFavouriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int RecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public int AssociateId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public string ExtraInfo;

        public ToggleFavouriteRequest() { }

        public ToggleFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Copies the arguments into the body in parameter order; no value is checked.
        /// </summary>
        public ToggleFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId, string extraInfo) :
            base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordId = recordId;
            this.AssociateId = associateId;
            this.ExtraInfo = extraInfo;
        }
    }

    /// <summary>
    /// Targets favourites by their own ids, so no table, record or associate member is sent.
    /// FavouriteIds sits alone at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "RemoveFavouritesById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveFavouritesByIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] FavouriteIds;

        public RemoveFavouritesByIdRequest() { }

        public RemoveFavouritesByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Stores the caller's array reference as given.
        /// </summary>
        public RemoveFavouritesByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] favouriteIds) :
            base(soCredentials, timeZone)
        {
            this.FavouriteIds = favouriteIds;
        }
    }
}
