/*
 * Defines the wrapped SOAP request messages for list item and heading operations. Each class is a
 * message contract whose WrapperName names the operation element, and whose public fields become
 * that element's children in the namespace and Order given. Pairs of classes address a list either
 * by an int UdListDefinitionId or by a string UdListDefinitionName, and otherwise carry the same
 * payload. Every class derives from SoWcfAuthenticatedRequest and offers three constructors: an
 * empty one, one that only forwards the credentials and time-zone headers to the base, and one
 * that also fills every body field. None of the classes holds logic or validation, so values go to
 * the wire exactly as set.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    /// <summary>
    /// With IsWrapped true, ProjectTypeStatusLinkId and ItemsIds are serialized as children of a
    /// single SetRankOnProjectActivity element rather than sitting directly in the body. The
    /// receiver matches on this wrapper name and namespace, so changing either one stops existing
    /// callers from reaching the operation.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnProjectActivity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetRankOnProjectActivityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts this element first inside the wrapper. The Order values, not the order in
        /// which the fields are declared, fix the sequence on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int ProjectTypeStatusLinkId;
        /// <summary>
        /// Sent as an int array element after the link id. The array keeps the caller's element
        /// order when it is serialized, and a null array is stored as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public int[] ItemsIds;

        /// <summary>
        /// Leaves ProjectTypeStatusLinkId at 0 and ItemsIds null. Because the fields are public,
        /// they can be assigned afterwards.
        /// </summary>
        public SetRankOnProjectActivityRequest()
        {
        }

        /// <summary>
        /// Only forwards the two headers to the base class. Both body fields stay at their
        /// defaults, 0 and null, until they are assigned.
        /// </summary>
        public SetRankOnProjectActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// Fills both headers through the base and sets both body fields. itemsIds is stored by
        /// reference, so changes made to that array before sending show up in the message.
        /// </summary>
        public SetRankOnProjectActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int projectTypeStatusLinkId, int[] itemsIds) : base(soCredentials, timeZone)
        {
            this.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
            this.ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Has the same shape and field order as SetRankOnProjectActivityRequest. Only the wrapper name
    /// differs, and that name alone tells the two operations apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnProjectDocument",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetRankOnProjectDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, matching the activity variant, so both rank requests put the link id first.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int ProjectTypeStatusLinkId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public int[] ItemsIds;

        public SetRankOnProjectDocumentRequest()
        {
        }

        public SetRankOnProjectDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// Stores itemsIds by reference, the same way the activity variant does.
        /// </summary>
        public SetRankOnProjectDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int projectTypeStatusLinkId, int[] itemsIds) : base(soCredentials, timeZone)
        {
            this.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
            this.ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Selects a list by its numeric definition id. The by-name counterpart,
    /// GetAllFromListNameRequest, carries a string in the same Order 0 slot.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int UdListDefinitionId;

        /// <summary>
        /// Defaults to false when the empty or header-only constructor is used. Only the full
        /// constructor or a direct assignment sets it to true.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public bool IncludeDeleted;

        public GetAllFromListDefinitionRequest()
        {
        }

        public GetAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// Argument order follows the wire order: udListDefinitionId first (Order 0), then
        /// includeDeleted (Order 1).
        /// </summary>
        public GetAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int udListDefinitionId, bool includeDeleted) : base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.IncludeDeleted = includeDeleted;
        }
    }


    /// <summary>
    /// String counterpart of GetAllFromListDefinitionRequest. UdListDefinitionName stays null
    /// unless it is set, and a null or empty name is sent as given because nothing here checks it.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public bool IncludeDeleted;

        public GetAllFromListNameRequest()
        {
        }

        public GetAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public GetAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string udListDefinitionName, bool includeDeleted) : base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.IncludeDeleted = includeDeleted;
        }
    }

    /// <summary>
    /// Bundles one list definition id with an array of ListItemEntity objects. This differs from
    /// AddFromListDefinitionRequest, which holds a single Item, because it sends many items in one
    /// message.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int UdListDefinitionId;

        /// <summary>
        /// Order 1 places the items after the id. Each element is serialized under its own type's
        /// contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public ListItemEntity[] Items;

        public SaveAllFromListDefinitionRequest()
        {
        }

        public SaveAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// The items array is stored by reference and is not copied. An empty array and a null
        /// array are both passed through unchanged.
        /// </summary>
        public SaveAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int udListDefinitionId, ListItemEntity[] items) : base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.Items = items;
        }
    }

    /// <summary>
    /// By-name twin of SaveAllFromListDefinitionRequest. It swaps the int id for a string name in
    /// the Order 0 slot and keeps the items at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveAllFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public ListItemEntity[] Items;

        public SaveAllFromListNameRequest()
        {
        }

        public SaveAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public SaveAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string udListDefinitionName, ListItemEntity[] items) : base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.Items = items;
        }
    }

    /// <summary>
    /// Carries one ListItemEntity instead of an array, paired with the list definition id that
    /// selects the list.
    /// </summary>
    [MessageContract(WrapperName = "AddFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int UdListDefinitionId;

        /// <summary>
        /// A single entity at Order 1. If it is left null, the body still contains the id element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public ListItemEntity Item;

        public AddFromListDefinitionRequest()
        {
        }

        public AddFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public AddFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int udListDefinitionId, ListItemEntity item) : base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.Item = item;
        }
    }

    /// <summary>
    /// By-name twin of AddFromListDefinitionRequest, with the string name at Order 0 and the single
    /// item at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "AddFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public ListItemEntity Item;

        public AddFromListNameRequest()
        {
        }

        public AddFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public AddFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string udListDefinitionName, ListItemEntity item) : base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.Item = item;
        }
    }

    /// <summary>
    /// Has only one body member, so the int id at Order 0 is the entire payload and the list is
    /// chosen by id alone.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int UdListDefinitionId;

        public DeleteAllFromListDefinitionRequest()
        {
        }

        public DeleteAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// The full constructor takes just the id after the headers, because there is nothing else
        /// to fill.
        /// </summary>
        public DeleteAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int udListDefinitionId) : base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// By-name twin of DeleteAllFromListDefinitionRequest, and likewise carries a single field.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteAllFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public string UdListDefinitionName;

        public DeleteAllFromListNameRequest()
        {
        }

        public DeleteAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public DeleteAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string udListDefinitionName) : base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
        }
    }

    /// <summary>
    /// Id at Order 0 comes before UdListDefinitionId at Order 1. Both are ints, so swapping the
    /// arguments in the full constructor compiles without error, for example passing (5, 12) when
    /// the list is 5 and the item is 12 sends the values in the wrong slots.
    /// </summary>
    [MessageContract(WrapperName = "GetFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int Id;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public int UdListDefinitionId;

        public GetFromListDefinitionRequest()
        {
        }

        public GetFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// Parameter order matches the wire order: id first, then udListDefinitionId.
        /// </summary>
        public GetFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id,
            int udListDefinitionId) : base(soCredentials, timeZone)
        {
            this.Id = id;
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// Keeps Id at Order 0 like the by-id variant, but carries the list name as a string at Order
    /// 1. Here the two arguments have different types and cannot be swapped by mistake.
    /// </summary>
    [MessageContract(WrapperName = "GetFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int Id;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public string UdListDefinitionName;

        public GetFromListNameRequest()
        {
        }

        public GetFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public GetFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id,
            string udListDefinitionName) : base(soCredentials, timeZone)
        {
            this.Id = id;
            this.UdListDefinitionName = udListDefinitionName;
        }
    }

    /// <summary>
    /// Three body members, Id, UdListDefinitionId and Item, in Order 0, 1 and 2. The receiver reads
    /// them in that sequence, so inserting a new member means choosing its Order carefully.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] 
        public int Id;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] 
        public int UdListDefinitionId;

        /// <summary>
        /// The entity comes last, after both ints.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)] 
        public ListItemEntity Item;

        public SaveFromListDefinitionRequest()
        {
        }

        public SaveFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// Sets all three body fields in wire order. item is stored by reference.
        /// </summary>
        public SaveFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId, ListItemEntity item) : base(soCredentials, timeZone)
        {
            this.Id = id;
            this.UdListDefinitionId = udListDefinitionId;
            this.Item = item;
        }
    }

    /// <summary>
    /// By-name twin of SaveFromListDefinitionRequest, with the string name in the Order 1 slot
    /// between Id and Item.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int Id;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)] public ListItemEntity Item;

        public SaveFromListNameRequest()
        {
        }

        public SaveFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public SaveFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string udListDefinitionName, ListItemEntity item) : base(soCredentials, timeZone)
        {
            this.Id = id;
            this.UdListDefinitionName = udListDefinitionName;
            this.Item = item;
        }
    }

    /// <summary>
    /// Same two int fields, in the same order, as GetFromListDefinitionRequest. Only the wrapper
    /// name separates the delete operation from the get.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int Id;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public int UdListDefinitionId;

        public DeleteFromListDefinitionRequest()
        {
        }

        public DeleteFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// As with the get variant, id and udListDefinitionId are both ints, so the compiler cannot
        /// catch them being passed in the wrong order.
        /// </summary>
        public DeleteFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id,
            int udListDefinitionId) : base(soCredentials, timeZone)
        {
            this.Id = id;
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// Same fields as GetFromListNameRequest, under the DeleteFromListName wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int Id;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public string UdListDefinitionName;

        public DeleteFromListNameRequest()
        {
        }

        public DeleteFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public DeleteFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id,
            string udListDefinitionName) : base(soCredentials, timeZone)
        {
            this.Id = id;
            this.UdListDefinitionName = udListDefinitionName;
        }
    }

    /// <summary>
    /// Looks up headings by a string held in a field called Name, not UdListDefinitionName as the
    /// list item contracts use. With no Name set on the attribute, the element name on the wire
    /// follows the field name.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsFromName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHeadingsFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Name;

        /// <summary>
        /// Leaves Name null until it is assigned.
        /// </summary>
        public GetHeadingsFromNameRequest()
        {
        }

        public GetHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        public GetHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : base(
            soCredentials, timeZone)
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// Heading counterpart keyed by an int field named Id, which here is the only body member.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Id;

        public GetHeadingsFromListDefinitionRequest()
        {
        }

        public GetHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// Takes the single id after the headers and stores it in Id.
        /// </summary>
        public GetHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : base(
            soCredentials, timeZone)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// Sends a Name together with a HeadingEntity array. No heading save keyed by id appears among
    /// these contracts, so only this by-name save is available.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsFromName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveHeadingsFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Name;

        /// <summary>
        /// Order 1 puts the heading entities after the name. An empty array and a null array are
        /// both sent as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public HeadingEntity[] Entities;

        public SaveHeadingsFromNameRequest()
        {
        }

        public SaveHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,
            timeZone)
        {
        }

        /// <summary>
        /// Stores both body fields, with entities kept by reference and not copied.
        /// </summary>
        public SaveHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name,
            HeadingEntity[] entities) : base(soCredentials, timeZone)
        {
            this.Name = name;
            this.Entities = entities;
        }
    }
}
