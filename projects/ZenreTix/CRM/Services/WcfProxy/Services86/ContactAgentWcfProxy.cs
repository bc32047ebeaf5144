/*
 * Adapts the contact agent interface to a Services86 WCF contact service. Every public method
 * hands the inherited Execute two anonymous delegates. The first fills a request object from the
 * method's arguments, converting local entities and enums with the matching Services86 converter.
 * The second calls the operation of the same name on the service channel with that request. A
 * value-returning method either returns the Response of Execute's result as is (for int and bool)
 * or passes it through a FromServices86 converter, and void methods drop it; the class declares no
 * fields, so calls share no state here.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// The attribute registers this class as the IContactAgent implementation for
    /// ServiceAgentVersion.Services86, so the set of operations here must follow that interface.
    /// Each method builds a Services86 request, sends it through the IWcfContactService channel,
    /// and converts the reply back into local types.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(IContactAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services86)]
    public class ContactAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfContactService>, IContactAgent, IAgent
    {
        /// <summary>
        /// The filling delegate assigns nothing, so the request keeps whatever values it was
        /// created with, and the reply is turned into a local ContactEntity by
        /// ContactEntityConverter.FromServices86.
        /// </summary>
        public ContactEntity CreateDefaultContactEntity() {
            return ContactEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.CreateDefaultContactEntityRequest, ZenreTix.Services86.Wcf.WcfContactService.CreateDefaultContactEntityResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.CreateDefaultContactEntityRequest request) {
                return;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.CreateDefaultContactEntityRequest request) {
                // The sending delegate gets both the channel and the request from Execute, and it
                // must return the response type named in Execute's second type argument, whose
                // Response member is read once Execute returns.
                return service.CreateDefaultContactEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// The caller's entity is converted inside the filling delegate, so
        /// ContactEntityConverter.ToServices86 runs only when Execute invokes it. The value
        /// returned is built from the reply, not the argument passed in, so callers should use the
        /// return value to see what the service stored.
        /// </summary>
        public ContactEntity SaveContactEntity(ContactEntity contactEntity) {
            return ContactEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.SaveContactEntityRequest, ZenreTix.Services86.Wcf.WcfContactService.SaveContactEntityResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.SaveContactEntityRequest request) {
                request.ContactEntity = ContactEntityConverter.ToServices86(contactEntity);
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.SaveContactEntityRequest request) {
                return service.SaveContactEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// Only the id is sent, and Execute's result is discarded, so nothing from the
        /// DeleteContactEntityResponse reaches the caller.
        /// </summary>
        public void DeleteContactEntity(int contactEntityId) {
            Execute<ZenreTix.Services86.Wcf.WcfContactService.DeleteContactEntityRequest, ZenreTix.Services86.Wcf.WcfContactService.DeleteContactEntityResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.DeleteContactEntityRequest request) {
                request.ContactEntityId = contactEntityId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.DeleteContactEntityRequest request) {
                return service.DeleteContactEntity(request);
            });
        }
        
        /// <summary>
        /// Looks up by contact id like GetContactEntity, but converts the reply with
        /// ContactConverter, so the caller gets the lighter Contact type rather than a
        /// ContactEntity.
        /// </summary>
        public Contact GetContact(int contactId) {
            return ContactConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetContactRequest, ZenreTix.Services86.Wcf.WcfContactService.GetContactResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetContactRequest request) {
                request.ContactId = contactId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetContactRequest request) {
                return service.GetContact(request);
            }).Response);
        }
        
        /// <summary>
        /// The three arguments are handled three ways: the DateTime is assigned directly, the int
        /// array goes as it is, and only the ContactAction enum needs a converter, because it is a
        /// local type and the request expects the Services86 one.
        /// </summary>
        public ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, int[] contactCategories, ZenreTix.CRM.Services.Util.ContactAction actionType) {
            return ContactActivityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetMyActiveContactsRequest, ZenreTix.Services86.Wcf.WcfContactService.GetMyActiveContactsResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetMyActiveContactsRequest request) {
                request.ActivityStartTime = activityStartTime;
                // The array is assigned by reference, not copied, because both sides use int[] and
                // no converter exists for it.
                request.ContactCategories = contactCategories;
                request.ActionType = ContactActionConverter.ToServices86(actionType);
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetMyActiveContactsRequest request) {
                return service.GetMyActiveContacts(request);
            }).Response);
        }
        
        /// <summary>
        /// Same shape as GetContact, but the id names a contact entity and the reply is converted
        /// with ContactEntityConverter into the full entity type.
        /// </summary>
        public ContactEntity GetContactEntity(int contactEntityId) {
            return ContactEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetContactEntityRequest, ZenreTix.Services86.Wcf.WcfContactService.GetContactEntityResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetContactEntityRequest request) {
                request.ContactEntityId = contactEntityId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetContactEntityRequest request) {
                return service.GetContactEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// The argument is sent in the request's Id field, and the UndeleteResponse is discarded,
        /// as in DeleteContactEntity.
        /// </summary>
        public void Undelete(int id) {
            Execute<ZenreTix.Services86.Wcf.WcfContactService.UndeleteRequest, ZenreTix.Services86.Wcf.WcfContactService.UndeleteResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.UndeleteRequest request) {
                request.Id = id;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.UndeleteRequest request) {
                return service.Undelete(request);
            });
        }
        
        /// <summary>
        /// The reply holds several persons, and PersonConverter.FromServices86 converts the whole
        /// array in one call rather than element by element here.
        /// </summary>
        public Person[] GetPersons(int contactId) {
            return PersonConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetPersonsRequest, ZenreTix.Services86.Wcf.WcfContactService.GetPersonsResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetPersonsRequest request) {
                request.ContactId = contactId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetPersonsRequest request) {
                return service.GetPersons(request);
            }).Response);
        }
        
        /// <summary>
        /// Takes a contact id yet returns a ContactEntity, converted with the same
        /// ContactEntityConverter that GetContactEntity uses for an entity id.
        /// </summary>
        public ContactEntity GetContactWithPersons(int contactId) {
            return ContactEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetContactWithPersonsRequest, ZenreTix.Services86.Wcf.WcfContactService.GetContactWithPersonsResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetContactWithPersonsRequest request) {
                request.ContactId = contactId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetContactWithPersonsRequest request) {
                return service.GetContactWithPersons(request);
            }).Response);
        }
        
        /// <summary>
        /// No argument is taken and the filling delegate is empty, so the request carries nothing
        /// set by this method.
        /// </summary>
        public ContactEntity GetMyContact() {
            return ContactEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetMyContactRequest, ZenreTix.Services86.Wcf.WcfContactService.GetMyContactResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetMyContactRequest request) {
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetMyContactRequest request) {
                return service.GetMyContact(request);
            }).Response);
        }
        
        /// <summary>
        /// Like GetMyContact, the filling delegate is empty, and the reply is converted into a
        /// ContactEntity the same way.
        /// </summary>
        public ContactEntity GetMyBizCard() {
            return ContactEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetMyBizCardRequest, ZenreTix.Services86.Wcf.WcfContactService.GetMyBizCardResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetMyBizCardRequest request) {
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetMyBizCardRequest request) {
                return service.GetMyBizCard(request);
            }).Response);
        }
        
        /// <summary>
        /// The request carries both the converted entity and the target country id; the entity
        /// returned is the one converted from the reply, not the argument.
        /// </summary>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId) {
            return ContactEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.ChangeCountryRequest, ZenreTix.Services86.Wcf.WcfContactService.ChangeCountryResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.ChangeCountryRequest request) {
                request.ContactEntity = ContactEntityConverter.ToServices86(contactEntity);
                request.ToCountryId = toCountryId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.ChangeCountryRequest request) {
                return service.ChangeCountry(request);
            }).Response);
        }
        
        /// <summary>
        /// Returns a single Address, converted with AddressConverter.FromServices86 from the reply
        /// for the given contact id.
        /// </summary>
        public Address GetAddress(int contactId) {
            return AddressConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetAddressRequest, ZenreTix.Services86.Wcf.WcfContactService.GetAddressResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetAddressRequest request) {
                request.ContactId = contactId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetAddressRequest request) {
                return service.GetAddress(request);
            }).Response);
        }
        
        /// <summary>
        /// Differs from GetAddress only in also sending the country id, which goes unconverted next
        /// to the contact id.
        /// </summary>
        public Address GetAddressByCountry(int contactId, int countryId) {
            return AddressConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetAddressByCountryRequest, ZenreTix.Services86.Wcf.WcfContactService.GetAddressByCountryResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetAddressByCountryRequest request) {
                request.ContactId = contactId;
                request.CountryId = countryId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetAddressByCountryRequest request) {
                return service.GetAddressByCountry(request);
            }).Response);
        }
        
        /// <summary>
        /// The contact id goes as a plain int, while the new person is converted with
        /// PersonEntityConverter.ToServices86; the returned PersonEntity is converted back from the
        /// reply.
        /// </summary>
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity) {
            return PersonEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.AddPersonRequest, ZenreTix.Services86.Wcf.WcfContactService.AddPersonResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.AddPersonRequest request) {
                request.ContactId = contactId;
                request.NewPersonEntity = PersonEntityConverter.ToServices86(newPersonEntity);
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.AddPersonRequest request) {
                return service.AddPerson(request);
            }).Response);
        }
        
        /// <summary>
        /// The name string is sent unchanged, and the array of matches is converted back with
        /// DuplicateEntryConverter.FromServices86.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name) {
            return DuplicateEntryConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetDuplicatesRequest, ZenreTix.Services86.Wcf.WcfContactService.GetDuplicatesResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetDuplicatesRequest request) {
                request.Name = name;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetDuplicatesRequest request) {
                return service.GetDuplicates(request);
            }).Response);
        }
        
        /// <summary>
        /// The reply's Response is an int, so it is returned directly with no converter, while the
        /// incoming DuplicateEntry is converted on the way out.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate) {
            return Execute<ZenreTix.Services86.Wcf.WcfContactService.CreateNewEntryRequest, ZenreTix.Services86.Wcf.WcfContactService.CreateNewEntryResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.CreateNewEntryRequest request) {
                request.Duplicate = DuplicateEntryConverter.ToServices86(duplicate);
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.CreateNewEntryRequest request) {
                return service.CreateNewEntry(request);
            }).Response;
        }

        /// <summary>
        /// Takes no input, so the filling delegate is empty; the array of rules in the reply is
        /// converted as a whole.
        /// </summary>
        public DuplicateRule[] GetDuplicateRules() {
            return DuplicateRuleConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetDuplicateRulesRequest, ZenreTix.Services86.Wcf.WcfContactService.GetDuplicateRulesResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetDuplicateRulesRequest request) {
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetDuplicateRulesRequest request) {
                return service.GetDuplicateRules(request);
            }).Response);
        }
        
        /// <summary>
        /// The whole array is converted in one DuplicateRuleConverter.ToServices86 call, and the
        /// SetDuplicateRulesStatusResponse is discarded.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules) {
            Execute<ZenreTix.Services86.Wcf.WcfContactService.SetDuplicateRulesStatusRequest, ZenreTix.Services86.Wcf.WcfContactService.SetDuplicateRulesStatusResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.SetDuplicateRulesStatusRequest request) {
                request.Rules = DuplicateRuleConverter.ToServices86(rules);
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.SetDuplicateRulesStatusRequest request) {
                return service.SetDuplicateRulesStatus(request);
            });
        }
        
        /// <summary>
        /// Each argument gets its own request field, so swapping the two ids swaps which contact is
        /// sent as source and which as destination. The two flags pass through unchanged, and the
        /// MergeResponse is discarded.
        /// </summary>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination) {
            Execute<ZenreTix.Services86.Wcf.WcfContactService.MergeRequest, ZenreTix.Services86.Wcf.WcfContactService.MergeResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.MergeRequest request) {
                request.SourceContactId = sourceContactId;
                request.DestinationContactId = destinationContactId;
                request.MergeIdenticalPersons = mergeIdenticalPersons;
                request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.MergeRequest request) {
                return service.Merge(request);
            });
        }
        
        /// <summary>
        /// All four arguments are plain values and need no converter; the int Response is returned
        /// directly.
        /// </summary>
        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons) {
            return Execute<ZenreTix.Services86.Wcf.WcfContactService.CopyRequest, ZenreTix.Services86.Wcf.WcfContactService.CopyResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.CopyRequest request) {
                request.SourceContactId = sourceContactId;
                request.DestinationContactName = destinationContactName;
                request.DestinationContactDepartment = destinationContactDepartment;
                request.CopyPersons = copyPersons;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.CopyRequest request) {
                return service.Copy(request);
            }).Response;
        }

        /// <summary>
        /// Like GetDuplicates, but sends a department next to the name, and the reply is converted
        /// with the same DuplicateEntryConverter.
        /// </summary>
        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department) {
            return DuplicateEntryConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetNameDepartmentDuplicatesRequest, ZenreTix.Services86.Wcf.WcfContactService.GetNameDepartmentDuplicatesResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetNameDepartmentDuplicatesRequest request) {
                request.Name = name;
                request.Department = department;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetNameDepartmentDuplicatesRequest request) {
                return service.GetNameDepartmentDuplicates(request);
            }).Response);
        }
        
        /// <summary>
        /// The bool Response is returned directly, and the contact id and number string are sent
        /// unchanged.
        /// </summary>
        public bool IsNumberValid(int contactId, string number) {
            return Execute<ZenreTix.Services86.Wcf.WcfContactService.IsNumberValidRequest, ZenreTix.Services86.Wcf.WcfContactService.IsNumberValidResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.IsNumberValidRequest request) {
                request.ContactId = contactId;
                request.Number = number;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.IsNumberValidRequest request) {
                return service.IsNumberValid(request);
            }).Response;
        }
        
        /// <summary>
        /// The reply holds several addresses, converted with AddressConverter.FromServices86 from
        /// an array, where GetAddress uses the same converter name for a single address.
        /// </summary>
        public Address[] GetQuoteVersionAddresses(int quoteVersionId) {
            return AddressConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetQuoteVersionAddressesRequest, ZenreTix.Services86.Wcf.WcfContactService.GetQuoteVersionAddressesResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetQuoteVersionAddressesRequest request) {
                request.QuoteVersionId = quoteVersionId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetQuoteVersionAddressesRequest request) {
                return service.GetQuoteVersionAddresses(request);
            }).Response);
        }
        
        /// <summary>
        /// Two arguments need converters, the Address and the AddressType enum, while the quote
        /// version and country ids go as plain ints; the saved address is converted back from the
        /// reply.
        /// </summary>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, ZenreTix.Data.AddressType addressType, int countryId) {
            return AddressConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.SaveQuoteVersionAddressRequest, ZenreTix.Services86.Wcf.WcfContactService.SaveQuoteVersionAddressResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.SaveQuoteVersionAddressRequest request) {
                request.QuoteVersionId = quoteVersionId;
                request.Address = AddressConverter.ToServices86(address);
                request.AddressType = AddressTypeConverter.ToServices86(addressType);
                request.CountryId = countryId;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.SaveQuoteVersionAddressRequest request) {
                return service.SaveQuoteVersionAddress(request);
            }).Response);
        }
        
        /// <summary>
        /// Neither input nor output is used: the filling delegate is empty and the
        /// DeleteExpiredResponse is discarded.
        /// </summary>
        public void DeleteExpired() {
            Execute<ZenreTix.Services86.Wcf.WcfContactService.DeleteExpiredRequest, ZenreTix.Services86.Wcf.WcfContactService.DeleteExpiredResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.DeleteExpiredRequest request) {
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.DeleteExpiredRequest request) {
                return service.DeleteExpired(request);
            });
        }
        
        /// <summary>
        /// The id array is assigned by reference with no conversion, and each Contact in the reply
        /// is converted through ContactConverter.FromServices86 as one array.
        /// </summary>
        public Contact[] GetContactList(int[] contactIds) {
            return ContactConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetContactListRequest, ZenreTix.Services86.Wcf.WcfContactService.GetContactListResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetContactListRequest request) {
                request.ContactIds = contactIds;
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetContactListRequest request) {
                return service.GetContactList(request);
            }).Response);
        }
        
        /// <summary>
        /// Takes no input, so the filling delegate is empty; the reply's array of contacts is
        /// converted with ContactConverter.
        /// </summary>
        public Contact[] GetMyContacts() {
            return ContactConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetMyContactsRequest, ZenreTix.Services86.Wcf.WcfContactService.GetMyContactsResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetMyContactsRequest request) {
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetMyContactsRequest request) {
                return service.GetMyContacts(request);
            }).Response);
        }
        
        /// <summary>
        /// The local ContactSourceType enum must go through ContactSourceTypeConverter.ToServices86
        /// because the request field expects the Services86 enum.
        /// </summary>
        public Contact[] GetMyRecentContacts(ZenreTix.CRM.Services.Util.ContactSourceType sourceType) {
            return ContactConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfContactService.GetMyRecentContactsRequest, ZenreTix.Services86.Wcf.WcfContactService.GetMyRecentContactsResponse>(delegate (ZenreTix.Services86.Wcf.WcfContactService.GetMyRecentContactsRequest request) {
                request.SourceType = ContactSourceTypeConverter.ToServices86(sourceType);
            }, delegate (ZenreTix.Services86.Wcf.IWcfContactService service, ZenreTix.Services86.Wcf.WcfContactService.GetMyRecentContactsRequest request) {
                return service.GetMyRecentContacts(request);
            }).Response);
        }
    }
}
