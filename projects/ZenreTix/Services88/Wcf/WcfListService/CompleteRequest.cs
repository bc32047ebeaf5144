/*
 * Defines the wire shapes of the authenticated requests for list-item and heading operations of a
 * WCF list service, with one message-contract class per operation. Each class wraps its body
 * fields in an element named by WrapperName under one shared namespace. Every constructor that
 * takes headers hands the credentials and time-zone headers to SoWcfAuthenticatedRequest. Most
 * operations come in pairs that differ only in how the list is identified: an int
 * UdListDefinitionId or Id, or a string list name. No class holds logic; a caller builds a
 * request, fills its body fields, and WCF serializes them in the sequence their Order values set.
 */
namespace ZenreTix.Services88.Wcf.WcfListService
{
    using System.ServiceModel;
    using ZenreTix;
    using ZenreTix.Services88;
    using ZenreTix.Services88.Wcf;

    /// <summary>
    /// Sends a whole array of items for a list picked by name. IsWrapped=true puts both body
    /// members inside one SaveAllFromListName element in the given namespace, so changing
    /// WrapperName or WrapperNamespace changes the XML the other side must read.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAllFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveAllFromListNameRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Order=0 places the list name before Items on the wire. Renumbering either member
        /// reorders the XML elements, and the receiving side must agree on that sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string UdListDefinitionName;
        
        /// <summary>
        /// The class checks neither a null nor an empty array; whatever the caller assigns is what
        /// gets serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public ListItemEntity[] Items;
        
        /// <summary>
        /// Parameterless form leaves UdListDefinitionName and Items null, and the base type's
        /// parameterless constructor supplies whatever header state it sets.
        /// </summary>
        public SaveAllFromListNameRequest() {
        }
        
