/*
 * Defines the WCF message contracts for the contact operations: adding persons, copying and
 * merging contacts, reading contacts, addresses and duplicates, managing duplicate rules, and
 * checking numbers. Every request derives from SoWcfAuthenticatedRequest and every response from
 * SoWcfResponse. WCF writes each public field as a body element inside a wrapper element named by
 * WrapperName, ordered by Order, all in one namespace. Results always travel in a field named
 * Response. GetDuplicateRules and GetMyContacts send requests with no body members of their own,
 * and Merge and SetDuplicateRulesStatus answer with response wrappers that carry none.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Wcf.WcfContactService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddPersonRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId is written first and NewPersonEntity second inside the AddPerson wrapper.
        /// Because int has no null, an unset ContactId goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;

        /// <summary>
        /// The PersonEntity is serialized whole as the second body element; its inner layout comes
        /// from its own type, not from this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public PersonEntity NewPersonEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddPersonResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The answer is a PersonEntity under Response, the same type the request sent, rather than
        /// just an id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PersonEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Copy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CopyRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Copy names its source contact by id but describes its destination by name and department
        /// strings, in that order after the id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SourceContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DestinationContactName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DestinationContactDepartment;

        /// <summary>
        /// CopyPersons is a plain bool, so a client that does not set it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public bool CopyPersons;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CopyResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Copy answers with a single int under Response inside the CopyResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateNewEntryRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole DuplicateEntry is the only body element. It is the same type that
        /// GetDuplicates and GetNameDepartmentDuplicates return in arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DuplicateEntry Duplicate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateNewEntryResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateNewEntry returns one int under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressByCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAddressByCountryRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId precedes CountryId in the body. Both are ints, so a client that fills them
        /// from swapped variables still compiles and sends a valid message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;

        /// <summary>
        /// CountryId is an int and cannot be null; an unset field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int CountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressByCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAddressByCountryResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a single Address, unlike the Address array that GetQuoteVersionAddresses
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Address Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetContactListRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Takes contact ids as an int array; the matching response returns Contact objects rather
        /// than ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] ContactIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetContactListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a Contact array under Response, the same shape GetMyContacts and
        /// GetMyRecentContacts return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Contact[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRules", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDuplicateRulesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRulesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDuplicateRulesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns DuplicateRule items, the same type SetDuplicateRulesStatusRequest sends in its
        /// Rules element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DuplicateRule[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDuplicatesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request searches by a single Name string; GetNameDepartmentDuplicates adds
        /// Department as a second element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDuplicatesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns DuplicateEntry items under Response. One of them can be passed back whole as the
        /// Duplicate element of CreateNewEntryRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DuplicateEntry[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyContactsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyContactsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The GetMyContacts request carries no body members of its own, yet this response returns
        /// a Contact array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Contact[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyRecentContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyRecentContactsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SourceType is the ContactSourceType enum. As a value type it is never null, and leaving
        /// it unset sends the enum's zero value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactSourceType SourceType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyRecentContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyRecentContactsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same Contact array shape as GetMyContactsResponse, under its own wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Contact[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNameDepartmentDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetNameDepartmentDuplicatesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name is written first inside the GetNameDepartmentDuplicates wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Name;

        /// <summary>
        /// Department is the second element and is a string, so it may be left null by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Department;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNameDepartmentDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetNameDepartmentDuplicatesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns DuplicateEntry items, the same type GetDuplicatesResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DuplicateEntry[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionAddresses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetQuoteVersionAddressesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Addresses are looked up by QuoteVersionId alone, with no contact id in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionAddressesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetQuoteVersionAddressesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an Address array, where GetAddressByCountry and SaveQuoteVersionAddress each
        /// return one Address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Address[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class IsNumberValidRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId comes first, so the number is sent together with the contact it belongs to.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;

        /// <summary>
        /// Number travels as a string, not a numeric type, so characters other than digits can
        /// reach the service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class IsNumberValidResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The verdict is a bool under Response; false is also what an unset field holds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Merge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class MergeRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Merge references both contacts by id, source first and destination second. Both are
        /// ints, so swapping them still serializes without error but names the other contact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SourceContactId;

        /// <summary>
        /// DestinationContactId is the second body element; an unset value sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int DestinationContactId;

        /// <summary>
        /// This bool defaults to false when the caller does not set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public bool MergeIdenticalPersons;

        /// <summary>
        /// ReplaceEmptyFieldsOnDestination is the last element; it too goes out as false when
        /// unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public bool ReplaceEmptyFieldsOnDestination;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class MergeResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveQuoteVersionAddressRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The body order is QuoteVersionId, Address, AddressType, CountryId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// The Address is sent whole; the response returns an Address as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public Address Address;

        /// <summary>
        /// AddressType is an enum value, so it is never null and defaults to its zero value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public AddressType AddressType;

        /// <summary>
        /// CountryId travels beside the Address as its own element, as in
        /// GetAddressByCountryRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int CountryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveQuoteVersionAddressResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one Address under Response inside the SaveQuoteVersionAddressResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Address Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Rules is a DuplicateRule array, the same type GetDuplicateRulesResponse returns. The
        /// matching response wrapper has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DuplicateRule[] Rules;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
    }
}
