/*
 * Exposes contact operations in Services88 types by forwarding each call to InnerAgent from the
 * AgentBase base class. The operations cover contact entities, persons, addresses, duplicates,
 * merging and copying. Object, enum and array arguments pass through FromServices88 converters.
 * Results pass through ToServices88 and are returned directly without a local variable. Ints,
 * strings, bools, DateTime and int arrays cross unchanged, as do int and bool results. System is
 * imported here for DateTime in GetMyActiveContacts.
 */
using System;

namespace ZenreTix.Services88
{
    #region Facade class for IContactAgent
    /// <summary>
    /// Each member is one InnerAgent call; converter choice is the only per-method difference.
    /// </summary>
    public class ContactAgent : AgentBase<ZenreTix.CRM.Services.IContactAgent>, IContactAgent
    {
        public ContactEntity CreateDefaultContactEntity()
        {
			return Converters.ContactEntityConverter.ToServices88(
		        InnerAgent.CreateDefaultContactEntity());
        }

        /// <summary>
        /// The entity is converted down, saved by InnerAgent, and the result converted back, so
        /// read server-filled values from the return value.
        /// </summary>
        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
			return Converters.ContactEntityConverter.ToServices88(
	            InnerAgent.SaveContactEntity(
                    Converters.ContactEntityConverter.FromServices88(contactEntity)));
        }

        public void DeleteContactEntity(int contactEntityId)
        {
            InnerAgent.DeleteContactEntity(contactEntityId);
        }

        public Contact GetContact(int contactId)
        {
			return Converters.ContactConverter.ToServices88(
                    InnerAgent.GetContact(contactId));
        }

        /// <summary>
        /// The start time and category ids pass unchanged while only the ContactAction enum is
        /// converted; the result array uses ContactActivityConverter.
        /// </summary>
        public ContactActivity[] GetMyActiveContacts(DateTime activityStartTime, int[] contactCategories, ContactAction actionType)
        {
			return Converters.ContactActivityConverter.ToServices88(
	            InnerAgent.GetMyActiveContacts(
                    activityStartTime, contactCategories,
					Converters.ContactActionConverter.FromServices88(actionType)));
        }

        public ContactEntity GetContactEntity(int contactEntityId)
        {
			return Converters.ContactEntityConverter.ToServices88(
	            InnerAgent.GetContactEntity(
                    contactEntityId));
        }

        /// <summary>
        /// Takes a bare id and returns nothing; no converter is involved.
        /// </summary>
        public void Undelete(int id)
        {
            InnerAgent.Undelete(id);
        }

        public Person[] GetPersons(int contactId)
        {
			return Converters.PersonConverter.ToServices88(
	            InnerAgent.GetPersons(contactId));
        }

        /// <summary>
        /// Returns a ContactEntity, the same type as GetContactEntity, with the inner call choosing
        /// what persons it holds.
        /// </summary>
        public ContactEntity GetContactWithPersons(int contactId)
        {
			return Converters.ContactEntityConverter.ToServices88(
		        InnerAgent.GetContactWithPersons(contactId));
        }

        public ContactEntity GetMyContact()
        {
			return Converters.ContactEntityConverter.ToServices88(
		        InnerAgent.GetMyContact());
        }

        public ContactEntity GetMyBizCard()
        {
			return Converters.ContactEntityConverter.ToServices88(
		        InnerAgent.GetMyBizCard());
        }

