/*
 * Implements the contact agent operations for the Services84 version by forwarding each one to a
 * WCF contact service. Every implemented method follows one pattern: a first delegate fills the
 * request object that Execute hands it, a second delegate calls the matching operation on the
 * service with that request, and the Response of the result is returned. Outgoing CRM types go
 * through a ToServices84 converter from the conv namespace. Returned values come back through a
 * FromServices84 converter, or through a plain cast for Int32 and Boolean results. The class keeps
 * no fields of its own, so the methods do not depend on each other or on any call order.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using service = ZenreTix.Services84.Wcf;
using conv = ZenreTix.Services84.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute ties this class to IContactAgent for ServiceAgentVersion.Services84, so it is the
    /// implementation picked for that version. A proxy for another version needs its own class and
    /// attribute, not an edit here.
    /// </summary>
    [AgentRemote(typeof(IContactAgent), ServiceAgentVersion.Services84)]
    public class ContactAgentWcfProxy : SoWcfClient<service.IWcfContactService>, IContactAgent
    {
        /// <summary>
        /// The fill delegate is empty because this request carries no fields. The Response of the
        /// call is mapped back to a CRM ContactEntity by ContactEntityConverter.FromServices84.
        /// </summary>
        public ContactEntity CreateDefaultContactEntity()
        {
            // Execute's result is unwrapped with .Response inside the converter call, so whatever
            // Response holds goes straight to FromServices84 without any check here.
            return conv.ContactEntityConverter.FromServices84(Execute(delegate(service.WcfContactService.CreateDefaultContactEntityRequest request)
            {
            },
            delegate(service.IWcfContactService service, service.WcfContactService.CreateDefaultContactEntityRequest request)
            {
                return service.CreateDefaultContactEntity(request);
            }
            ).Response);
        }
        /// <summary>
        /// The return value is the entity the service sends back, converted again, not the
        /// contactEntity argument. Callers that need the saved state should use the returned
        /// object.
        /// </summary>
        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            return conv.ContactEntityConverter.FromServices84(Execute(delegate(service.WcfContactService.SaveContactEntityRequest request)
            {
                // The conversion runs inside the fill delegate, so it happens when Execute invokes
                // that delegate, not before Execute is called.
                request.ContactEntity = conv.ContactEntityConverter.ToServices84(contactEntity);
            },
            delegate(service.IWcfContactService service, service.WcfContactService.SaveContactEntityRequest request)
            {
                return service.SaveContactEntity(request);
            }
            ).Response);
        }
        /// <summary>
        /// Execute's result is discarded here. The call delegate still returns the service's
        /// response, as every call delegate in this class does, but nothing reads it.
        /// </summary>
        public void DeleteContactEntity(int contactEntityId)
        {
            Execute(delegate(service.WcfContactService.DeleteContactEntityRequest request)
            {
                // The id goes onto the request unchanged. Plain int values need no converter,
                // unlike entity and enum arguments.
                request.ContactEntityId = contactEntityId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.DeleteContactEntityRequest request)
            {
                return service.DeleteContactEntity(request);
            }
            );
        }
        /// <summary>
        /// Uses ContactConverter rather than ContactEntityConverter, because this operation returns
        /// the lighter Contact type instead of a ContactEntity.
        /// </summary>
        public Contact GetContact(int contactId)
        {
            return conv.ContactConverter.FromServices84(Execute(delegate(service.WcfContactService.GetContactRequest request)
            {
                request.ContactId = contactId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetContactRequest request)
            {
                return service.GetContact(request);
            }
            ).Response);
        }
        /// <summary>
        /// Three filter values are copied onto the request. Only the action type needs mapping
        /// between the CRM enum and its Services84 counterpart. The returned array goes through
        /// ContactActivityConverter.
        /// </summary>
        public ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, Int32[] contactCategories, ZenreTix.CRM.Services.Util.ContactAction actionType)
        {
            return conv.ContactActivityConverter.FromServices84(Execute(delegate(service.WcfContactService.GetMyActiveContactsRequest request)
            {
                request.ActivityStartTime = activityStartTime;
                // The Int32 array is assigned as is, with no converter, since both sides use plain
                // integers for categories.
                request.ContactCategories = contactCategories;
                // ContactActionConverter maps the CRM enum value to the Services84 one; a value
                // without a counterpart is handled by that converter, not here.
                request.ActionType = conv.ContactActionConverter.ToServices84(actionType);
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetMyActiveContactsRequest request)
            {
                return service.GetMyActiveContacts(request);
            }
            ).Response);
        }
        /// <summary>
        /// Fetches a full ContactEntity by id. The shape matches GetContact, but both the converter
        /// and the result type differ.
        /// </summary>
        public ContactEntity GetContactEntity(int contactEntityId)
        {
            return conv.ContactEntityConverter.FromServices84(Execute(delegate(service.WcfContactService.GetContactEntityRequest request)
            {
                request.ContactEntityId = contactEntityId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetContactEntityRequest request)
            {
                return service.GetContactEntity(request);
            }
            ).Response);
        }
        /// <summary>
        /// Returns the persons of one contact as an array, converted element type by element type
        /// through PersonConverter.
        /// </summary>
        public Person[] GetPersons(int contactId)
        {
            return conv.PersonConverter.FromServices84(Execute(delegate(service.WcfContactService.GetPersonsRequest request)
            {
                request.ContactId = contactId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetPersonsRequest request)
            {
                return service.GetPersons(request);
            }
            ).Response);
        }
        /// <summary>
        /// Although keyed by a contact id, this returns a ContactEntity through the same converter
        /// as GetContactEntity.
        /// </summary>
        public ContactEntity GetContactWithPersons(int contactId)
        {
            return conv.ContactEntityConverter.FromServices84(Execute(delegate(service.WcfContactService.GetContactWithPersonsRequest request)
            {
                request.ContactId = contactId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetContactWithPersonsRequest request)
            {
                return service.GetContactWithPersons(request);
            }
            ).Response);
        }
        /// <summary>
        /// The request has no fields, so nothing set in this method identifies which contact counts
        /// as "my" contact.
        /// </summary>
        public ContactEntity GetMyContact()
        {
            return conv.ContactEntityConverter.FromServices84(Execute(delegate(service.WcfContactService.GetMyContactRequest request)
            {
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetMyContactRequest request)
            {
                return service.GetMyContact(request);
            }
            ).Response);
        }
        /// <summary>
        /// Same pattern as GetMyContact: an empty request and a ContactEntity result, but it calls
        /// the GetMyBizCard operation.
        /// </summary>
        public ContactEntity GetMyBizCard()
        {
            return conv.ContactEntityConverter.FromServices84(Execute(delegate(service.WcfContactService.GetMyBizCardRequest request)
            {
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetMyBizCardRequest request)
            {
                return service.GetMyBizCard(request);
            }
            ).Response);
        }
        /// <summary>
        /// Sends both the converted entity and the target country id. The result is the entity
        /// returned by the service, converted back, so the caller's argument is not what comes
        /// back.
        /// </summary>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
            return conv.ContactEntityConverter.FromServices84(Execute(delegate(service.WcfContactService.ChangeCountryRequest request)
            {
                request.ContactEntity = conv.ContactEntityConverter.ToServices84(contactEntity);
                request.ToCountryId = toCountryId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.ChangeCountryRequest request)
            {
                return service.ChangeCountry(request);
            }
            ).Response);
        }
        /// <summary>
        /// Returns a single Address for a contact through AddressConverter.FromServices84.
        /// </summary>
        public Address GetAddress(int contactId)
        {
            return conv.AddressConverter.FromServices84(Execute(delegate(service.WcfContactService.GetAddressRequest request)
            {
                request.ContactId = contactId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetAddressRequest request)
            {
                return service.GetAddress(request);
            }
            ).Response);
        }
        /// <summary>
        /// Like GetAddress, but the request also carries a country id, which selects the address
        /// variant for that country.
        /// </summary>
        public Address GetAddressByCountry(int contactId, int countryId)
        {
            return conv.AddressConverter.FromServices84(Execute(delegate(service.WcfContactService.GetAddressByCountryRequest request)
            {
                request.ContactId = contactId;
                request.CountryId = countryId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetAddressByCountryRequest request)
            {
                return service.GetAddressByCountry(request);
            }
            ).Response);
        }
        /// <summary>
        /// The contact id stays a plain int while the new person is converted to Services84 form.
        /// The returned PersonEntity comes from the service response, not from newPersonEntity.
        /// </summary>
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            return conv.PersonEntityConverter.FromServices84(Execute(delegate(service.WcfContactService.AddPersonRequest request)
            {
                request.ContactId = contactId;
                request.NewPersonEntity = conv.PersonEntityConverter.ToServices84(newPersonEntity);
            },
            delegate(service.IWcfContactService service, service.WcfContactService.AddPersonRequest request)
            {
                return service.AddPerson(request);
            }
            ).Response);
        }
        /// <summary>
        /// The name is sent unchanged. Matching entries come back as an array converted by
        /// DuplicateEntryConverter.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(String name)
        {
            return conv.DuplicateEntryConverter.FromServices84(Execute(delegate(service.WcfContactService.GetDuplicatesRequest request)
            {
                request.Name = name;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetDuplicatesRequest request)
            {
                return service.GetDuplicates(request);
            }
            ).Response);
        }
        /// <summary>
        /// The explicit (Int32) cast produces the return value with no converter. If Response is an
        /// object holding something other than an Int32, the cast throws InvalidCastException.
        /// </summary>
        public System.Int32 CreateNewEntry(DuplicateEntry duplicate)
        {
            return (Int32)Execute(delegate(service.WcfContactService.CreateNewEntryRequest request)
            {
                request.Duplicate = conv.DuplicateEntryConverter.ToServices84(duplicate);
            },
            delegate(service.IWcfContactService service, service.WcfContactService.CreateNewEntryRequest request)
            {
                return service.CreateNewEntry(request);
            }
            ).Response;
        }
        /// <summary>
        /// The request has no fields. The rule array in the response is converted back by
        /// DuplicateRuleConverter.
        /// </summary>
        public DuplicateRule[] GetDuplicateRules()
        {
            return conv.DuplicateRuleConverter.FromServices84(Execute(delegate(service.WcfContactService.GetDuplicateRulesRequest request)
            {
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetDuplicateRulesRequest request)
            {
                return service.GetDuplicateRules(request);
            }
            ).Response);
        }
        /// <summary>
        /// The whole rules array is converted in one call and sent together, and the response is
        /// ignored.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            Execute(delegate(service.WcfContactService.SetDuplicateRulesStatusRequest request)
            {
                request.Rules = conv.DuplicateRuleConverter.ToServices84(rules);
            },
            delegate(service.IWcfContactService service, service.WcfContactService.SetDuplicateRulesStatusRequest request)
            {
                return service.SetDuplicateRulesStatus(request);
            }
            );
        }
        /// <summary>
        /// All four arguments are copied onto the request unchanged. The source and destination ids
        /// must not be swapped, since the request keeps them in separate fields.
        /// </summary>
        public void Merge(System.Int32 sourceContactId, System.Int32 destinationContactId, System.Boolean mergeIdenticalPersons, System.Boolean replaceEmptyFieldsOnDestination)
        {
            Execute(delegate(service.WcfContactService.MergeRequest request)
            {
                request.SourceContactId = sourceContactId;
                request.DestinationContactId = destinationContactId;
                request.MergeIdenticalPersons = mergeIdenticalPersons;
                request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.MergeRequest request)
            {
                return service.Merge(request);
            }
            );
        }
        /// <summary>
        /// Sends the source id, destination name and department, and the persons flag. The returned
        /// Int32 is produced by a cast of Response, like CreateNewEntry.
        /// </summary>
        public System.Int32 Copy(System.Int32 sourceContactId, String destinationContactName, System.String destinationContactDepartment, System.Boolean copyPersons)
        {
            return (Int32)Execute(delegate(service.WcfContactService.CopyRequest request)
            {
                request.SourceContactId = sourceContactId;
                request.DestinationContactName = destinationContactName;
                request.DestinationContactDepartment = destinationContactDepartment;
                request.CopyPersons = copyPersons;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.CopyRequest request)
            {
                return service.Copy(request);
            }
            ).Response;
        }
        /// <summary>
        /// Same as GetDuplicates but also sends a department, so the duplicate search uses both
        /// values. The results go through the same converter.
        /// </summary>
        public DuplicateEntry[] GetNameDepartmentDuplicates(String name, String department)
        {
            return conv.DuplicateEntryConverter.FromServices84(Execute(delegate(service.WcfContactService.GetNameDepartmentDuplicatesRequest request)
            {
                request.Name = name;
                request.Department = department;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetNameDepartmentDuplicatesRequest request)
            {
                return service.GetNameDepartmentDuplicates(request);
            }
            ).Response);
        }
        /// <summary>
        /// The result is a (Boolean) cast of Response. As with the Int32 casts, a Response object
        /// holding another type throws InvalidCastException.
        /// </summary>
        public System.Boolean IsNumberValid(System.Int32 contactId, String number)
        {
            return (Boolean)Execute(delegate(service.WcfContactService.IsNumberValidRequest request)
            {
                request.ContactId = contactId;
                request.Number = number;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.IsNumberValidRequest request)
            {
                return service.IsNumberValid(request);
            }
            ).Response;
        }
        /// <summary>
        /// The quote version id is sent as is. The returned address array is converted by the same
        /// AddressConverter used for single addresses.
        /// </summary>
        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            return conv.AddressConverter.FromServices84(Execute(delegate(service.WcfContactService.GetQuoteVersionAddressesRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetQuoteVersionAddressesRequest request)
            {
                return service.GetQuoteVersionAddresses(request);
            }
            ).Response);
        }
        /// <summary>
        /// The address and the address type each go through their own converter, while both ids are
        /// plain ints. The returned Address is the service's version, converted back.
        /// </summary>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, ZenreTix.Data.AddressType addressType, int countryId)
        {
            return conv.AddressConverter.FromServices84(Execute(delegate(service.WcfContactService.SaveQuoteVersionAddressRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.Address = conv.AddressConverter.ToServices84(address);
                request.AddressType = conv.AddressTypeConverter.ToServices84(addressType);
                request.CountryId = countryId;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.SaveQuoteVersionAddressRequest request)
            {
                return service.SaveQuoteVersionAddress(request);
            }
            ).Response);
        }
        /// <summary>
        /// The id array is passed through without conversion. The resulting Contact array is
        /// converted by ContactConverter.
        /// </summary>
        public Contact[] GetContactList(Int32[] contactIds)
        {
            return conv.ContactConverter.FromServices84(Execute(delegate(service.WcfContactService.GetContactListRequest request)
            {
                request.ContactIds = contactIds;
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetContactListRequest request)
            {
                return service.GetContactList(request);
            }
            ).Response);
        }
        /// <summary>
        /// The request has no fields. The returned Contact array is converted like GetContactList's
        /// result.
        /// </summary>
        public Contact[] GetMyContacts()
        {
            return conv.ContactConverter.FromServices84(Execute(delegate(service.WcfContactService.GetMyContactsRequest request)
            {
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetMyContactsRequest request)
            {
                return service.GetMyContacts(request);
            }
            ).Response);
        }
        /// <summary>
        /// The only input is an enum, which is mapped to its Services84 counterpart by
        /// ContactSourceTypeConverter before the call.
        /// </summary>
        public Contact[] GetMyRecentContacts(ZenreTix.CRM.Services.Util.ContactSourceType sourceType)
        {
            return conv.ContactConverter.FromServices84(Execute(delegate(service.WcfContactService.GetMyRecentContactsRequest request)
            {
                request.SourceType = conv.ContactSourceTypeConverter.ToServices84(sourceType);
            },
            delegate(service.IWcfContactService service, service.WcfContactService.GetMyRecentContactsRequest request)
            {
                return service.GetMyRecentContacts(request);
            }
            ).Response);
        }
        public void Undelete(int id)
        {
            throw new NotImplementedException();
        }
        public void DeleteExpired()
        {
            throw new NotImplementedException();
        }
        public ZenreTix.CRM.Services.ContactSummary GetContactSummary(int contactId, int limit)
        {
            throw new NotImplementedException();
        }
        public ZenreTix.CRM.Services.StringDictionary ValidateContactEntity(ContactEntity contactEntity)
        {
            throw new NotImplementedException();
        }
    }
}