        /// <summary>
        /// Headers-only form passes credentials and time zone to the base and leaves both body
        /// fields null, to be assigned before sending.
        /// </summary>
        public SaveAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the caller's array reference, not a copy, so changes made to that array before
        /// the message is serialized show up in the request.
        /// </summary>
        public SaveAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, ListItemEntity[] items) : 
                base(soCredentials, timeZone) {
            this.UdListDefinitionName = udListDefinitionName;
            this.Items = items;
        }
    }

    /// <summary>
    /// Adds one item to a list picked by its int definition id; it is the id-based twin of
    /// AddFromListNameRequest below.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Example: new AddFromListDefinitionRequest(creds, tz, 7, item) writes UdListDefinitionId
        /// 7 first, then Item, both inside an AddFromListDefinition element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int UdListDefinitionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public ListItemEntity Item;
        
        /// <summary>
        /// Leaves UdListDefinitionId at 0 and Item null until they are assigned.
        /// </summary>
        public AddFromListDefinitionRequest() {
        }
        
        public AddFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public AddFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, ListItemEntity item) : 
                base(soCredentials, timeZone) {
            this.UdListDefinitionId = udListDefinitionId;
            this.Item = item;
        }
    }

    /// <summary>
    /// Same payload as AddFromListDefinitionRequest, but the list is picked by a string name, so
    /// the first body element is UdListDefinitionName instead of an int.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddFromListNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string UdListDefinitionName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public ListItemEntity Item;
        
        public AddFromListNameRequest() {
        }
        
        public AddFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns name and item in the same order as their Order values, 0 then 1.
        /// </summary>
        public AddFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, ListItemEntity item) : 
                base(soCredentials, timeZone) {
            this.UdListDefinitionName = udListDefinitionName;
            this.Item = item;
        }
    }

    /// <summary>
    /// Has a single body member, the int list definition id, so the wrapper carries no item data at
    /// all.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteAllFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int UdListDefinitionId;
        
        public DeleteAllFromListDefinitionRequest() {
        }
        
        public DeleteAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores only the id; if this overload is skipped in favour of the headers-only form, the
        /// id goes out as 0.
        /// </summary>
        public DeleteAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId) : 
                base(soCredentials, timeZone) {
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// Name-keyed twin of DeleteAllFromListDefinitionRequest, carrying just the list name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteAllFromListNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string UdListDefinitionName;
        
        public DeleteAllFromListNameRequest() {
        }
        
        public DeleteAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName) : 
                base(soCredentials, timeZone) {
            // A null name is stored as given; nothing here rejects it.
            this.UdListDefinitionName = udListDefinitionName;
        }
    }

    /// <summary>
    /// Id picks the item and UdListDefinitionId picks the list. Both are int, so swapping them at a
    /// call site compiles without any warning.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int UdListDefinitionId;
        
        public GetFromListDefinitionRequest() {
        }
        
        public GetFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Argument order matches Order 0 and 1: with (creds, tz, 42, 7), Id is 42 and
        /// UdListDefinitionId is 7.
        /// </summary>
        public GetFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId) : 
                base(soCredentials, timeZone) {
            this.Id = id;
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// Id comes first at Order=0 and the list name second. That is the reverse of
    /// AddFromListNameRequest, where the name is Order=0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFromListNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string UdListDefinitionName;
        
        public GetFromListNameRequest() {
        }
        
        public GetFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Takes id before the name, matching the Order values of the two fields.
        /// </summary>
        public GetFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string udListDefinitionName) : 
                base(soCredentials, timeZone) {
            this.Id = id;
            this.UdListDefinitionName = udListDefinitionName;
        }
    }

    /// <summary>
    /// Carries three body members in the order Id, UdListDefinitionId, Item; every one of them must
    /// keep its Order for the wire sequence to stay the same.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int UdListDefinitionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public ListItemEntity Item;
        
        public SaveFromListDefinitionRequest() {
        }
        
        public SaveFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Example: (creds, tz, 42, 7, item) sends Id 42, then UdListDefinitionId 7, then the item,
        /// all inside a SaveFromListDefinition element.
        /// </summary>
        public SaveFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId, ListItemEntity item) : 
                base(soCredentials, timeZone) {
            this.Id = id;
            this.UdListDefinitionId = udListDefinitionId;
            this.Item = item;
        }
    }

    /// <summary>
    /// Name-keyed twin of SaveFromListDefinitionRequest; the list name sits between Id and Item at
    /// Order=1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveFromListNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string UdListDefinitionName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public ListItemEntity Item;
        
        public SaveFromListNameRequest() {
        }
        
        public SaveFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// As with the other full constructors, the item is stored by reference, so edits to it
        /// before sending are carried along.
        /// </summary>
        public SaveFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string udListDefinitionName, ListItemEntity item) : 
                base(soCredentials, timeZone) {
            this.Id = id;
            this.UdListDefinitionName = udListDefinitionName;
            this.Item = item;
        }
    }

    /// <summary>
    /// Same shape as GetFromListDefinitionRequest: two int body members that are easy to transpose,
    /// since the compiler cannot tell them apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int UdListDefinitionId;
        
        public DeleteFromListDefinitionRequest() {
        }
        
        public DeleteFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Id is the first argument and the list definition id the second, mirroring Order 0 and 1.
        /// </summary>
        public DeleteFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId) : 
                base(soCredentials, timeZone) {
            this.Id = id;
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// Delete by item id within a list picked by name; the field order Id then name matches
    /// GetFromListNameRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFromListName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteFromListNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string UdListDefinitionName;
        
        public DeleteFromListNameRequest() {
        }
        
        public DeleteFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string udListDefinitionName) : 
                base(soCredentials, timeZone) {
            this.Id = id;
            this.UdListDefinitionName = udListDefinitionName;
        }
    }

    /// <summary>
    /// The heading requests name their key field Name rather than UdListDefinitionName, so the body
    /// element here differs from the item requests above even when both carry a list name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHeadingsFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetHeadingsFromNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;
        
        public GetHeadingsFromNameRequest() {
        }
        
        public GetHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the name unchanged; no trimming or null check happens here.
        /// </summary>
        public GetHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone) {
            this.Name = name;
        }
    }

    /// <summary>
    /// Int-keyed twin of GetHeadingsFromNameRequest, with Id as its single body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHeadingsFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        public GetHeadingsFromListDefinitionRequest() {
        }
        
        public GetHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
                base(soCredentials, timeZone) {
            // Leaving this overload unused means Id goes out as its default 0.
            this.Id = id;
        }
    }

    /// <summary>
    /// Sends an array of HeadingEntity values together with a list name; Name is serialized before
    /// Entities.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingsFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveHeadingsFromNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public HeadingEntity[] Entities;
        
        public SaveHeadingsFromNameRequest() {
        }
        
        public SaveHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Keeps the caller's array reference rather than copying it, so the caller must not change
        /// it before sending unless the change is meant to be sent.
        /// </summary>
        public SaveHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, HeadingEntity[] entities) : 
                base(soCredentials, timeZone) {
            this.Name = name;
            this.Entities = entities;
        }
    }

    /// <summary>
    /// Id-keyed twin of SaveHeadingsFromNameRequest, carrying the same Entities array after an int
    /// Id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingsFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public HeadingEntity[] Entities;
        
        public SaveHeadingsFromListDefinitionRequest() {
        }
        
        public SaveHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Example: (creds, tz, 3, headings) sends Id 3 first, then the headings array inside a
        /// SaveHeadingsFromListDefinition element.
        /// </summary>
        public SaveHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, HeadingEntity[] entities) : 
                base(soCredentials, timeZone) {
            this.Id = id;
            this.Entities = entities;
        }
    }

    /// <summary>
    /// Single-heading counterpart of SaveHeadingsFromNameRequest. Its body member is a lone Entity,
    /// not an array, so the two messages are not interchangeable on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveHeadingFromNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public HeadingEntity Entity;
        
        public SaveHeadingFromNameRequest() {
        }
        
        public SaveHeadingFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns name and entity in the same order as Order 0 and 1.
        /// </summary>
        public SaveHeadingFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, HeadingEntity entity) : 
                base(soCredentials, timeZone) {
            this.Name = name;
            this.Entity = entity;
        }
    }

    /// <summary>
    /// Id-keyed single-heading save; it pairs with SaveHeadingFromNameRequest the way the array
    /// forms pair above.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveHeadingFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public HeadingEntity Entity;
        
        public SaveHeadingFromListDefinitionRequest() {
        }
        
        public SaveHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, HeadingEntity entity) : 
                base(soCredentials, timeZone) {
            this.Id = id;
            this.Entity = entity;
        }
    }

    /// <summary>
    /// The short MessageContract and MessageBodyMember spellings resolve through the
    /// System.ServiceModel using directive to the same attribute types as the fully qualified names
    /// used elsewhere, so the wire format is unaffected.
    /// </summary>
    [MessageContract(WrapperName="DeleteAllHeadingsFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteAllHeadingsFromNameRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;
        
        public DeleteAllHeadingsFromNameRequest() {
        }
        
        public DeleteAllHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Carries only the name; the entity-free body makes this the smallest heading message
        /// keyed by name.
        /// </summary>
        public DeleteAllHeadingsFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone) {
            this.Name = name;
        }
    }

    /// <summary>
    /// Mixes the short MessageContract form on the class with the full MessageBodyMemberAttribute
    /// form on the field; both name the same attributes.
    /// </summary>
    [MessageContract(WrapperName="DeleteAllHeadingsFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteAllHeadingsFromListDefinitionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;
        
        public DeleteAllHeadingsFromListDefinitionRequest() {
        }
        
        public DeleteAllHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores the id as the only body value, which is serialized inside a
        /// DeleteAllHeadingsFromListDefinition element.
        /// </summary>
        public DeleteAllHeadingsFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
                base(soCredentials, timeZone) {
            this.Id = id;
        }
    }
}