        /// <summary>
        /// The entity is converted down with the target country id, and the inner result is
        /// converted back; the argument object itself is not updated by this method.
        /// </summary>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
			return Converters.ContactEntityConverter.ToServices88(
	            InnerAgent.ChangeCountry(
					Converters.ContactEntityConverter.FromServices88(contactEntity),
                    toCountryId));
        }

        public Address GetAddress(int contactId)
        {
			return Converters.AddressConverter.ToServices88(
		        InnerAgent.GetAddress(contactId));
        }
        public Address GetAddressByCountry(int contactId, int countryId)
        {
			return Converters.AddressConverter.ToServices88(
	            InnerAgent.GetAddressByCountry(
                    contactId, countryId));
        }

        /// <summary>
        /// The contact id passes unchanged; the new person entity is converted both ways around the
        /// inner add.
        /// </summary>
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
			return Converters.PersonEntityConverter.ToServices88(
	            InnerAgent.AddPerson(
                    contactId,
                    Converters.PersonEntityConverter.FromServices88(newPersonEntity)));
        }

        public DuplicateEntry[] GetDuplicates(string name)
        {
			return Converters.DuplicateEntryConverter.ToServices88(
	            InnerAgent.GetDuplicates(name));
        }

        /// <summary>
        /// The duplicate entry is converted down and the int returned by InnerAgent is passed back
        /// as is.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            return InnerAgent.CreateNewEntry(
				Converters.DuplicateEntryConverter.FromServices88(duplicate));
        }

        public DuplicateRule[] GetDuplicateRules()
        {
			return Converters.DuplicateRuleConverter.ToServices88(
		        InnerAgent.GetDuplicateRules());
        }

        /// <summary>
        /// The rules array is converted down and nothing is returned.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            InnerAgent.SetDuplicateRulesStatus(
				Converters.DuplicateRuleConverter.FromServices88(rules));
        }

        /// <summary>
        /// All four arguments go straight through in the same order; no result comes back, so the
        /// merge outcome is not reported to the caller.
        /// </summary>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
        {
            InnerAgent.Merge(
                    sourceContactId,
                    destinationContactId,
                    mergeIdenticalPersons,
                    replaceEmptyFieldsOnDestination);
        }

        /// <summary>
        /// Name, department and copyPersons are forwarded as given, and the int returned by
        /// InnerAgent is passed back unchanged.
        /// </summary>
        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
        {
            return InnerAgent.Copy(
                    sourceContactId,
                    destinationContactName,
                    destinationContactDepartment,
                    copyPersons);
        }

        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
        {
			return Converters.DuplicateEntryConverter.ToServices88(
                InnerAgent.GetNameDepartmentDuplicates(name, department));
        }

        public bool IsNumberValid(int contactId, string number)
        {
            return InnerAgent.IsNumberValid(
                    contactId, number);	
        }

        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
			return Converters.AddressConverter.ToServices88(
	            InnerAgent.GetQuoteVersionAddresses(
                    quoteVersionId));
        }

        /// <summary>
        /// Address and addressType are converted separately with their own converters, while
        /// quoteVersionId and countryId pass unchanged; the returned address is converted back.
        /// </summary>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, AddressType addressType, int countryId)
        {
			return Converters.AddressConverter.ToServices88(
	            InnerAgent.SaveQuoteVersionAddress(
                    quoteVersionId,
				    Converters.AddressConverter.FromServices88(address),
					Converters.AddressTypeConverter.FromServices88(addressType),
                    countryId));
        }

        public void DeleteExpired()
        {
            InnerAgent.DeleteExpired();
        }

        public ContactSummary GetContactSummary(int contactId, int limit)
        {
			return Converters.ContactSummaryConverter.ToServices88(
	            InnerAgent.GetContactSummary(
                    contactId, limit));
        }

        /// <summary>
        /// Uses CustomConverters.ToServices88 for the StringDictionary result, the reverse
        /// direction of the FromServices88 used for script parameters.
        /// </summary>
        public StringDictionary ValidateContactEntity(ContactEntity contactEntity)
        {
			return Converters.CustomConverters.ToServices88(
		        InnerAgent.ValidateContactEntity(Converters.ContactEntityConverter.FromServices88(contactEntity)));
        }

        public Contact[] GetContactList(int[] contactIds)
        {
			return Converters.ContactConverter.ToServices88(
	            InnerAgent.GetContactList(
                    contactIds));
        }

        public Contact[] GetMyContacts()
        {
			return Converters.ContactConverter.ToServices88(
		        InnerAgent.GetMyContacts());
        }

        /// <summary>
        /// Only the source type enum is converted; the result array uses ContactConverter.
        /// </summary>
        public Contact[] GetMyRecentContacts(ContactSourceType sourceType)
        {
			return Converters.ContactConverter.ToServices88(
	            InnerAgent.GetMyRecentContacts(
					Converters.ContactSourceTypeConverter.FromServices88(sourceType)));
        }
    }

    #endregion
}
