/*
 * Adapts contact, person, address and duplicate-handling calls from the version 87 contract onto
 * the contact agent held as InnerAgent. Incoming entities and the ContactAction, AddressType and
 * ContactSourceType values are converted and cast to their inner types before the call. Returned
 * entities or arrays are converted back with the matching ToServices87 overload. Plain ids, names,
 * flags and counts pass through untouched, and void operations such as Merge, Undelete and
 * DeleteExpired only forward the call. With no fields of its own, the class imposes no call order.
 */
using System;

namespace ZenreTix.Services87
{
    public class ContactAgent : AgentBase<ZenreTix.CRM.Services.IContactAgent>, IContactAgent
    {
        public ContactEntity CreateDefaultContactEntity()
        {
            return ZenreTix.Services87.Converters.ContactEntityConverter.ToServices87(
                InnerAgent.CreateDefaultContactEntity());
        }

        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            // The cast means ContactEntityConverter.FromServices87 must return a
            // ZenreTix.CRM.Services.ContactEntity; any other type throws before the save.
            return ZenreTix.Services87.Converters.ContactEntityConverter.ToServices87(
                InnerAgent.SaveContactEntity(
                    (ZenreTix.CRM.Services.ContactEntity)
                    ZenreTix.Services87.Converters.ContactEntityConverter.FromServices87(contactEntity)));
        }

        public void DeleteContactEntity(int contactEntityId)
        {
            InnerAgent.DeleteContactEntity(contactEntityId);
        }

        public ZenreTix.Services87.Contact GetContact(int contactId)
        {
            return ZenreTix.Services87.Converters.ContactConverter.ToServices87(InnerAgent.GetContact(contactId));
        }

