using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85
{
    /// <summary/>
    public class ContactAgent : AgentBase<ZenreTix.CRM.Services.IContactAgent>, IContactAgent, IAgent
    {
        #region ContactEntity operations

        /// <summary>
        /// Creates a new contact entity with lists present and the contact active
        /// </summary>
        /// <returns></returns>
        public ContactEntity CreateDefaultContactEntity()
        {
            // Every call in this adapter follows one pattern: arguments are converted to the
            // current service shapes with FromServices85, passed to InnerAgent, and the result is
            // converted back with ToServices85. Keep both directions when adding members, or older
            // clients receive types they cannot bind.
            return ContactEntityConverter.ToServices85(InnerAgent.CreateDefaultContactEntity());
        }

        /// <summary>
        /// Validates ContactEntity data and saves the entered data to the database.
        /// Some data is created if needed (creator ID, associate ID).
        /// </summary>
        /// <param name="contactEntity">Complete contact entity</param>
        /// <returns>Saved contact entity, with generated fields (IDs) added</returns>
        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            // The entity is converted before the save and the returned entity is converted again.
            // Clients must use the returned object to pick up generated IDs, because the argument
            // they passed is not updated.
            return ContactEntityConverter.ToServices85(InnerAgent.SaveContactEntity(ContactEntityConverter.FromServices85(contactEntity)));
        }

        /// <summary>
        /// Deletes a ContactEntity and all its child tables (Person, Phone, Address), and any related items (documents, appointments, sales)
        /// </summary>
        /// <param name="contactEntityId">The contact entity id</param>
        public void DeleteContactEntity(int contactEntityId)
        {
            // Only the id crosses the boundary, so no conversion is needed. The cascade to child
            // tables and related items happens entirely in the inner agent.
            InnerAgent.DeleteContactEntity(contactEntityId);
        }

        #endregion //ContactEntity

        #region Contact operations
        /// <summary>
        /// Returns a Contact entity with lists for the contact with the given id,
        /// </summary>
        /// <param name="contactId">The contact id</param>
        /// <returns></returns>
        public Contact GetContact(int contactId)
        {
            return ContactConverter.ToServices85(InnerAgent.GetContact(contactId));
        }

        /// <summary>
        /// Gets the my active contacts.
        /// </summary>
        /// <param name="activityStartTime">The activity start time.</param>
        /// <param name="contactCategories">The contact categories.</param>
        /// <param name="actionType">Type of the action.</param>
        /// <returns>ContactActivity[]</returns>
        public ContactActivity[] GetMyActiveContacts(DateTime activityStartTime, int[] contactCategories, ContactAction actionType)
        {
            // The action enum must be mapped through ContactActionConverter, since the older and
            // current enums are separate types. A raw cast would depend on their numeric values
            // lining up.
            return ContactActivityConverter.ToServices85(InnerAgent.GetMyActiveContacts(activityStartTime, contactCategories, ContactActionConverter.FromServices85(actionType)));
        }
        #endregion //Contact

        #region Contact Entity
        /// <summary>
        /// Gathers all relevant data for the given contactEntity id, including persons, phones and addresses
        /// </summary>
        /// <param name="contactEntityId">The contact entity id</param>
        /// <returns>Complete contact entity</returns>
        public ContactEntity GetContactEntity(int contactEntityId)
        {
            // The result goes through the same converter as the save path, so a round trip of get,
            // edit and save keeps the same shape.
            return ContactEntityConverter.ToServices85(InnerAgent.GetContactEntity(contactEntityId));
        }

        /// <summary>
        /// Undeletes a contact entiry in the recycle bin
        /// </summary>
        /// <param name="id">The contact entry id</param>
        public void Undelete(int id)
        {
            // This forwards directly with no conversion. The id refers to an entry in the recycle
            // bin.
            InnerAgent.Undelete(id);
        }
        #endregion //Contact Entity

        #region Person operations
        
        /// <summary>
        /// Returns an array of persons for the given contact id
        /// </summary>
        /// <param name="contactId">The contact id</param>
        /// <returns>Person[]</returns>
        public Person[] GetPersons(int contactId)
        {
            // The array is converted as a whole, so the order of persons follows the inner agent's
            // result.
            return PersonConverter.ToServices85(InnerAgent.GetPersons(contactId));
        }
        #endregion //Person

        /// <summary>
        /// Gets the contact entity with persons.
        /// </summary>
        /// <param name="contactId">The contact id.</param>
        /// <returns></returns>
        public ContactEntity GetContactWithPersons(int contactId)
        {
            // This returns a ContactEntity shape even though the argument is a contact id.
            return ContactEntityConverter.ToServices85(InnerAgent.GetContactWithPersons(contactId));
        }

        #region Business card
        /// <summary>
        /// Gets the contact entity for the associate ("my company")
        /// </summary>
        /// <remarks>The DataProvider returns a clone of the MyCompany object in the header settings. 
        /// the expensive and slow data are stripped off: Category nodes, AddressMirrors, ContactMirrors in relations.</remarks>
        /// <returns>ContactEntity</returns>
        public ContactEntity GetMyContact()
        {
            // The converter receives the stripped clone described in the remarks, so the converted
            // entity also lacks category nodes and mirrors.
            return ContactEntityConverter.ToServices85(InnerAgent.GetMyContact());
        }

        /// <summary>
        /// Gets the contact entity for the associate with default person and business card fields
        /// </summary>
        /// <remarks>The DataProvider returns a clone of the MyCompany present in Header Settings, and a query for the correct fields of its person.
        /// This is both fast and supports AddressMirrors in relations that may be useful when making Business Cards
        /// </remarks>
        /// <returns></returns>
        public ContactEntity GetMyBizCard()
        {
            // This uses the same entity converter as GetMyContact. The difference in content comes
            // only from what the inner agent returns.
            return ContactEntityConverter.ToServices85(InnerAgent.GetMyBizCard());
        }
        #endregion //Business card

        /// <summary>
        /// Set the country to use for the contact
        /// </summary>
        /// <param name="contactEntity">The contactEntity</param>
        /// <param name="toCountryId">The country Id</param>
        /// <returns></returns>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
            // The country change is applied to a converted copy, and the returned entity is what
            // reflects the new country.
            return ContactEntityConverter.ToServices85(InnerAgent.ChangeCountry(ContactEntityConverter.FromServices85(contactEntity), toCountryId));
        }
        /// <summary>
        /// Returns the address for the contact (using the contacts default country)
        /// </summary>
        /// <param name="contactId">The contact id</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException">contactId - is less than 0</exception>
        public Address GetAddress(int contactId)
        {
            // The range check on contactId described in the exception documentation is left to the
            // inner agent, because this adapter does no validation of its own.
            return AddressConverter.ToServices85(InnerAgent.GetAddress(contactId));
        }
        /// <summary>
        /// Returns the address for an country
        /// </summary>
        /// <param name="contactId">The contact id</param>
        /// <param name="countryId">The country id</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException">contactId or  countryId- is less than 0</exception>
        public Address GetAddressByCountry(int contactId, int countryId)
        {
            // Both ids are passed through unchecked, so any out-of-range exception comes from the
            // inner agent.
            return AddressConverter.ToServices85(InnerAgent.GetAddressByCountry(contactId, countryId));
        }
        #region AddPerson
        /// <summary>
        /// Adds a person to the given contact with the data in the PersonEntity, including phones and address.
        /// Handler returns after performing Transformations.
        /// Note! contactId and personEntity.person.personId are ignored and set by system.
        /// </summary>
        /// <param name="contactId">The contact id</param>
        /// <param name="newPersonEntity">The person entity.</param>
        /// <returns>The PersonEntity as it was saved in the database</returns>
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            // The contactId here and the person id inside the entity are set by the system, so
            // values supplied by the client for these are not kept.
            return PersonEntityConverter.ToServices85(InnerAgent.AddPerson(contactId, PersonEntityConverter.FromServices85(newPersonEntity)));
        }
        #endregion ///AddPerson
        #region Duplicate Detection
        /// <summary>
        /// Gets the duplicates.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            // The name is forwarded as given, so matching behaviour on null or empty names is
            // decided by the inner agent.
            return DuplicateEntryConverter.ToServices85(InnerAgent.GetDuplicates(name));
        }

        /// <summary>
        /// Creates the new entry.
        /// </summary>
        /// <param name="duplicate">The duplicate.</param>
        /// <returns></returns>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            // The returned int comes straight from the inner agent without conversion.
            return InnerAgent.CreateNewEntry(DuplicateEntryConverter.FromServices85(duplicate));
        }

        /// <summary>
        /// Gets the duplicate rules.
        /// </summary>
        /// <returns></returns>
        public DuplicateRule[] GetDuplicateRules()
        {
            // The rules are converted back as an array, so the same converter must handle both
            // directions for SetDuplicateRulesStatus to accept what this returns.
            return DuplicateRuleConverter.ToServices85(InnerAgent.GetDuplicateRules());
        }

        /// <summary>
        /// Sets the duplicate rules status.
        /// </summary>
        /// <param name="rules">The rules.</param>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // The whole array is converted in one call before forwarding.
            InnerAgent.SetDuplicateRulesStatus(DuplicateRuleConverter.FromServices85(rules));
        }
        #endregion //Duplicate Detection
        #region Merging and copying
        /// <summary>
        /// Merges the contact.
        /// </summary>
        /// <remarks>
        ///	If the destination contact has a higher associate level than the source contact,
        ///	change the source contact's associate to the one of the destination contact.
        ///	This is done by creating a new associate and assigning it to the source contact.
        /// </remarks>
        /// <param name="sourceContactId">The source contact id.</param>
        /// <param name="destinationContactId">The destination contact id.</param>
        /// <param name="mergeIdenticalPersons">if set to <c>true</c> [merge identical persons].</param>
        /// <param name="replaceEmptyFieldsOnDestination">if set to <c>true</c> [replace empty fields on destination].</param>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
        {
            // The order of the arguments matters. Source and destination are passed positionally,
            // so swapping them would merge in the opposite direction.
            InnerAgent.Merge(sourceContactId, destinationContactId, mergeIdenticalPersons, replaceEmptyFieldsOnDestination);
        }
        /// <summary>
        /// Copies the contact.
        /// </summary>
        /// <param name="sourceContactId">The source contact id.</param>
        /// <param name="destinationContactName">Name of the destination contact.</param>
        /// <param name="destinationContactDepartment">The destination contact department.</param>
        /// <param name="copyPersons">if set to <c>true</c> [copy persons].</param>
        /// <returns></returns>
        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
        {
            // The returned int is passed back unchanged from the inner agent.
            return InnerAgent.Copy(sourceContactId, destinationContactName, destinationContactDepartment, copyPersons);
        }

        /// <summary>
        /// Gets the name department duplicates.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="department">The department.</param>
        /// <returns></returns>
        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
        {
            // Name and department are both forwarded as strings with no trimming or normalisation.
            return DuplicateEntryConverter.ToServices85(InnerAgent.GetNameDepartmentDuplicates(name, department));
        }
        #endregion //Merging and copying
        /// <summary>
        /// Checks if the number format is valid for the country in the given contact
        /// </summary>
        /// <param name="contactId"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        public bool IsNumberValid(int contactId, string number)
        {
            // The country used for validation is determined from the contact by the inner agent.
            return InnerAgent.IsNumberValid(contactId, number);
        }

        /// <summary>
        /// Gets the quote version address for the given version.
        /// Use SaveQuoteVersionAddress to modify the addresses.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <returns></returns>
        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            // The addresses are converted as an array, so each element goes through the same
            // mapping used by SaveQuoteVersionAddress.
            return AddressConverter.ToServices85(InnerAgent.GetQuoteVersionAddresses(quoteVersionId));
        }

        /// <summary>
        /// Saves the quote version address.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <param name="address">The address.</param>
        /// <param name="addressType">Type of the address.</param>
        /// <param name="countryId">The country id.</param>
        /// <returns></returns>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, AddressType addressType, int countryId)
        {
            // The address and its type are each converted separately, while countryId is passed as
            // a raw int.
            return AddressConverter.ToServices85(InnerAgent.SaveQuoteVersionAddress(quoteVersionId, AddressConverter.FromServices85(address), AddressTypeConverter.FromServices85(addressType), countryId));
        }
        /// <summary>
        /// Returns a Contact object list with lists for the contacts with the given ids,
        /// the objects are returned in the same order as the ids.
        /// </summary>
        /// <param name="contactIds">The contact ids</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException">contactIds - The array is null or empty</exception>
        public Contact[] GetContactList(int[] contactIds)
        {
            // The ordering guarantee, where results match the order of contactIds, relies on the
            // converter preserving the array order.
            return ContactConverter.ToServices85(InnerAgent.GetContactList(contactIds));
        }
        #region GetMyContacts
        /// <summary>
        /// This operation will return contacts which the user has in his list.
        /// </summary>
        /// <returns></returns>
        public Contact[] GetMyContacts()
        {
            return ContactConverter.ToServices85(InnerAgent.GetMyContacts());
        }
        /// <summary>
        /// Gets the my recent contacts.
        /// </summary>
        /// <param name="sourceType">Type of the source.</param>
        /// <returns></returns>
        public Contact[] GetMyRecentContacts(ContactSourceType sourceType)
        {
            // The source type enum is mapped by a converter rather than cast.
            return ContactConverter.ToServices85(InnerAgent.GetMyRecentContacts(ContactSourceTypeConverter.FromServices85(sourceType)));
        }
        #endregion GetMyContacts
    }
}
