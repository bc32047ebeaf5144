/*
 * Implements the contact agent operations on the client side by forwarding each call to a remote
 * contact service over WCF. Each method takes the same path through the base client's Execute. One
 * delegate fills a typed request from the method's arguments, and a second invokes the matching
 * service operation with that request. Local objects and enums pass through a ToServices88
 * converter before going on the request, and the returned Response passes through a FromServices88
 * converter before reaching the caller. The class declares no fields, and no method here needs
 * another to be called first.
 */
using WcfContactService = ZenreTix.Services88.Wcf.WcfContactService;
using ZenreTix.Collections;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Data;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
using System;


namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Binds this proxy to IContactAgent at ServiceAgentVersion.Services88, so every request and
    /// response here uses the Services88 wire types and converters, never local types directly.
    /// </summary>
    [AgentRemote(typeof(IContactAgent), ServiceAgentVersion.Services88)]
    public class ContactAgentWcfProxy : SoWcfClient<IWcfContactService>, IContactAgent
    {
        /// <summary>
        /// The request initializer is empty, so nothing from the caller reaches the service. The
        /// default entity comes back in wire form and is converted to the local ContactEntity.
        /// </summary>
        public ContactEntity CreateDefaultContactEntity()
        {
            return ContactEntityConverter.FromServices88(Execute<WcfContactService.CreateDefaultContactEntityRequest, WcfContactService.CreateDefaultContactEntityResponse>
                (request => { }
                , (service, request) => service.CreateDefaultContactEntity(request)).Response);
        }
        /// <summary>
        /// The argument is converted to its wire form before sending, and the entity the service
        /// returns is converted back as a new value. This method writes nothing back into
        /// contactEntity, so callers should keep using the returned entity.
        /// </summary>
        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            return ContactEntityConverter.FromServices88(Execute<WcfContactService.SaveContactEntityRequest, WcfContactService.SaveContactEntityResponse>
                (request => { request.ContactEntity = ContactEntityConverter.ToServices88(contactEntity); }
                , (service, request) => service.SaveContactEntity(request)).Response);
        }
        /// <summary>
        /// Only the id is sent. The response object Execute returns is never read, so the method
        /// simply returns once Execute does.
        /// </summary>
        public void DeleteContactEntity(int contactEntityId)
        {
            Execute<WcfContactService.DeleteContactEntityRequest, WcfContactService.DeleteContactEntityResponse>
                (request => { request.ContactEntityId = contactEntityId; }
                , (service, request) => service.DeleteContactEntity(request));
        }
        /// <summary>
        /// Returns a single Contact, the lighter type. The methods that yield a ContactEntity use
        /// ContactEntityConverter instead.
        /// </summary>
        public Contact GetContact(int contactId)
        {
            return ContactConverter.FromServices88(Execute<WcfContactService.GetContactRequest, WcfContactService.GetContactResponse>
                (request => { request.ContactId = contactId; }
                , (service, request) => service.GetContact(request)).Response);
        }
        /// <summary>
        /// The DateTime and the int array are assigned to the request as they are, and the array
        /// reference itself goes onto the request. The action type is an enum, so it needs
        /// ContactActionConverter to map it onto the wire contract's own enum.
        /// </summary>
        public ContactActivity[] GetMyActiveContacts(DateTime activityStartTime, int[] contactCategories, ContactAction actionType)
        {
            return ContactActivityConverter.FromServices88(Execute<WcfContactService.GetMyActiveContactsRequest, WcfContactService.GetMyActiveContactsResponse>
                (request => { request.ActivityStartTime = activityStartTime; request.ContactCategories = contactCategories; request.ActionType = ContactActionConverter.ToServices88(actionType); }
                , (service, request) => service.GetMyActiveContacts(request)).Response);
        }
        /// <summary>
        /// Same id-only request shape as DeleteContactEntity, but here the response is converted
        /// into a ContactEntity and returned.
        /// </summary>
        public ContactEntity GetContactEntity(int contactEntityId)
        {
            return ContactEntityConverter.FromServices88(Execute<WcfContactService.GetContactEntityRequest, WcfContactService.GetContactEntityResponse>
                (request => { request.ContactEntityId = contactEntityId; }
                , (service, request) => service.GetContactEntity(request)).Response);
        }
        /// <summary>
        /// Takes a bare id, and the request field is also just Id, so nothing in this method says
        /// which kind of record is restored. The response is not read.
        /// </summary>
        public void Undelete(int id)
        {
            Execute<WcfContactService.UndeleteRequest, WcfContactService.UndeleteResponse>
                (request => { request.Id = id; }
                , (service, request) => service.Undelete(request));
        }
        /// <summary>
        /// PersonConverter converts the whole returned array in one call, not element by element
        /// here.
        /// </summary>
        public Person[] GetPersons(int contactId)
        {
            return PersonConverter.FromServices88(Execute<WcfContactService.GetPersonsRequest, WcfContactService.GetPersonsResponse>
                (request => { request.ContactId = contactId; }
                , (service, request) => service.GetPersons(request)).Response);
        }
        /// <summary>
        /// Sends a contact id, like GetContact, but returns the richer ContactEntity produced by
        /// ContactEntityConverter.
        /// </summary>
        public ContactEntity GetContactWithPersons(int contactId)
        {
            return ContactEntityConverter.FromServices88(Execute<WcfContactService.GetContactWithPersonsRequest, WcfContactService.GetContactWithPersonsResponse>
                (request => { request.ContactId = contactId; }
                , (service, request) => service.GetContactWithPersons(request)).Response);
        }
        /// <summary>
        /// The request carries no values, so which contact comes back is decided entirely by the
        /// service, not by any argument here.
        /// </summary>
        public ContactEntity GetMyContact()
        {
            return ContactEntityConverter.FromServices88(Execute<WcfContactService.GetMyContactRequest, WcfContactService.GetMyContactResponse>
                (request => { }
                , (service, request) => service.GetMyContact(request)).Response);
        }
        /// <summary>
        /// Same empty-request pattern as GetMyContact, but it calls a different service operation.
        /// Both results are converted with ContactEntityConverter.
        /// </summary>
        public ContactEntity GetMyBizCard()
        {
            return ContactEntityConverter.FromServices88(Execute<WcfContactService.GetMyBizCardRequest, WcfContactService.GetMyBizCardResponse>
                (request => { }
                , (service, request) => service.GetMyBizCard(request)).Response);
        }
        /// <summary>
        /// The whole entity is converted and sent together with the target country id, and a
        /// converted entity is returned. The passed-in entity is not modified by this method, so
        /// callers should use the return value.
        /// </summary>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
            return ContactEntityConverter.FromServices88(Execute<WcfContactService.ChangeCountryRequest, WcfContactService.ChangeCountryResponse>
                (request => { request.ContactEntity = ContactEntityConverter.ToServices88(contactEntity); request.ToCountryId = toCountryId; }
                , (service, request) => service.ChangeCountry(request)).Response);
        }
        /// <summary>
        /// Single-address lookup by contact id. Compare GetAddressByCountry, which adds a country
        /// id to the same request shape.
        /// </summary>
        public Address GetAddress(int contactId)
        {
            return AddressConverter.FromServices88(Execute<WcfContactService.GetAddressRequest, WcfContactService.GetAddressResponse>
                (request => { request.ContactId = contactId; }
                , (service, request) => service.GetAddress(request)).Response);
        }
        public Address GetAddressByCountry(int contactId, int countryId)
        {
            return AddressConverter.FromServices88(Execute<WcfContactService.GetAddressByCountryRequest, WcfContactService.GetAddressByCountryResponse>
                (request => { request.ContactId = contactId; request.CountryId = countryId; }
                , (service, request) => service.GetAddressByCountry(request)).Response);
        }
        /// <summary>
        /// The contact id goes as is, and the new person is converted to wire form. The returned
        /// PersonEntity is converted back, so any values the service fills in show up only on the
        /// result.
        /// </summary>
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            return PersonEntityConverter.FromServices88(Execute<WcfContactService.AddPersonRequest, WcfContactService.AddPersonResponse>
                (request => { request.ContactId = contactId; request.NewPersonEntity = PersonEntityConverter.ToServices88(newPersonEntity); }
                , (service, request) => service.AddPerson(request)).Response);
        }
        /// <summary>
        /// The name string is sent unchanged, with no trimming or null check in this method.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            return DuplicateEntryConverter.FromServices88(Execute<WcfContactService.GetDuplicatesRequest, WcfContactService.GetDuplicatesResponse>
                (request => { request.Name = name; }
                , (service, request) => service.GetDuplicates(request)).Response);
        }
        /// <summary>
        /// The Response here is a plain int, so it is returned directly with no converter.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            return Execute<WcfContactService.CreateNewEntryRequest, WcfContactService.CreateNewEntryResponse>
                (request => { request.Duplicate = DuplicateEntryConverter.ToServices88(duplicate); }
                , (service, request) => service.CreateNewEntry(request)).Response;
        }
        /// <summary>
        /// The request has no values. The rule array in the response is converted as a whole.
        /// </summary>
        public DuplicateRule[] GetDuplicateRules()
        {
            return DuplicateRuleConverter.FromServices88(Execute<WcfContactService.GetDuplicateRulesRequest, WcfContactService.GetDuplicateRulesResponse>
                (request => { }
                , (service, request) => service.GetDuplicateRules(request)).Response);
        }
        /// <summary>
        /// The caller's rule array is converted as a whole into the request. Nothing is returned,
        /// and the response is ignored.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            Execute<WcfContactService.SetDuplicateRulesStatusRequest, WcfContactService.SetDuplicateRulesStatusResponse>
                (request => { request.Rules = DuplicateRuleConverter.ToServices88(rules); }
                , (service, request) => service.SetDuplicateRulesStatus(request));
        }
        /// <summary>
        /// All four arguments are copied onto the request unchanged. The two booleans travel as
        /// separate request fields and are not combined here.
        /// </summary>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
        {
            Execute<WcfContactService.MergeRequest, WcfContactService.MergeResponse>
                (request => { request.SourceContactId = sourceContactId; request.DestinationContactId = destinationContactId; request.MergeIdenticalPersons = mergeIdenticalPersons; request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination; }
                , (service, request) => service.Merge(request));
        }
        /// <summary>
        /// The int Response is returned directly without a converter. The two strings and the flag
        /// are passed through as given.
        /// </summary>
        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
        {
            return Execute<WcfContactService.CopyRequest, WcfContactService.CopyResponse>
                (request => { request.SourceContactId = sourceContactId; request.DestinationContactName = destinationContactName; request.DestinationContactDepartment = destinationContactDepartment; request.CopyPersons = copyPersons; }
                , (service, request) => service.Copy(request)).Response;
        }
        /// <summary>
        /// Same pattern as GetDuplicates, with the department added as a second request field and
        /// the same DuplicateEntryConverter on the result.
        /// </summary>
        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
        {
            return DuplicateEntryConverter.FromServices88(Execute<WcfContactService.GetNameDepartmentDuplicatesRequest, WcfContactService.GetNameDepartmentDuplicatesResponse>
                (request => { request.Name = name; request.Department = department; }
                , (service, request) => service.GetNameDepartmentDuplicates(request)).Response);
        }
        /// <summary>
        /// The bool Response is returned as is. The number string is sent without any local checks,
        /// so any validation result comes from the service.
        /// </summary>
        public bool IsNumberValid(int contactId, string number)
        {
            return Execute<WcfContactService.IsNumberValidRequest, WcfContactService.IsNumberValidResponse>
                (request => { request.ContactId = contactId;request.Number = number; }
                , (service, request) => service.IsNumberValid(request)).Response;
        }
        /// <summary>
        /// Returns an array of addresses converted in one call, keyed by quote version rather than
        /// by contact.
        /// </summary>
        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            return AddressConverter.FromServices88(Execute<WcfContactService.GetQuoteVersionAddressesRequest, WcfContactService.GetQuoteVersionAddressesResponse>
                (request => { request.QuoteVersionId = quoteVersionId; }
                , (service, request) => service.GetQuoteVersionAddresses(request)).Response);
        }
        /// <summary>
        /// Two converters run on the way out: one for the Address object and one for the
        /// AddressType enum. The two int ids go unchanged. The saved address returned by the
        /// service is converted back and returned.
        /// </summary>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, AddressType addressType, int countryId)
        {
            return AddressConverter.FromServices88(Execute<WcfContactService.SaveQuoteVersionAddressRequest, WcfContactService.SaveQuoteVersionAddressResponse>
                (request => { request.QuoteVersionId = quoteVersionId; request.Address = AddressConverter.ToServices88(address); request.AddressType = AddressTypeConverter.ToServices88(addressType); request.CountryId = countryId; }
                , (service, request) => service.SaveQuoteVersionAddress(request)).Response);
        }
        /// <summary>
        /// The request carries no values. The method returns nothing and does not read the
        /// response.
        /// </summary>
        public void DeleteExpired()
        {
            Execute<WcfContactService.DeleteExpiredRequest, WcfContactService.DeleteExpiredResponse>
                (request => { }
                , (service, request) => service.DeleteExpired(request));
        }
        /// <summary>
        /// Both ints go unchanged, and limit has no range check here, so zero or a negative value
        /// reaches the service as given.
        /// </summary>
        public ContactSummary GetContactSummary(int contactId, int limit)
        {
            return ContactSummaryConverter.FromServices88(Execute<WcfContactService.GetContactSummaryRequest, WcfContactService.GetContactSummaryResponse>
                (request => { request.ContactId = contactId; request.Limit = limit; }
                , (service, request) => service.GetContactSummary(request)).Response);
        }
        /// <summary>
        /// The response goes through CustomConverters rather than a type-specific converter,
        /// because the local result is a StringDictionary.
        /// </summary>
        public StringDictionary ValidateContactEntity(ContactEntity contactEntity)
        {
            return CustomConverters.FromServices88(Execute<WcfContactService.ValidateContactEntityRequest, WcfContactService.ValidateContactEntityResponse>
                (request => { request.ContactEntity = ContactEntityConverter.ToServices88(contactEntity); }
                , (service, request) => service.ValidateContactEntity(request)).Response);
        }
        /// <summary>
        /// The id array is assigned directly to the request. No null or empty check happens in this
        /// method.
        /// </summary>
        public Contact[] GetContactList(int[] contactIds)
        {
            return ContactConverter.FromServices88(Execute<WcfContactService.GetContactListRequest, WcfContactService.GetContactListResponse>
                (request => { request.ContactIds = contactIds; }
                , (service, request) => service.GetContactList(request)).Response);
        }
        /// <summary>
        /// Empty request, like GetMyContact, but the result is a Contact array converted with
        /// ContactConverter.
        /// </summary>
        public Contact[] GetMyContacts()
        {
            return ContactConverter.FromServices88(Execute<WcfContactService.GetMyContactsRequest, WcfContactService.GetMyContactsResponse>
                (request => { }
                , (service, request) => service.GetMyContacts(request)).Response);
        }
        /// <summary>
        /// The source type enum is the only input and goes through ContactSourceTypeConverter
        /// before being put on the request.
        /// </summary>
        public Contact[] GetMyRecentContacts(ContactSourceType sourceType)
        {
            return ContactConverter.FromServices88(Execute<WcfContactService.GetMyRecentContactsRequest, WcfContactService.GetMyRecentContactsResponse>
                (request => { request.SourceType = ContactSourceTypeConverter.ToServices88(sourceType); }
                , (service, request) => service.GetMyRecentContacts(request)).Response);
        }
    }
}
