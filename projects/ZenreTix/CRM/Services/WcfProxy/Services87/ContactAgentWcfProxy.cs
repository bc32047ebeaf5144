/*
 * Maps each IContactAgent call onto one operation of the WCF contact service. Every method hands
 * the inherited Execute two delegates: the first fills a request object with the method's
 * arguments, and the second passes that request to the matching IWcfContactService operation and
 * returns its reply. Domain objects and enums go through Services87 converters (ToServices87)
 * before they are put on the request. Ints, strings, DateTime values and int arrays are assigned
 * unchanged. Where a method returns something, it reads the reply's Response and converts it back
 * with FromServices87, or returns it directly when it is already an int or bool; void methods drop
 * the reply.
 */
using System;
using BraviVan;
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using System.ServiceModel.MsmqIntegration;
using System.ServiceModel.PeerResolvers;
using System.ServiceModel.Security;
using System.Xml.Serialization;

using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>
    /// Client wrapper class for IContactAgent.
    /// </summary>
    [AgentRemote(typeof(IContactAgent), ServiceAgentVersion.Services87)]
    public class ContactAgentWcfProxy : SoWcfClient<IWcfContactService>, IContactAgent
    {
        #region IContactAgent Members

        /// <summary>
        /// The setup delegate is empty because this request has no fields to fill. The entity comes
        /// entirely from the service reply and is converted back through ContactEntityConverter.
        /// </summary>
        public ContactEntity CreateDefaultContactEntity()
        {
            return ContactEntityConverter.FromServices87(Execute(
                delegate(WcfContactService.CreateDefaultContactEntityRequest request)
                {
                },
                (IWcfContactService service, WcfContactService.CreateDefaultContactEntityRequest request) =>
                {
                    return service.CreateDefaultContactEntity(request);
                }
            ).Response);
        }

        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            return ContactEntityConverter.FromServices87(Execute(
                delegate(WcfContactService.SaveContactEntityRequest request)
                {
                    // The caller's entity is converted to the Services87 wire type before it goes
                    // on the request. The method returns the entity from the reply, not the
                    // argument, so callers should use the returned value to see what the service
                    // stored.
                    request.ContactEntity = ContactEntityConverter.ToServices87(contactEntity);
                },
                (IWcfContactService service, WcfContactService.SaveContactEntityRequest request) =>
                {
                    return service.SaveContactEntity(request);
                }
            ).Response);
        }

        public void DeleteContactEntity(int contactEntityId)
        {
            // No value comes back: the reply from Execute is discarded and the method returns
            // nothing to the caller.
            Execute(
                delegate(WcfContactService.DeleteContactEntityRequest request)
                {
                    request.ContactEntityId = contactEntityId;
                },
                (IWcfContactService service, WcfContactService.DeleteContactEntityRequest request) =>
                {
                    return service.DeleteContactEntity(request);
                }
            );
        }

        public Contact GetContact(int contactId)
        {
            // A Contact, unlike a ContactEntity, is converted with ContactConverter, so these two
            // return types take separate conversion paths.
            return ContactConverter.FromServices87(Execute(
                delegate(WcfContactService.GetContactRequest request)
                {
                    request.ContactId = contactId;
                },
                (IWcfContactService service, WcfContactService.GetContactRequest request) =>
                {
                    return service.GetContact(request);
                }
            ).Response);
        }

        public ContactActivity[] GetMyActiveContacts(DateTime activityStartTime, int[] contactCategories, ContactAction actionType)
        {
            return ContactActivityConverter.FromServices87(Execute(
                delegate(WcfContactService.GetMyActiveContactsRequest request)
                {
                    // The start time and the category id array go on the request as they are, with
                    // no check or copy here; only the action type needs a converter to become the
                    // service's enum type.
                    request.ActivityStartTime = activityStartTime;
                    request.ContactCategories = contactCategories;
                    request.ActionType = ContactActionConverter.ToServices87(actionType);
                },
                (IWcfContactService service, WcfContactService.GetMyActiveContactsRequest request) =>
                {
                    return service.GetMyActiveContacts(request);
                }
            ).Response);
        }

        public ContactEntity GetContactEntity(int contactEntityId)
        {
            // Same shape as GetContact, but the reply is a ContactEntity and goes through
            // ContactEntityConverter.
            return ContactEntityConverter.FromServices87(Execute(
                delegate(WcfContactService.GetContactEntityRequest request)
                {
                    request.ContactEntityId = contactEntityId;
                },
                (IWcfContactService service, WcfContactService.GetContactEntityRequest request) =>
                {
                    return service.GetContactEntity(request);
                }
            ).Response);
        }

        public void Undelete(int id)
        {
            // Like DeleteContactEntity, the reply is dropped, and only the id is sent.
            Execute(
                delegate(WcfContactService.UndeleteRequest request)
                {
                    request.Id = id;
                },
                (IWcfContactService service, WcfContactService.UndeleteRequest request) =>
                {
                    return service.Undelete(request);
                }
            );
        }

        public Person[] GetPersons(int contactId)
        {
            // The reply here is an array of persons, converted as a whole by
            // PersonConverter.FromServices87.
            return PersonConverter.FromServices87(Execute(
                delegate(WcfContactService.GetPersonsRequest request)
                {
                    request.ContactId = contactId;
                },
                (IWcfContactService service, WcfContactService.GetPersonsRequest request) =>
                {
                    return service.GetPersons(request);
                }
            ).Response);
        }

        public ContactEntity GetContactWithPersons(int contactId)
        {
            // Takes a contact id like GetContact, but returns a ContactEntity, converted with
            // ContactEntityConverter.
            return ContactEntityConverter.FromServices87(Execute(
                delegate(WcfContactService.GetContactWithPersonsRequest request)
                {
                    request.ContactId = contactId;
                },
                (IWcfContactService service, WcfContactService.GetContactWithPersonsRequest request) =>
                {
                    return service.GetContactWithPersons(request);
                }
            ).Response);
        }

        public ContactEntity GetMyContact()
        {
            // The request carries no fields, so no caller-supplied id picks the contact. Whatever
            // the service treats as "my" contact is not set in this method.
            return ContactEntityConverter.FromServices87(Execute(
                delegate(WcfContactService.GetMyContactRequest request)
                {
                },
                (IWcfContactService service, WcfContactService.GetMyContactRequest request) =>
                {
                    return service.GetMyContact(request);
                }
            ).Response);
        }

        public ContactEntity GetMyBizCard()
        {
            // Same pattern as GetMyContact: an empty request and a ContactEntity reply.
            return ContactEntityConverter.FromServices87(Execute(
                delegate(WcfContactService.GetMyBizCardRequest request)
                {
                },
                (IWcfContactService service, WcfContactService.GetMyBizCardRequest request) =>
                {
                    return service.GetMyBizCard(request);
                }
            ).Response);
        }

        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
            // Both the converted entity and the target country id travel in one request. The
            // caller gets back the entity from the reply, converted with ContactEntityConverter,
            // rather than a changed copy of its own argument.
            return ContactEntityConverter.FromServices87(Execute(
                delegate(WcfContactService.ChangeCountryRequest request)
                {
                    request.ContactEntity = ContactEntityConverter.ToServices87(contactEntity);
                    request.ToCountryId = toCountryId;
                },
                (IWcfContactService service, WcfContactService.ChangeCountryRequest request) =>
                {
                    return service.ChangeCountry(request);
                }
            ).Response);
        }

        public Address GetAddress(int contactId)
        {
            // The single address in the reply is converted with AddressConverter.
            // GetQuoteVersionAddresses uses the same converter name on an array reply.
            return AddressConverter.FromServices87(Execute(
                delegate(WcfContactService.GetAddressRequest request)
                {
                    request.ContactId = contactId;
                },
                (IWcfContactService service, WcfContactService.GetAddressRequest request) =>
                {
                    return service.GetAddress(request);
                }
            ).Response);
        }

        public Address GetAddressByCountry(int contactId, int countryId)
        {
            // The country id is sent next to the contact id, so this and GetAddress differ only in
            // that extra request field.
            return AddressConverter.FromServices87(Execute(
                delegate(WcfContactService.GetAddressByCountryRequest request)
                {
                    request.ContactId = contactId;
                    request.CountryId = countryId;
                },
                (IWcfContactService service, WcfContactService.GetAddressByCountryRequest request) =>
                {
                    return service.GetAddressByCountry(request);
                }
            ).Response);
        }

        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            // Only the person entity needs converting; the contact id is a plain int. The
            // PersonEntity returned comes from the reply and is converted back through
            // PersonEntityConverter.
            return PersonEntityConverter.FromServices87(Execute(
                delegate(WcfContactService.AddPersonRequest request)
                {
                    request.ContactId = contactId;
                    request.NewPersonEntity = PersonEntityConverter.ToServices87(newPersonEntity);
                },
                (IWcfContactService service, WcfContactService.AddPersonRequest request) =>
                {
                    return service.AddPerson(request);
                }
            ).Response);
        }

        public DuplicateEntry[] GetDuplicates(string name)
        {
            // The name string is placed on the request unchanged, null included; any matching
            // rules are up to the service.
            return DuplicateEntryConverter.FromServices87(Execute(
                delegate(WcfContactService.GetDuplicatesRequest request)
                {
                    request.Name = name;
                },
                (IWcfContactService service, WcfContactService.GetDuplicatesRequest request) =>
                {
                    return service.GetDuplicates(request);
                }
            ).Response);
        }

        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            // Response is already an int here, so it is returned without a converter. Copy and
            // IsNumberValid follow the same rule for their int and bool results.
            return Execute(
                delegate(WcfContactService.CreateNewEntryRequest request)
                {
                    // The duplicate entry is converted on the way out only; the method returns
                    // just the int from the reply.
                    request.Duplicate = DuplicateEntryConverter.ToServices87(duplicate);
                },
                (IWcfContactService service, WcfContactService.CreateNewEntryRequest request) =>
                {
                    return service.CreateNewEntry(request);
                }
            ).Response;
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            // An empty request; the reply is an array of rules converted by
            // DuplicateRuleConverter.
            return DuplicateRuleConverter.FromServices87(Execute(
                delegate(WcfContactService.GetDuplicateRulesRequest request)
                {
                },
                (IWcfContactService service, WcfContactService.GetDuplicateRulesRequest request) =>
                {
                    return service.GetDuplicateRules(request);
                }
            ).Response);
        }

        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // The whole rules array is converted and sent in one request. Nothing is returned, so
            // the caller gets no per-rule result from this method.
            Execute(
                delegate(WcfContactService.SetDuplicateRulesStatusRequest request)
                {
                    request.Rules = DuplicateRuleConverter.ToServices87(rules);
                },
                (IWcfContactService service, WcfContactService.SetDuplicateRulesStatusRequest request) =>
                {
                    return service.SetDuplicateRulesStatus(request);
                }
            );
        }

        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
        {
            // Four values go on one request: both contact ids and the two boolean options, which
            // are sent unchanged. The reply is dropped.
            Execute(
                delegate(WcfContactService.MergeRequest request)
                {
                    request.SourceContactId = sourceContactId;
                    request.DestinationContactId = destinationContactId;
                    request.MergeIdenticalPersons = mergeIdenticalPersons;
                    request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
                },
                (IWcfContactService service, WcfContactService.MergeRequest request) =>
                {
                    return service.Merge(request);
                }
            );
        }

        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
        {
            // The name, department and copyPersons flag describe the new contact. The int returned
            // is read straight from Response without conversion.
            return Execute(
                delegate(WcfContactService.CopyRequest request)
                {
                    request.SourceContactId = sourceContactId;
                    request.DestinationContactName = destinationContactName;
                    request.DestinationContactDepartment = destinationContactDepartment;
                    request.CopyPersons = copyPersons;
                },
                (IWcfContactService service, WcfContactService.CopyRequest request) =>
                {
                    return service.Copy(request);
                }
            ).Response;
        }

        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
        {
            // Same as GetDuplicates, but with a department string on the request as well; both
            // strings are sent unchanged.
            return DuplicateEntryConverter.FromServices87(Execute(
                delegate(WcfContactService.GetNameDepartmentDuplicatesRequest request)
                {
                    request.Name = name;
                    request.Department = department;
                },
                (IWcfContactService service, WcfContactService.GetNameDepartmentDuplicatesRequest request) =>
                {
                    return service.GetNameDepartmentDuplicates(request);
                }
            ).Response);
        }

        public bool IsNumberValid(int contactId, string number)
        {
            // The bool answer is taken straight from Response. The contact id and number string
            // are sent as given.
            return Execute(
                delegate(WcfContactService.IsNumberValidRequest request)
                {
                    request.ContactId = contactId;
                    request.Number = number;
                },
                (IWcfContactService service, WcfContactService.IsNumberValidRequest request) =>
                {
                    return service.IsNumberValid(request);
                }
            ).Response;
        }

        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            // The quote version id is the only input; the array of addresses in the reply is
            // converted by AddressConverter.
            return AddressConverter.FromServices87(Execute(
                delegate(WcfContactService.GetQuoteVersionAddressesRequest request)
                {
                    request.QuoteVersionId = quoteVersionId;
                },
                (IWcfContactService service, WcfContactService.GetQuoteVersionAddressesRequest request) =>
                {
                    return service.GetQuoteVersionAddresses(request);
                }
            ).Response);
        }

        /// <summary>
        /// Three values are converted or set together: the address, the address type and the
        /// country id. The address type is a ZenreTix.Data.AddressType and must go through its own
        /// converter to become the service type.
        /// </summary>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, ZenreTix.Data.AddressType addressType, int countryId)
        {
            return AddressConverter.FromServices87(Execute(
                delegate(WcfContactService.SaveQuoteVersionAddressRequest request)
                {
                    request.QuoteVersionId = quoteVersionId;
                    // The address and the address type each go through their own converter, while
                    // the two ids are plain ints. All four are set in the one setup delegate
                    // before the service call.
                    request.Address = AddressConverter.ToServices87(address);
                    request.AddressType = AddressTypeConverter.ToServices87(addressType);
                    request.CountryId = countryId;
                },
                (IWcfContactService service, WcfContactService.SaveQuoteVersionAddressRequest request) =>
                {
                    return service.SaveQuoteVersionAddress(request);
                }
            ).Response);
        }

        public void DeleteExpired()
        {
            // Neither input nor output: the request is empty and the reply is dropped.
            Execute(
                delegate(WcfContactService.DeleteExpiredRequest request)
                {
                },
                (IWcfContactService service, WcfContactService.DeleteExpiredRequest request) =>
                {
                    return service.DeleteExpired(request);
                }
            );
        }

        public ContactSummary GetContactSummary(int contactId, int limit)
        {
            // The limit is passed through with no range check here. The summary is converted back
            // with ContactSummaryConverter.
            return ContactSummaryConverter.FromServices87(Execute(
                delegate(WcfContactService.GetContactSummaryRequest request)
                {
                    request.ContactId = contactId;
                    request.Limit = limit;
                },
                (IWcfContactService service, WcfContactService.GetContactSummaryRequest request) =>
                {
                    return service.GetContactSummary(request);
                }
            ).Response);
        }

        public Contact[] GetContactList(int[] contactIds)
        {
            // The id array is put on the request unchanged, whether empty or null. The array of
            // contacts in the reply is converted with ContactConverter.
            return ContactConverter.FromServices87(Execute(
                delegate(WcfContactService.GetContactListRequest request)
                {
                    request.ContactIds = contactIds;
                },
                (IWcfContactService service, WcfContactService.GetContactListRequest request) =>
                {
                    return service.GetContactList(request);
                }
            ).Response);
        }

        public Contact[] GetMyContacts()
        {
            // An empty request like GetMyContact, but the reply is an array of Contact rather than
            // one ContactEntity.
            return ContactConverter.FromServices87(Execute(
                delegate(WcfContactService.GetMyContactsRequest request)
                {
                },
                (IWcfContactService service, WcfContactService.GetMyContactsRequest request) =>
                {
                    return service.GetMyContacts(request);
                }
            ).Response);
        }

        public Contact[] GetMyRecentContacts(ContactSourceType sourceType)
        {
            return ContactConverter.FromServices87(Execute(
                delegate(WcfContactService.GetMyRecentContactsRequest request)
                {
                    // The source type enum is the only input and must go through
                    // ContactSourceTypeConverter to become the service's type.
                    request.SourceType = ContactSourceTypeConverter.ToServices87(sourceType);
                },
                (IWcfContactService service, WcfContactService.GetMyRecentContactsRequest request) =>
                {
                    return service.GetMyRecentContacts(request);
                }
            ).Response);
        }

        #endregion
    }
}