        /// <summary>
        /// activityStartTime and contactCategories go through as given. Only actionType is
        /// converted, via ContactActionConverter, and cast to
        /// ZenreTix.CRM.Services.Util.ContactAction before InnerAgent runs.
        /// </summary>
        public ZenreTix.Services87.ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime,
            int[] contactCategories, ContactAction actionType)
        {
            return ZenreTix.Services87.Converters.ContactActivityConverter.ToServices87(
                InnerAgent.GetMyActiveContacts(activityStartTime, contactCategories,
                    (ZenreTix.CRM.Services.Util.ContactAction)
                    Converters.ContactActionConverter.FromServices87(actionType)));
        }

        public ZenreTix.Services87.ContactEntity GetContactEntity(int contactEntityId)
        {
            return ZenreTix.Services87.Converters.ContactEntityConverter.ToServices87(
                InnerAgent.GetContactEntity(contactEntityId));
        }

        public void Undelete(int id)
        {
            InnerAgent.Undelete(id);
        }

        public Person[] GetPersons(int contactId)
        {
            return ZenreTix.Services87.Converters.PersonConverter.ToServices87(
                InnerAgent.GetPersons(contactId));
        }

        public ZenreTix.Services87.ContactEntity GetContactWithPersons(int contactId)
        {
            return ZenreTix.Services87.Converters.ContactEntityConverter.ToServices87(
                InnerAgent.GetContactWithPersons(contactId));
        }

        public ZenreTix.Services87.ContactEntity GetMyContact()
        {
            return ZenreTix.Services87.Converters.ContactEntityConverter.ToServices87(InnerAgent.GetMyContact());
        }

        public ZenreTix.Services87.ContactEntity GetMyBizCard()
        {
            return ZenreTix.Services87.Converters.ContactEntityConverter.ToServices87(InnerAgent.GetMyBizCard());
        }

        /// <summary>
        /// The entity handed back is InnerAgent's result converted again, not the contactEntity
        /// that was passed in, so callers should use the return value.
        /// </summary>
        public ZenreTix.Services87.ContactEntity ChangeCountry(ZenreTix.Services87.ContactEntity contactEntity, int toCountryId)
        {
            return ZenreTix.Services87.Converters.ContactEntityConverter.ToServices87(
                InnerAgent.ChangeCountry(
                    (ZenreTix.CRM.Services.ContactEntity)
                    ZenreTix.Services87.Converters.ContactEntityConverter.FromServices87(contactEntity), toCountryId));
        }

        public ZenreTix.Services87.Address GetAddress(int contactId)
        {
            return ZenreTix.Services87.Converters.AddressConverter.ToServices87(InnerAgent.GetAddress(contactId));
        }

        public ZenreTix.Services87.Address GetAddressByCountry(int contactId, int countryId)
        {
            return ZenreTix.Services87.Converters.AddressConverter.ToServices87(
                InnerAgent.GetAddressByCountry(contactId, countryId));
        }

        /// <summary>
        /// newPersonEntity is converted and cast to ZenreTix.CRM.Services.PersonEntity before the
        /// call. The PersonEntity returned is converted from InnerAgent.AddPerson's result rather
        /// than being the input object.
        /// </summary>
        public ZenreTix.Services87.PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            return ZenreTix.Services87.Converters.PersonEntityConverter.ToServices87(
                InnerAgent.AddPerson(contactId,
                    (ZenreTix.CRM.Services.PersonEntity)
                    ZenreTix.Services87.Converters.PersonEntityConverter.FromServices87(newPersonEntity)));
        }

        public ZenreTix.Services87.DuplicateEntry[] GetDuplicates(string name)
        {
            return ZenreTix.Services87.Converters.DuplicateEntryConverter.ToServices87(
                InnerAgent.GetDuplicates(name));
        }
            
        /// <summary>
        /// Only the DuplicateEntry input is converted and cast. The int from
        /// InnerAgent.CreateNewEntry is returned directly.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            return InnerAgent.CreateNewEntry(
                (ZenreTix.CRM.Services.DuplicateEntry)
                ZenreTix.Services87.Converters.DuplicateEntryConverter.FromServices87(duplicate));
        }

        public ZenreTix.Services87.DuplicateRule[] GetDuplicateRules()
        {
            return ZenreTix.Services87.Converters.DuplicateRuleConverter.ToServices87(
                InnerAgent.GetDuplicateRules());
        }

        /// <summary>
        /// The rule array goes through the array overload of DuplicateRuleConverter.FromServices87
        /// without a cast. Nothing is returned, so the caller learns of a failure only through an
        /// exception.
        /// </summary>
        public void SetDuplicateRulesStatus(ZenreTix.Services87.DuplicateRule[] rules)
        {
            InnerAgent.SetDuplicateRulesStatus(
                ZenreTix.Services87.Converters.DuplicateRuleConverter.FromServices87(
                    rules));
        }

        /// <summary>
        /// All four arguments are forwarded unchanged and in the same order, and this adapter does
        /// not check the two contact ids against each other.
        /// </summary>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons,
            bool replaceEmptyFieldsOnDestination)
        {
            InnerAgent.Merge(sourceContactId, destinationContactId, mergeIdenticalPersons,
                replaceEmptyFieldsOnDestination);
        }

        /// <summary>
        /// The destination name and department strings go through without validation here, and the
        /// int from InnerAgent.Copy is returned as is.
        /// </summary>
        public int Copy(int sourceContactId, string destinationContactName,
            string destinationContactDepartment, bool copyPersons)
        {
            return InnerAgent.Copy(sourceContactId, destinationContactName,
                destinationContactDepartment, copyPersons);
        }

        public ZenreTix.Services87.DuplicateEntry[] GetNameDepartmentDuplicates(string name,
            string department)
        {
            return ZenreTix.Services87.Converters.DuplicateEntryConverter.ToServices87(
                InnerAgent.GetNameDepartmentDuplicates(name, department));
        }
            
        public bool IsNumberValid(int contactId, string number)
        {
            return InnerAgent.IsNumberValid(contactId, number);
        }
        
        public ZenreTix.Services87.Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.AddressConverter.ToServices87(InnerAgent.GetQuoteVersionAddresses(quoteVersionId));
        }
            
        /// <summary>
        /// Two conversions happen before the call. address is cast to
        /// ZenreTix.CRM.Services.Address, and addressType is cast to ZenreTix.Data.AddressType, a
        /// different namespace from the other inner types. quoteVersionId and countryId pass as
        /// plain ints.
        /// </summary>
        public ZenreTix.Services87.Address SaveQuoteVersionAddress(int quoteVersionId, Address address, AddressType addressType, int countryId)
        {
            return ZenreTix.Services87.Converters.AddressConverter.ToServices87(
                InnerAgent.SaveQuoteVersionAddress(quoteVersionId,
                    (ZenreTix.CRM.Services.Address)
                    ZenreTix.Services87.Converters.AddressConverter.FromServices87(address),
                    (ZenreTix.Data.AddressType)
                    ZenreTix.Services87.Converters.AddressTypeConverter.FromServices87(addressType), countryId));
        }
        
        public void DeleteExpired()
        {
            InnerAgent.DeleteExpired();
        }
        
        /// <summary>
        /// limit is forwarded unchanged, so any bounding of the summary size is left to InnerAgent.
        /// </summary>
        public ZenreTix.Services87.ContactSummary GetContactSummary(int contactId, int limit)
        {
            return ZenreTix.Services87.Converters.ContactSummaryConverter.ToServices87(InnerAgent.GetContactSummary(contactId, limit));
        }
        
        public ZenreTix.Services87.Contact[] GetContactList(int[] contactIds)
        {
            return ZenreTix.Services87.Converters.ContactConverter.ToServices87(InnerAgent.GetContactList(contactIds));
        }
        
        public ZenreTix.Services87.Contact[] GetMyContacts()
        {
            return ZenreTix.Services87.Converters.ContactConverter.ToServices87(InnerAgent.GetMyContacts());
        }
        
        /// <summary>
        /// sourceType is converted with ContactSourceTypeConverter and cast to
        /// ZenreTix.CRM.Services.Util.ContactSourceType. The returned Contact array is then
        /// converted back with the array overload.
        /// </summary>
        public ZenreTix.Services87.Contact[] GetMyRecentContacts(ContactSourceType sourceType)
        {
            return ZenreTix.Services87.Converters.ContactConverter.ToServices87(InnerAgent.GetMyRecentContacts(
                (ZenreTix.CRM.Services.Util.ContactSourceType)
                ZenreTix.Services87.Converters.ContactSourceTypeConverter.FromServices87(sourceType)));
        }
    }
}
