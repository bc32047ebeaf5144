/*
 * Implements the contact agent interface as a client that forwards each call to a WCF contact
 * service for the Services85 version named in the attribute. Every method follows one pattern. A
 * first lambda fills the request object, converting local entities and enums with the matching
 * converter's ToServices85. A second lambda calls the service operation of the same name, and the
 * Response of the returned message goes back to the caller through FromServices85, or unchanged
 * when it is an int or bool. The class declares no fields, so its methods keep no state between
 * calls here.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    using ZenreTix.Services85.Converters;
    using ZenreTix.Services85.Wcf.WcfContactService;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services85.Wcf;

    /// <summary>
    /// Proxy class for ZenreTix.CRM.Services.IContactAgent.
    /// </summary>
    [AgentRemote(typeof(IContactAgent), ServiceAgentVersion.Services85)]
    public partial class ContactAgentWcfProxy : SoWcfClient<IWcfContactService>, IContactAgent
    {
        /// <summary>
        /// The body is empty, so all construction happens in the base client's parameterless
        /// constructor, which C# calls implicitly.
        /// </summary>
        public ContactAgentWcfProxy()
        {
        }

        public ContactEntity CreateDefaultContactEntity()
        {
            // The operation takes no arguments, so the request lambda sets nothing and only the
            // response entity is converted back.
            return ContactEntityConverter.FromServices85(
                Execute<CreateDefaultContactEntityRequest, CreateDefaultContactEntityResponse>(
                    request => { },
                    (service, request) => service.CreateDefaultContactEntity(request)).Response);
        }

        /// <summary>
        /// The returned entity is converted from the service's response, not from the argument, so
        /// callers get whatever the service sent back after saving.
        /// </summary>
        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            return ContactEntityConverter.FromServices85(
                Execute<SaveContactEntityRequest, SaveContactEntityResponse>(
                    request =>
                    {
                        // The local entity must be converted to the Services85 wire type before it
                        // can be assigned to the request.
                        request.ContactEntity = ContactEntityConverter.ToServices85(contactEntity);
                    },
                    (service, request) => service.SaveContactEntity(request)).Response);
        }

        public void DeleteContactEntity(int contactEntityId)
        {
            // The response message is not read, so nothing from it reaches the caller; the method
            // completes once Execute returns.
            Execute<DeleteContactEntityRequest, DeleteContactEntityResponse>(
                request =>
                {
                    request.ContactEntityId = contactEntityId;
                },
                (service, request) => service.DeleteContactEntity(request));
        }

        public Contact GetContact(int contactId)
        {
            return ContactConverter.FromServices85(
                Execute<GetContactRequest, GetContactResponse>(
                    request =>
                    {
                        request.ContactId = contactId;
                    },
                    (service, request) => service.GetContact(request)).Response);
        }

        /// <summary>
        /// Only the enum needs a converter here; the DateTime and the int array of categories are
        /// assigned to the request unchanged.
        /// </summary>
        public ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, int[] contactCategories, ZenreTix.CRM.Services.Util.ContactAction actionType)
        {
            return ContactActivityConverter.FromServices85(
                Execute<GetMyActiveContactsRequest, GetMyActiveContactsResponse>(
                    request =>
                    {
                        request.ActivityStartTime = activityStartTime;
                        request.ContactCategories = contactCategories;
                        // The local ContactAction enum and the wire enum are separate types, so
                        // ContactActionConverter maps one to the other.
                        request.ActionType = ContactActionConverter.ToServices85(actionType);
                    },
                    (service, request) => service.GetMyActiveContacts(request)).Response);
        }

        public ContactEntity GetContactEntity(int contactEntityId)
        {
            // Uses the same request shape as DeleteContactEntity, a single id, but converts the
            // returned entity through ContactEntityConverter.
            return ContactEntityConverter.FromServices85(
                Execute<GetContactEntityRequest, GetContactEntityResponse>(
                    request =>
                    {
                        request.ContactEntityId = contactEntityId;
                    },
                    (service, request) => service.GetContactEntity(request)).Response);
        }

        /// <summary>
        /// Like DeleteContactEntity, this discards the response and returns nothing.
        /// </summary>
        public void Undelete(int id)
        {
            Execute<UndeleteRequest, UndeleteResponse>(
                request =>
                {
                    request.Id = id;
                },
                (service, request) => service.Undelete(request));
        }

        public Person[] GetPersons(int contactId)
        {
            // The response holds several persons, and PersonConverter.FromServices85 turns the
            // whole set into a local Person array in one call.
            return PersonConverter.FromServices85(
                Execute<GetPersonsRequest, GetPersonsResponse>(
                    request =>
                    {
                        request.ContactId = contactId;
                    },
                    (service, request) => service.GetPersons(request)).Response);
        }

        public ContactEntity GetContactWithPersons(int contactId)
        {
            // Takes a contact id like GetContact but returns a ContactEntity rather than a
            // Contact, so it is converted with ContactEntityConverter instead of ContactConverter.
            return ContactEntityConverter.FromServices85(
                Execute<GetContactWithPersonsRequest, GetContactWithPersonsResponse>(
                    request =>
                    {
                        request.ContactId = contactId;
                    },
                    (service, request) => service.GetContactWithPersons(request)).Response);
        }

        public ContactEntity GetMyContact()
        {
            // Takes no input; the request is sent empty and the service alone decides which
            // contact to return.
            return ContactEntityConverter.FromServices85(
                Execute<GetMyContactRequest, GetMyContactResponse>(
                    request => { },
                    (service, request) => service.GetMyContact(request)).Response);
        }

        public ContactEntity GetMyBizCard()
        {
            // Same empty-request shape as GetMyContact, calling a different operation with the
            // same converter.
            return ContactEntityConverter.FromServices85(
                Execute<GetMyBizCardRequest, GetMyBizCardResponse>(
                    request => { },
                    (service, request) => service.GetMyBizCard(request)).Response);
        }

        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
            // The entity and the target country id go out in one request, and the result is the
            // entity returned by the service, converted back.
            return ContactEntityConverter.FromServices85(
                Execute<ChangeCountryRequest, ChangeCountryResponse>(
                    request =>
                    {
                        request.ContactEntity = ContactEntityConverter.ToServices85(contactEntity);
                        request.ToCountryId = toCountryId;
                    },
                    (service, request) => service.ChangeCountry(request)).Response);
        }

        public Address GetAddress(int contactId)
        {
            // Returns a single Address converted from the response; GetAddressByCountry below adds
            // a country id to the same kind of call.
            return AddressConverter.FromServices85(
                Execute<GetAddressRequest, GetAddressResponse>(
                    request =>
                    {
                        request.ContactId = contactId;
                    },
                    (service, request) => service.GetAddress(request)).Response);
        }

        public Address GetAddressByCountry(int contactId, int countryId)
        {
            return AddressConverter.FromServices85(
                Execute<GetAddressByCountryRequest, GetAddressByCountryResponse>(
                    request =>
                    {
                        request.ContactId = contactId;
                        request.CountryId = countryId;
                    },
                    (service, request) => service.GetAddressByCountry(request)).Response);
        }

        /// <summary>
        /// The contact id is sent as is, while the new person is converted out and the service's
        /// returned person is converted back with the same converter.
        /// </summary>
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            return PersonEntityConverter.FromServices85(
                Execute<AddPersonRequest, AddPersonResponse>(
                    request =>
                    {
                        request.ContactId = contactId;
                        request.NewPersonEntity = PersonEntityConverter.ToServices85(newPersonEntity);
                    },
                    (service, request) => service.AddPerson(request)).Response);
        }

        public DuplicateEntry[] GetDuplicates(string name)
        {
            // The name string is sent unchanged, and the returned entries are converted to local
            // DuplicateEntry objects.
            return DuplicateEntryConverter.FromServices85(
                Execute<GetDuplicatesRequest, GetDuplicatesResponse>(
                    request =>
                    {
                        request.Name = name;
                    },
                    (service, request) => service.GetDuplicates(request)).Response);
        }

        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            // The response is an int that is returned directly, so unlike most methods here no
            // FromServices85 step follows.
            return Execute<CreateNewEntryRequest, CreateNewEntryResponse>(
                request =>
                {
                    request.Duplicate = DuplicateEntryConverter.ToServices85(duplicate);
                },
                (service, request) => service.CreateNewEntry(request)).Response;
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            // Takes no arguments and converts the returned rules to a local DuplicateRule array.
            return DuplicateRuleConverter.FromServices85(
                Execute<GetDuplicateRulesRequest, GetDuplicateRulesResponse>(
                    request => { },
                    (service, request) => service.GetDuplicateRules(request)).Response);
        }

        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // The whole array is converted in one ToServices85 call, and the response is not read
            // afterwards.
            Execute<SetDuplicateRulesStatusRequest, SetDuplicateRulesStatusResponse>(
                request =>
                {
                    request.Rules = DuplicateRuleConverter.ToServices85(rules);
                },
                (service, request) => service.SetDuplicateRulesStatus(request));
        }

        /// <summary>
        /// All four values are copied onto one request with no conversion; which contact is source
        /// and which is destination depends only on argument order.
        /// </summary>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
        {
            Execute<MergeRequest, MergeResponse>(
                request =>
                {
                    request.SourceContactId = sourceContactId;
                    request.DestinationContactId = destinationContactId;
                    request.MergeIdenticalPersons = mergeIdenticalPersons;
                    request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
                },
                (service, request) => service.Merge(request));
        }

        /// <summary>
        /// Sends the source id, the new name and department, and the copy flag, and returns the int
        /// response as is.
        /// </summary>
        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
        {
            return Execute<CopyRequest, CopyResponse>(
                request =>
                {
                    request.SourceContactId = sourceContactId;
                    request.DestinationContactName = destinationContactName;
                    request.DestinationContactDepartment = destinationContactDepartment;
                    request.CopyPersons = copyPersons;
                },
                (service, request) => service.Copy(request)).Response;
        }

        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
        {
            // Same as GetDuplicates but adds the department, so both strings are sent unchanged.
            return DuplicateEntryConverter.FromServices85(
                Execute<GetNameDepartmentDuplicatesRequest, GetNameDepartmentDuplicatesResponse>(
                    request =>
                    {
                        request.Name = name;
                        request.Department = department;
                    },
                    (service, request) => service.GetNameDepartmentDuplicates(request)).Response);
        }

        public bool IsNumberValid(int contactId, string number)
        {
            // The bool response is returned directly without a converter.
            return Execute<IsNumberValidRequest, IsNumberValidResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.Number = number;
                },
                (service, request) => service.IsNumberValid(request)).Response;
        }

        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            // Reuses AddressConverter, here converting an array of addresses rather than a single
            // one.
            return AddressConverter.FromServices85(
                Execute<GetQuoteVersionAddressesRequest, GetQuoteVersionAddressesResponse>(
                    request =>
                    {
                        request.QuoteVersionId = quoteVersionId;
                    },
                    (service, request) => service.GetQuoteVersionAddresses(request)).Response);
        }

        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, ZenreTix.Data.AddressType addressType, int countryId)
        {
            // Three of the four values need conversion: the Address and the AddressType go through
            // their converters, while both ids are sent as plain ints.
            return AddressConverter.FromServices85(
                Execute<SaveQuoteVersionAddressRequest, SaveQuoteVersionAddressResponse>(
                    request =>
                    {
                        request.QuoteVersionId = quoteVersionId;
                        request.Address = AddressConverter.ToServices85(address);
                        request.AddressType = AddressTypeConverter.ToServices85(addressType);
                        request.CountryId = countryId;
                    },
                    (service, request) => service.SaveQuoteVersionAddress(request)).Response);
        }

        public Contact[] GetContactList(int[] contactIds)
        {
            // The id array is assigned unchanged, and the returned contacts are converted as an
            // array by ContactConverter.
            return ContactConverter.FromServices85(
                Execute<GetContactListRequest, GetContactListResponse>(
                    request =>
                    {
                        request.ContactIds = contactIds;
                    },
                    (service, request) => service.GetContactList(request)).Response);
        }

        public Contact[] GetMyContacts()
        {
            // Takes no arguments; the request is sent empty.
            return ContactConverter.FromServices85(
                Execute<GetMyContactsRequest, GetMyContactsResponse>(
                    request => { },
                    (service, request) => service.GetMyContacts(request)).Response);
        }

        public Contact[] GetMyRecentContacts(ZenreTix.CRM.Services.Util.ContactSourceType sourceType)
        {
            // The source type enum is converted with ContactSourceTypeConverter before the call,
            // and the contacts in the response are converted back to a local array.
            return ContactConverter.FromServices85(
                Execute<GetMyRecentContactsRequest, GetMyRecentContactsResponse>(
                    request =>
                    {
                        request.SourceType = ContactSourceTypeConverter.ToServices85(sourceType);
                    },
                    (service, request) => service.GetMyRecentContacts(request)).Response);
        }
    }
}
