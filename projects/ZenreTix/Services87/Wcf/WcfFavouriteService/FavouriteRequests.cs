/*
 * Defines the wrapped request messages for the favourites service, one class per operation wrapper
 * name, each deriving from the authenticated request base. Most of them name a table by string and
 * an associate by integer id. They address records by a single RecordId, by an array of record
 * ids, or by an array of favourite ids. Every class has a parameterless constructor, a constructor
 * that only forwards credentials and time zone to the base, and one that also fills every body
 * member in Order sequence. Members left unset keep C# defaults: 0 for ints, null for strings and
 * arrays.
 */
namespace ZenreTix.Services87.Wcf.WcfFavouriteService
{
    /// <summary>
    /// Sends four body elements in this order: table name, record id array, associate id, extra
    /// info.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddFavouritesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Sent as given, with no check for null or an unknown table.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        
        /// <summary>
        /// Stores the caller's array reference; a null array and an empty one are different values
        /// in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int[] RecordIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int AssociateId;
        
        /// <summary>
        /// Optional text with no format checked here; it stays null when not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string ExtraInfo;
        
        public AddFavouritesRequest()
        {
        }
        
        public AddFavouritesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters match the body Order. For example, ("contact", new[] {3, 9}, 4, null) sends
        /// table "contact", ids 3 and 9, associate 4 and a null extra info.
        /// </summary>
        public AddFavouritesRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, 
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            string tableName, 
            int[] recordIds, 
            int associateId, 
            string extraInfo) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordIds = recordIds;
            this.AssociateId = associateId;
            this.ExtraInfo = extraInfo;
        }
    }
    
    /// <summary>
    /// Filters by table name and associate id only; neither value is checked before sending.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFavouritesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        
        /// <summary>
        /// Defaults to 0 when the short constructors are used, and that 0 is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int AssociateId;
        
        public GetFavouritesRequest()
        {
        }
        
        public GetFavouritesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetFavouritesRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, 
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            string tableName, 
            int associateId) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Names one record, through RecordId, rather than an array of ids.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveFavouriteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// First body element, at Order 0; the record and associate ids follow.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int RecordId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int AssociateId;
        
        public RemoveFavouriteRequest()
        {
        }
        
        public RemoveFavouriteRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Three arguments fill Order 0 to 2. The two ints are adjacent, so swapping record id and
        /// associate id compiles without error.
        /// </summary>
        public RemoveFavouriteRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, 
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            string tableName, 
            int recordId, 
            int associateId) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordId = recordId;
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Carries the same two members as GetFavouritesRequest; the wrapper name alone selects removal
    /// instead of lookup.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveAllFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveAllFavouritesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        
        /// <summary>
        /// Left at 0 if never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int AssociateId;
        
        public RemoveAllFavouritesRequest()
        {
        }
        
        public RemoveAllFavouritesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public RemoveAllFavouritesRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, 
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            string tableName, 
            int associateId) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Has the same four-member layout as AddFavouritesRequest, but with a single RecordId where
    /// that request has an id array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ToggleFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ToggleFavouriteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int RecordId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int AssociateId;
        
        /// <summary>
        /// Last element, at Order 3, and may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string ExtraInfo;
        
        public ToggleFavouriteRequest()
        {
        }
        
        public ToggleFavouriteRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument sequence equals body Order: table, record id, associate id, extra info.
        /// </summary>
        public ToggleFavouriteRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, 
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            string tableName, 
            int recordId, 
            int associateId, 
            string extraInfo) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.RecordId = recordId;
            this.AssociateId = associateId;
            this.ExtraInfo = extraInfo;
        }
    }
    
    /// <summary>
    /// Addresses favourites by their own ids, with no table name or associate id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveFavouritesById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveFavouritesByIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The only body element; null unless set, and the array is not copied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] FavouriteIds;
        
        public RemoveFavouritesByIdRequest()
        {
        }
        
        public RemoveFavouritesByIdRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the given array reference directly in the body member.
        /// </summary>
        public RemoveFavouritesByIdRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int[] favouriteIds) : 
                base(soCredentials, timeZone)
        {
            this.FavouriteIds = favouriteIds;
        }
    }
}
