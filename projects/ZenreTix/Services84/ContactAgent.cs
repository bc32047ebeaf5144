/*
 * Exposes contact, person, address and duplicate-handling operations in the Services84 types by
 * forwarding each call to the InnerAgent supplied by AgentBase. Arguments of Services84 types are
 * mapped to the inner types with a FromServices84 converter before the call. Results are mapped
 * back with ToServices84, so inputs and outputs are converted in opposite directions. Ids,
 * strings, booleans and int arrays pass through unchanged. The class holds no fields of its own,
 * and each method makes exactly one forwarded call.
 */
using System;

using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.Services84
{
    /// <summary>
    /// Implements the Services84 IContactAgent on top of the inner
    /// ZenreTix.CRM.Services.IContactAgent. Both interface names are spelled out or imported
    /// because they share the simple name.
    /// </summary>
    public class ContactAgent : AgentBase<ZenreTix.CRM.Services.IContactAgent>, IContactAgent
    {
        public ContactEntity CreateDefaultContactEntity()
        {
            return Converters.ContactEntityConverter.ToServices84(InnerAgent.CreateDefaultContactEntity());
        }

        /// <summary>
        /// Does a full round trip: it converts the entity in, saves it through the inner agent,
        /// then converts the entity the inner agent returns. Callers should use the return value,
        /// because it can differ from the argument they passed.
        /// </summary>
        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            return Converters.ContactEntityConverter.ToServices84(InnerAgent.SaveContactEntity(Converters.ContactEntityConverter.FromServices84(contactEntity)));
        }

        public void DeleteContactEntity(int contactEntityId)
        {
            InnerAgent.DeleteContactEntity(contactEntityId);
        }

        public Contact GetContact(int contactId)
        {
            return Converters.ContactConverter.ToServices84(InnerAgent.GetContact(contactId));
        }

        /// <summary>
        /// Only actionType needs a converter here. The start time and the category ids are
        /// forwarded as they are.
        /// </summary>
        public ContactActivity[] GetMyActiveContacts(DateTime activityStartTime, int[] contactCategories, ContactAction actionType)
        {
            return Converters.ContactActivityConverter.ToServices84(InnerAgent.GetMyActiveContacts(activityStartTime, contactCategories, Converters.ContactActionConverter.FromServices84(actionType)));
        }

        public ContactEntity GetContactEntity(int contactEntityId)
        {
            return Converters.ContactEntityConverter.ToServices84(InnerAgent.GetContactEntity(contactEntityId));
        }

        public Person[] GetPersons(int contactId)
        {
            return Converters.PersonConverter.ToServices84(InnerAgent.GetPersons(contactId));
        }

        public ContactEntity GetContactWithPersons(int contactId)
        {
            return Converters.ContactEntityConverter.ToServices84(InnerAgent.GetContactWithPersons(contactId));
        }

        public ContactEntity GetMyContact()
        {
            return Converters.ContactEntityConverter.ToServices84(InnerAgent.GetMyContact());
        }

        public ContactEntity GetMyBizCard()
        {
            return Converters.ContactEntityConverter.ToServices84(InnerAgent.GetMyBizCard());
        }

        /// <summary>
        /// The entity is converted in and toCountryId goes through raw. The caller gets back the
        /// converted entity that the inner agent returns, not its own argument.
        /// </summary>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
            return Converters.ContactEntityConverter.ToServices84(InnerAgent.ChangeCountry(Converters.ContactEntityConverter.FromServices84(contactEntity), toCountryId));
        }

        public Address GetAddress(int contactId)
        {
            return Converters.AddressConverter.ToServices84(InnerAgent.GetAddress(contactId));
        }

        public Address GetAddressByCountry(int contactId, int countryId)
        {
            return Converters.AddressConverter.ToServices84(InnerAgent.GetAddressByCountry(contactId, countryId));
        }

        /// <summary>
        /// The new person is converted in and the stored person is converted back. contactId is
        /// forwarded unchanged to pick the contact it belongs to.
        /// </summary>
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            return Converters.PersonEntityConverter.ToServices84(InnerAgent.AddPerson(contactId, Converters.PersonEntityConverter.FromServices84(newPersonEntity)));
        }

        public DuplicateEntry[] GetDuplicates(string name)
        {
            return Converters.DuplicateEntryConverter.ToServices84(InnerAgent.GetDuplicates(name));
        }

        /// <summary>
        /// Returns the inner agent's int result directly, with no conversion on the way out.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            return InnerAgent.CreateNewEntry(Converters.DuplicateEntryConverter.FromServices84(duplicate));
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            return Converters.DuplicateRuleConverter.ToServices84(InnerAgent.GetDuplicateRules());
        }

        /// <summary>
        /// Converts the whole rules array in one call. Nothing comes back, so any status the inner
        /// agent applies is not visible to the caller here.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            InnerAgent.SetDuplicateRulesStatus(Converters.DuplicateRuleConverter.FromServices84(rules));
        }

        /// <summary>
        /// The ids and flags are forwarded in the same positional order. Swapping sourceContactId
        /// and destinationContactId reverses which contact is merged into which.
        /// </summary>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
        {
            InnerAgent.Merge(sourceContactId, destinationContactId, mergeIdenticalPersons, replaceEmptyFieldsOnDestination);
        }

        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
        {
            return InnerAgent.Copy(sourceContactId, destinationContactName, destinationContactDepartment, copyPersons);
        }

        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
        {
            return Converters.DuplicateEntryConverter.ToServices84(InnerAgent.GetNameDepartmentDuplicates(name, department));
        }

        public bool IsNumberValid(int contactId, string number)
        {
            return InnerAgent.IsNumberValid(contactId, number);
        }

        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            return Converters.AddressConverter.ToServices84(InnerAgent.GetQuoteVersionAddresses(quoteVersionId));
        }

        /// <summary>
        /// Two converters run on the way in, one for the address and one for addressType, while
        /// quoteVersionId and countryId pass through. The saved address is converted back on
        /// return.
        /// </summary>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, AddressType addressType, int countryId)
        {
            return Converters.AddressConverter.ToServices84(InnerAgent.SaveQuoteVersionAddress(quoteVersionId, Converters.AddressConverter.FromServices84(address), Converters.AddressTypeConverter.FromServices84(addressType), countryId));
        }

        public Contact[] GetContactList(int[] contactIds)
        {
            return Converters.ContactConverter.ToServices84(InnerAgent.GetContactList(contactIds));
        }

        public Contact[] GetMyContacts()
        {
            return Converters.ContactConverter.ToServices84(InnerAgent.GetMyContacts());
        }

        /// <summary>
        /// sourceType is converted before the call, and the resulting contact array is converted
        /// back after it.
        /// </summary>
        public Contact[] GetMyRecentContacts(ContactSourceType sourceType)
        {
            return Converters.ContactConverter.ToServices84(InnerAgent.GetMyRecentContacts(Converters.ContactSourceTypeConverter.FromServices84(sourceType)));
        }
    }
}
