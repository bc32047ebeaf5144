/*
 * Defines request and response message contracts for the contact operations. Each request derives
 * from SoWcfAuthenticatedRequest and uses the operation name as its wrapper element. Each response
 * derives from SoWcfResponse and uses that name with Response appended. Every response payload is
 * a single member named Response at Order 0, so a client reads each result the same way. Several
 * contracts exchange the same types, so a value read through one call can be sent back through
 * another. Examples are DuplicateEntry, DuplicateRule and ContactEntity.
 */
using System;

namespace ZenreTix.Services87.Wcf.WcfContactService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddPersonRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId is an int, so leaving it unset sends 0 rather than omitting it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        /// <summary>
        /// The person to add travels as a whole PersonEntity after the contact id. The response
        /// returns a PersonEntity as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public PersonEntity NewPersonEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddPersonResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is returned as ZenreTix.Services87.PersonEntity, the fully qualified form of
        /// the type the request sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangeCountryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ChangeCountry sends the whole ContactEntity, not just its id, along with the target
        /// country. ChangeCountryResponse returns a ContactEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactEntity ContactEntity;

        /// <summary>
        /// ToCountryId is an int at Order 1, sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ToCountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Copy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CopyRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contact to copy is named by id, while the new contact is described by name and
        /// department strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SourceContactId;

        /// <summary>
        /// DestinationContactName at Order 1. A null string is passed through as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DestinationContactName;

        /// <summary>
        /// DestinationContactDepartment at Order 2, after the name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DestinationContactDepartment;

        /// <summary>
        /// A bool is always written, so an unset CopyPersons is sent as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public bool CopyPersons;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CopyResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Copy returns a single int rather than an entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultContactEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultContactEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultContactEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The request for this operation has no body members. The whole default entity comes back
        /// in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ContactEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateNewEntryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Duplicate has the same DuplicateEntry type that GetDuplicates and
        /// GetNameDepartmentDuplicates return in arrays. An entry read from either can be passed
        /// here unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DuplicateEntry Duplicate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateNewEntryResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateNewEntry returns an int rather than an entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContactEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteContactEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Deletion is by id alone. The matching response contract has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteContactEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExpired", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteExpiredRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExpiredResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteExpiredResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressByCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAddressByCountryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetAddressByCountry takes a contact id and a country id, both ints sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        /// <summary>
        /// CountryId at Order 1, after ContactId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int CountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAddressRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetAddress takes only the contact id, in contrast to GetAddressByCountry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactEntityId is the only member of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a ContactEntity, the same type that SaveContactEntity accepts. A fetched entity
        /// can be edited and sent back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactIds is an int array. Items are sent in array order, and a null array differs from
        /// an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] ContactIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The list comes back as Contact items, a different type from the ContactEntity returned
        /// by GetContactEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Contact[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetContact takes one contact id and returns one Contact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Contact, not a ContactEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Contact Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactSummary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactSummaryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Both members are ints, so an unset Limit arrives as 0 together with the contact id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        /// <summary>
        /// Limit at Order 1. No range is enforced by the contract, so negative values serialize as
        /// given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int Limit;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactSummaryResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a single ContactSummary.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactWithPersons", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactWithPersonsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Takes a contact id and returns a ContactEntity rather than a Contact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactWithPersonsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactWithPersonsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Result type is ContactEntity, like GetContactEntity and GetMyContact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRules", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDuplicateRulesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRulesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDuplicateRulesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// DuplicateRule is also the item type of SetDuplicateRulesStatusRequest.Rules. The array
        /// read here can be modified and sent back through that operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DuplicateRule[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDuplicatesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name is the only member. GetNameDepartmentDuplicates adds a department alongside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDuplicatesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns DuplicateEntry items, the type CreateNewEntryRequest accepts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DuplicateEntry[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyActiveContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyActiveContactsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ActivityStartTime is serialized with its DateTimeKind. A Utc value carries a Z, a Local
        /// value carries the sender's offset, and an Unspecified value carries neither, so the same
        /// clock time can be read differently by the receiver.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.DateTime ActivityStartTime;

        /// <summary>
        /// ContactCategories is an int array; a null array differs from an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] ContactCategories;

        /// <summary>
        /// ActionType uses the ContactAction enum at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ContactAction ActionType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyActiveContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyActiveContactsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Results come back as ContactActivity items, not as Contact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactActivity[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyBizCard", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyBizCardRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyBizCardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyBizCardResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The request has no members, and the result is a ContactEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyContactRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyContactResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetMyContact, like GetMyBizCard, has an empty request and returns a ContactEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyContactsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyContactsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetMyContacts has an empty request and returns Contact items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Contact[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyRecentContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyRecentContactsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SourceType uses the ContactSourceType enum, the only member of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ContactSourceType SourceType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyRecentContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMyRecentContactsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Recent contacts are returned as Contact items, the same type as GetMyContacts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Contact[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNameDepartmentDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetNameDepartmentDuplicatesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name at Order 0 and Department at Order 1. Both are strings and are null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;

        /// <summary>
        /// Department at Order 1, after Name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Department;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNameDepartmentDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetNameDepartmentDuplicatesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns DuplicateEntry items, the same type as GetDuplicates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DuplicateEntry[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersons", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetPersons takes only a contact id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns Person items, a type distinct from the PersonEntity used by AddPerson.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Person[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionAddresses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteVersionAddressesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// QuoteVersionId is the key for both reading and saving quote version addresses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionAddressesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteVersionAddressesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an array of Address, the type SaveQuoteVersionAddressRequest sends one of.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Address[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class IsNumberValidRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Validation takes both a contact id and the number string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        /// <summary>
        /// Number is a free string at Order 1; the contract applies no format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class IsNumberValidResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bool is always written, so the client always receives true or false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Merge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MergeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Merge names the source and destination contacts by id, followed by two bool options.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SourceContactId;

        /// <summary>
        /// DestinationContactId at Order 1, after the source.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int DestinationContactId;

        /// <summary>
        /// MergeIdenticalPersons is a bool, so an unset value is sent as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool MergeIdenticalPersons;

        /// <summary>
        /// ReplaceEmptyFieldsOnDestination is likewise false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public bool ReplaceEmptyFieldsOnDestination;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveContactEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole ContactEntity is sent, and a ContactEntity is returned in
        /// SaveContactEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ContactEntity ContactEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveContactEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The saved entity comes back in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ContactEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteVersionAddressRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Saving a quote version address takes four members in this order: the quote version id,
        /// the Address, its AddressType and a country id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// Address at Order 1, the same type GetQuoteVersionAddresses returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Address Address;

        /// <summary>
        /// AddressType uses the AddressType enum and sits at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public AddressType AddressType;

        /// <summary>
        /// CountryId is an int at Order 3, sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int CountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteVersionAddressResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The saved Address is returned in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Address Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Rules has the DuplicateRule type that GetDuplicateRules returns. The matching response
        /// has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DuplicateRule[] Rules;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Undelete", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class UndeleteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Undelete takes one int named Id, with no other member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangeCountryResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the ContactEntity produced by ChangeCountry, the same type its request sent in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactEntity Response;
    }
}
