/*
 * Maps contact records between the ContactEntity carrier used by callers and a
 * ContactEntityDataContainer that wraps a loaded or new contact and its related rows, checking
 * per-field rights in both directions. Reads go GetFromId → container →
 * PopulateCarrierFromDataContainer, and writes go Save → container →
 * PopulateDataContainerFromCarrier → container Save → a fresh carrier read back. The carrier holds
 * both the values and the FieldProperty entries that record the rights and types behind them.
 * Other members format addresses for a target country or a quote version, run duplicate detection,
 * build activity summaries, and hard-delete soft-deleted contacts once their retention period has
 * passed.
 */
using ZenreTix.CD.DSL.Implementation.Consistency;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Util.Duplicates;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Entities.Private;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation.Globalization;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.Webhooks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Threading;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Contact-specific implementation on top of EntityImplementation, whose HandleFieldRights,
    /// AddFieldProperty, GetFieldProperty and ConvertBoolToShort helpers are used throughout. Each
    /// public read method builds a new ContactEntity from a container, so changes to a returned
    /// carrier have no effect until it is passed back to Save.
    /// </summary>
    public class ContactEntityImplementation : EntityImplementation<ContactEntity>
    {
        /// <summary>
        /// Fills in defaults that a brand-new contact (ContactId 0) would otherwise lack: the
        /// current principal as owner, the configured default business and category, and the
        /// principal's home country. These are written onto the caller's carrier object itself, so
        /// Save and ValidateContactEntity change the entity they are given. Existing contacts and
        /// references the caller already set are left as they are.
        /// </summary>
        private void PrePopulateDataContainerFromCarrier(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
            // A null carrier or one with a non-zero id skips every default. A new carrier with
            // Business already set keeps that business, and only the null references are filled.
            if (carrier != null && carrier.ContactId == 0)
            {
                if (carrier.Associate == null)
                    carrier.Associate = new Associate() { AssociateId = SoContext.CurrentPrincipal.AssociateId };
                if (carrier.Business == null)
                {
                    // MDODefaulter supplies the configured default list item id for the given list
                    // type, and it is wrapped in a bare carrier holding only the Id.
                    // SetBusinessIdx and SetCategoryIdx later copy that Id into the row.
                    int businessId = MDODefaulter.GetDefaultMDOValue(MDOType.Business);
                    carrier.Business = new Business() { Id = businessId };
                }
                if (carrier.Category == null)
                {
                    int businessId = MDODefaulter.GetDefaultMDOValue(MDOType.Category);
                    carrier.Category = new Category() { Id = businessId };
                }
                if (carrier.Country == null)
                    carrier.Country = new Country() { CountryId = SoContext.CurrentPrincipal.HomeCountryId };
            }
        }

        /// <summary>
        /// Runs after every carrier field has been copied into the container, so the base class's
        /// SetForeignKeyOnContainer sees the final row state.
        /// </summary>
        private void PostPopulateDataContainerFromCarrier(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
            SetForeignKeyOnContainer(dataContainer.MainRow as TableRowBase, carrier);
        }

        /// <summary>
        /// The persons come from PersonListImplementation and are cast with "as", so a result that
        /// is not a Person[] arrives here as null.
        /// </summary>
        public Person[] GetPersons(int contactId)
        {
            return PersonListImplementation.GetPersonsFromContact(contactId) as Person[];
        }

        /// <summary>
        /// GetFromId returns null for id 0, for a missing contact, or when the caller may not
        /// select contacts. Persons are loaded only when a carrier came back, so there is no second
        /// query for contacts that cannot be read.
        /// </summary>
        public ContactEntity GetContactWithPersons(int contactId)
        {
            ContactEntity contactEntity = GetFromId(contactId);
            if (contactEntity != null)
                contactEntity.Persons = GetPersons(contactId);
            return contactEntity;
        }

        /// <summary>
        /// Uses the contact linked to the current principal; a principal with ContactId 0 gets null
        /// from GetFromId.
        /// </summary>
        public ContactEntity GetMyContact()
        {
            return GetFromId(SoContext.CurrentPrincipal.ContactId);
        }

        /// <summary>
        /// Same lookup as GetMyContact but also fills Persons, which GetFromId leaves as an empty
        /// array.
        /// </summary>
        public ContactEntity GetMyBizCard()
        {
            return GetContactWithPersons(SoContext.CurrentPrincipal.ContactId);
        }

        /// <summary>
        /// Re-lays out an entity's address and phone numbers for a different country without
        /// touching the database. A throwaway container with no defaults is loaded with the
        /// entity's current country and address, switched to the target country and then formatted;
        /// the container is never saved. The caller's entity is changed in place and also returned.
        /// </summary>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
            // NoDefaults keeps the temporary contact empty, so the only values that reach the
            // formatter are the ones copied from the carrier below.
            ContactEntityDataContainer dataContainer = ContactEntityDataContainer.GetNewDataContainer(DefaulterStrategy.NoDefaults);

            int fromCountryId = 0;

            if (contactEntity.Country != null)
            {
                fromCountryId = contactEntity.Country.CountryId;
                dataContainer.SetCountryId(contactEntity.Country.CountryId);
            }

            // SetAddressOnDataContainer creates an empty Address on the carrier when it has none,
            // then copies the street and postal fields and any localized layout into the
            // container's address rows.
            SetAddressOnDataContainer(dataContainer, contactEntity);


            // Set the new country
            dataContainer.MainRow.CountryId = toCountryId;

            // The old Address object is replaced, so every address value the caller held is now
            // re-derived from the container in the new country's layout. Coordinates are carried
            // over from the street row when it exists.
            contactEntity.Address = new Address
            {
                LocalizedAddress = ZenreTix.CRM.Services.Implementation.Globalization.AddressLocalizer.ToLocalizedFieldArray(ZenreTix.CRM.Globalization.AddressFormatter.FormatContact(dataContainer.Contact))
            };

            contactEntity.Address.Street = AddressLocalizer.ToStructuredCarrier(dataContainer.Contact.StreetAddress);
            contactEntity.Address.Postal = AddressLocalizer.ToStructuredCarrier(dataContainer.Contact.PostalAddress);

            if (dataContainer.Contact.StreetAddress != null)
            {
                contactEntity.Address.Wgs84Latitude = dataContainer.Contact.StreetAddress.Wgs84Latitude;
                contactEntity.Address.Wgs84Longitude = dataContainer.Contact.StreetAddress.Wgs84Longitude;
            }

            AddressRow rowValues = AddressRow.CreateNew();
            contactEntity.Address.Street.Formatted = AddressFormatter.FormatContact(toCountryId, dataContainer.Contact.StreetAddress, rowValues).ToString();
            contactEntity.Address.Postal.Formatted = AddressFormatter.FormatContact(toCountryId, dataContainer.Contact.PostalAddress, rowValues).ToString(); ;
            contactEntity.Address.Formatted = AddressFormatter.FormatContact(dataContainer.Contact).ToString(); ;


            // Phones and faxes are converted only when the entity had a country. With no starting
            // country, fromCountryId stays 0 and the numbers are returned as they came.
            if (contactEntity.Country != null)
            {
                contactEntity.Faxes = PhoneLocalizer.UpdatePhones(fromCountryId, toCountryId, contactEntity.Faxes);
                contactEntity.Phones = PhoneLocalizer.UpdatePhones(fromCountryId, toCountryId, contactEntity.Phones);
            }

            // The Country reference is swapped last, after all formatting has used the numeric
            // toCountryId.
            contactEntity.Country = CountryImplementation.GetCountry(toCountryId);

            return contactEntity;
        }

        /// <summary>
        /// Builds the formatted address of a stored contact. A null carrier is passed, so the field
        /// rights are worked out but not recorded on any carrier, and the out FieldProperty is
        /// discarded.
        /// </summary>
        public Address GetAddress(int contactId)
        {
            FieldProperty fieldProperty;
            ContactEntityDataContainer.GetDataContainerFromId(contactId);
            return GetAddressFromDataContainer(ContactEntityDataContainer.GetDataContainerFromId(contactId), null, out fieldProperty);
        }

        /// <summary>
        /// Shows a stored contact's address as it would look in another country. The country is
        /// changed only on the loaded row, and the container is not saved, so the stored contact
        /// keeps its own country.
        /// </summary>
        public Address GetAddressByCountry(int contactId, int countryId)
        {
            ContactEntityDataContainer dataContainer = ContactEntityDataContainer.GetDataContainerFromId(contactId);
            dataContainer.MainRow.CountryId = countryId;
            FieldProperty fieldProperty;
            return GetAddressFromDataContainer(dataContainer, null, out fieldProperty);
        }

        /// <summary>
        /// Creates a new person under an existing contact and returns the saved person as produced
        /// by PersonEntityImplementation.Save.
        /// </summary>
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            // Only new persons (PersonId 0) are accepted; a person that already has an id cannot
            // be moved here.
            if (newPersonEntity.PersonId != 0)
                throw new SoException("Cannot add existing persons to contact.");

            Contact contact = ContactImplementation.GetContact(contactId);
            newPersonEntity.Contact = contact;


            // A person with no country of its own takes the contact's country, so a person created
            // under a contact whose country id is 12 is saved with country 12.
            if (newPersonEntity.Country == null)
            {
                newPersonEntity.Country = CountryImplementation.GetCountry(contact.CountryId);
            }

            PersonEntityImplementation personEntityImplementation = new PersonEntityImplementation();
            newPersonEntity = personEntityImplementation.Save(newPersonEntity);

            return newPersonEntity;
        }

        #region Duplicates

        /// <summary>
        /// The DuplicateDetector is built with the rule interface it should use; here it is the
        /// name-only contact rules, and the raw hits are converted into DuplicateEntry carriers.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            DuplicateDetector dupDetector = new DuplicateDetector(typeof(IContactDuplicateRule));
            var duplicateEntries = dupDetector.GetDuplicates(name);
            return DuplicateEntryImplementation.GetDuplicateEntries(duplicateEntries);
        }

        /// <summary>
        /// Uses the rules that compare name and department together when a department is given.
        /// </summary>
        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
        {
            // An empty or null department falls back to name-only matching, so ("Acme", "")
            // returns the same entries as GetDuplicates("Acme").
            if (String.IsNullOrEmpty(department))
                return GetDuplicates(name);

            DuplicateDetector dupDetector = new DuplicateDetector(typeof(IContactDepartmentDuplicateRule));
            var duplicateEntires = dupDetector.GetDuplicates(name, department);
            return DuplicateEntryImplementation.GetDuplicateEntries(duplicateEntires);
        }
        #endregion


        /// <summary>
        /// Decides whether a number may be stored in the contact's Number2 field for the given
        /// contact, based on the field's blank and uniqueness settings in RefCounts.
        /// </summary>
        public bool IsNumberValid(int contactId, string number)
        {
            ContactRow.CustomSearch search = new ContactRow.CustomSearch();
            FieldInfo fieldInfo = search.TableInfo.Number2;
            // A blank number is accepted only if the field allows blanks; the uniqueness check is
            // not reached.
            if (string.IsNullOrEmpty(number))
            {
                return RefCounts.AllowBlank(fieldInfo);
            }
            // When Number2 must be unique, the table is searched for a row that already holds the
            // number.
            if (RefCounts.Unique(fieldInfo))
            {
                search.Restriction = fieldInfo.Equal(S.Parameter(number));
                ContactRow namedRow = ContactRow.GetFromCustomSearch(search);
                // A new (unfound) row means no contact uses the number. A found row is accepted
                // only if it is the same contact: contact 7 re-saving its own number "A" is valid,
                // while contact 8 asking for "A" is not.
                if (namedRow.IsNew || namedRow.ContactId == contactId)
                {
                    return true;
                }

                return false;
            }
            // Numbers in a non-unique field are always accepted.
            return true;
        }

        /// <summary>
        /// Stores a new duplicate-index entry using the name-only contact rules and returns the int
        /// that the detector's CreateNewEntry yields.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            DuplicateDetector dupDetector = new DuplicateDetector(typeof(IContactDuplicateRule));
            return dupDetector.CreateNewEntry(DuplicateEntryImplementation.GetDuplicateEntry(duplicate));
        }

        /// <summary>
        /// Lists the rules available for the name-only contact rule type, converted into
        /// DuplicateRule carriers.
        /// </summary>
        public DuplicateRule[] GetDuplicateRules()
        {
            DuplicateDetector dupDetector = new DuplicateDetector(typeof(IContactDuplicateRule));
            return DuplicateRuleImplementation.GetDuplicateRules(dupDetector.GetAvailableRules());
        }

        /// <summary>
        /// Converts the carrier rules back for the contact rule type and stores their status
        /// through DuplicateDetector.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            DuplicateDetector.SetRulesStatus(DuplicateRuleImplementation.GetDuplicateRules(typeof(IContactDuplicateRule), rules));
        }

        /// <summary>
        /// Delegates the merge to EntityManagementFunctions; the two flags are passed straight
        /// through and the final argument is always true.
        /// </summary>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
        {
            EntityManagementFunctions.MergeContacts(sourceContactId, destinationContactId, mergeIdenticalPersons, replaceEmptyFieldsOnDestination, true);
        }

        /// <summary>
        /// Delegates the copy to EntityManagementFunctions and returns the int it yields.
        /// </summary>
        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
        {
            return EntityManagementFunctions.CopyContact(sourceContactId, destinationContactName, destinationContactDepartment, copyPersons);
        }

        /// <summary>
        /// Returns two addresses for a quote version: element 0 is the invoice address, filled only
        /// in Postal, and element 1 is the delivery address, filled only in Street. Each comes
        /// either from the quote version's own address or, when the version has none, from the
        /// sale's company or person.
        /// </summary>
        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            LocalizedField[][] formattedInvoiceAddress = new LocalizedField[0][];
            LocalizedField[][] formattedDeliveryAddress = new LocalizedField[0][];
            AddressRow invoiceAddress = null;
            AddressRow deliveryAddress = null;
            int invoiceCountryId = 0;
            int deliveryCountryId = 0;

            // Joins quote version → quote → sale, so one query yields the sale's contact and
            // person along with the version's own-address flags and country ids.
            var query = S.NewSelect<QuoteVersionTableInfo>(quoteVersionId);
            QuoteTableInfo quotetable = query.JoinRestriction.AddJoin<QuoteTableInfo>(query.Table.QuoteId_InnerJoin_Quote);
            SaleTableInfo saletable = query.JoinRestriction.AddJoin<SaleTableInfo>(quotetable.SaleId_InnerJoin_Sale);

            // Read data from the version table + the sale table
            var versionInfo = query
                .Records(saletable.SaleId, saletable.ContactId, saletable.PersonId,
                    query.Table.HasOwnInvoiceAddress, query.Table.InvoiceCountryId,
                    query.Table.HasOwnDeliveryAddress, query.Table.DeliveryCountryId)
                .Select(r => new
                 {
                     saleId = saletable.SaleId[r],
                     contactId = saletable.ContactId[r],
                     personId = saletable.PersonId[r],
                     hasOwnInvoiceAddress = query.Table.HasOwnInvoiceAddress[r],
                     hasOwnDeliveryAddress = query.Table.HasOwnDeliveryAddress[r],
                     invoiceCountryId = query.Table.InvoiceCountryId[r],
                     deliveryCountryId = query.Table.DeliveryCountryId[r],
                 }).FirstOrDefault();

            // With no matching version, the formatted arrays stay empty and both address rows stay
            // null until the early return below.
            if (versionInfo != null)
            {
                // A positive contactId means the sale is on a company; otherwise the sale's person
                // is used instead.
                if (versionInfo.contactId > 0)
                {
                    // Use the version/sale address if it exists, otherwise use the main company postal address
                    invoiceAddress = versionInfo.hasOwnInvoiceAddress == 1 ?
                        AddressRow.GetFromIdxOwnerIdAtypeIdx(quoteVersionId, AddressType.QuoteInvoice) :
                        AddressRow.GetFromIdxOwnerIdAtypeIdx(versionInfo.contactId, AddressType.Postal);
                    var contact = ContactRow.GetFromIdxContactId(versionInfo.contactId);
                    // The invoice country follows the invoice address: the version's
                    // InvoiceCountryId when it has its own address, otherwise the company's
                    // country.
                    invoiceCountryId = versionInfo.hasOwnInvoiceAddress == 1 ? versionInfo.invoiceCountryId : contact.CountryId;

                    // Preference Sale/UseCompanyPostalAddressForQuote (default false) decides
                    // whether the fallback delivery address is the company's street address or its
                    // postal address.
                    bool useCompanyPostalAddressForQuote = SoPreference.GetBool("Sale", "UseCompanyPostalAddressForQuote", false);
                    AddressType deliveryAddressType = AddressType.CompanyStreet;

                    if (useCompanyPostalAddressForQuote)
                    {
                        deliveryAddressType = AddressType.Postal;
                    }

                    // Use the version/sale address if it exists, otherwise use the main company visiting address
                    deliveryAddress = versionInfo.hasOwnDeliveryAddress == 1 ?
                        AddressRow.GetFromIdxOwnerIdAtypeIdx(quoteVersionId, AddressType.QuoteDelivery) :
                        AddressRow.GetFromIdxOwnerIdAtypeIdx(versionInfo.contactId, deliveryAddressType);
                    // Like the invoice country, the delivery country is the version's own
                    // DeliveryCountryId only when the version has its own delivery address.
                    deliveryCountryId = versionInfo.hasOwnDeliveryAddress == 1 ? versionInfo.deliveryCountryId : contact.CountryId;
                }
                else
                {
                    // Person sales fall back to the person's business address when the version has
                    // no own invoice address.
                    invoiceAddress = versionInfo.hasOwnInvoiceAddress == 1 ?
                        AddressRow.GetFromIdxOwnerIdAtypeIdx(quoteVersionId, AddressType.QuoteInvoice) :
                        AddressRow.GetFromIdxOwnerIdAtypeIdx(versionInfo.personId, AddressType.Business);
                    // For person sales the delivery address is the same row as the invoice
                    // address, whatever hasOwnDeliveryAddress holds.
                    deliveryAddress = invoiceAddress;

                    var person = PersonRow.GetFromIdxPersonId(versionInfo.personId);
                    // Both countries come from the invoice side, either the version's
                    // InvoiceCountryId or the person's own country.
                    int personCountryId = versionInfo.hasOwnInvoiceAddress == 1 ? versionInfo.invoiceCountryId : person.CountryId;
                    deliveryCountryId = personCountryId;
                    invoiceCountryId = personCountryId;
                }

                // Each address is formatted in quote layout for its own country, so an invoice in
                // one country and a delivery in another can have different layouts.
                formattedInvoiceAddress =
                    AddressLocalizer.ToLocalizedFieldArray(AddressFormatter.FormatQuote(invoiceCountryId, invoiceAddress));
                formattedDeliveryAddress =
                    AddressLocalizer.ToLocalizedFieldArray(AddressFormatter.FormatQuote(deliveryCountryId, deliveryAddress));
            }

            // The invoice row becomes the Postal part and the delivery row the Street part,
            // matching the address types that SaveQuoteVersionAddress reads back.
            Address[] retVal = new Address[] {
                new Address
                {
                    LocalizedAddress = formattedInvoiceAddress,
                    Street = null,
                    Postal = AddressLocalizer.ToStructuredCarrier(invoiceAddress)
                },
                new Address
                {
                    LocalizedAddress = formattedDeliveryAddress,
                    Street = AddressLocalizer.ToStructuredCarrier(deliveryAddress),
                    Postal = null
                }
            };

            // Returns before the single-line Formatted strings are set, because without a version
            // there is no company or person to format against.
            if (versionInfo == null)
                return retVal;

            // Company sales get the contact-style one-line layout for each country. Person sales
            // use the person-style layout, which needs the person row and so is read again here.
            if (versionInfo.contactId > 0)
            {
                var rowValues = AddressRow.CreateNew();
                retVal[0].Postal.Formatted = AddressFormatter.FormatContact(invoiceCountryId, invoiceAddress, rowValues).ToString();
                retVal[1].Street.Formatted = AddressFormatter.FormatContact(deliveryCountryId, deliveryAddress, rowValues).ToString();
            }
            else
            {
                PersonRow person = PersonRow.GetFromIdxPersonId(versionInfo.personId);

                retVal[0].Postal.Formatted = AddressFormatter.FormatPerson(person, invoiceAddress).ToString();
                retVal[1].Street.Formatted = AddressFormatter.FormatPerson(person, deliveryAddress).ToString();
            }

            return retVal;
        }

        /// <summary>
        /// Starts the cleanup on a background thread through ThreadManager and returns at once. Any
        /// exception is logged under this class rather than passed to the caller.
        /// </summary>
        public void DeleteExpired()
        {
            ThreadManager.StartNew(() =>
            {
                try
                {
                    DeleteExpiredSynchroneous();
                }
                catch (Exception e)
                {
                    SoLogger.LogError<ContactEntityImplementation>(e, "Error in ContactEntityImplementation.DeleteExpired");
                }
            });
        }

        /// <summary>
        /// Hard-deletes contacts whose soft-delete date is older than the retention period, then
        /// sends a contact.deleted webhook event for each of them.
        /// </summary>
        private void DeleteExpiredSynchroneous()
        {
            // Retention comes from preference System/SoftDeleteRetention, with 14 days as the
            // default.
            int retentionDays = SoPreference.GetInt("System", "SoftDeleteRetention", 14); //System/SoftDeleteRetention

            // Selects contacts with a real DeletedDate (later than DateTime.MinValue) that is
            // earlier than the cutoff UtcNow.AddDays(1 - retentionDays).Date. With 14 days the
            // cutoff is midnight UTC at the start of the day thirteen days ago, so only contacts
            // deleted before that day are removed.
            int[] deletedContacts = S.NewSelect<ContactTableInfo>(t => t.DeletedDate.GreaterThan(DateTime.MinValue).And(t.DeletedDate.LessThan(DateTime.UtcNow.AddDays(1 - retentionDays).Date))).Records(t => t.ContactId).Select(r => r.Table.ContactId[r]).ToArray();

            using (SoConnection con = ConnectionFactory.GetConnection())
            {
                // DatabaseManagement is given the connection's inner connection and the current
                // table prefix before the connection is opened; the model read just after needs
                // the open connection.
                using (DatabaseManagement dbm = DatabaseManagement.CreateInstance(QuadaDor.GetCurrent().TablePrefix, con.InnerConnection, null, null))
                {
                    con.Open();
                    DatabaseModel dbModel = dbm.ReadDatabaseModel();

                    // Hard-delete from the database externalized for testing purposes.
                    var contactDeleter = new DeepContactDeleter(dbm.ExecuteNonQuery, dbm.ExecuteSelectAndCache, dbModel, null, null);
                    // The deleter works through the DatabaseManagement query delegates and the
                    // database model read above. If it throws, no webhook is sent and the error is
                    // logged by DeleteExpired.
                    contactDeleter.DeleteContacts(deletedContacts);

                    // Notify webhooks.
                    var webhookManager = WebhookManager.GetCurrent();
                    // One empty details dictionary is shared by every event, and each event is
                    // raised in the name of the current principal's associate.
                    var details = new Dictionary<string, object>();
                    foreach (var contactId in deletedContacts)
                        webhookManager.SignalEvent("contact.deleted", contactId, "contact", details, SoContext.CurrentPrincipal.AssociateId);
                }
            }
        }

        /// <summary>
        /// Saves an edited invoice or delivery address onto a quote version and returns the same
        /// Address carrier, refreshed with the stored values. The QuoteManager loaded for the
        /// version does the actual storing.
        /// </summary>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, AddressType addressType, int countryId)
        {
            QuoteManager qm = QuoteManager.FromQuoteVersionId(quoteVersionId);
            bool hasOwnAddress = false;

            // Only QuoteInvoice and QuoteDelivery read an own-address flag; for any other address
            // type hasOwnAddress stays false and the company postal address is used as the base.
            if (addressType == AddressType.QuoteInvoice)
            {
                hasOwnAddress = qm.GetQuoteVersion(quoteVersionId).HasOwnInvoiceAddress;
            }
            else if (addressType == AddressType.QuoteDelivery)
            {
                hasOwnAddress = qm.GetQuoteVersion(quoteVersionId).HasOwnDeliveryAddress;
            }

            AddressRow sourceRow = null;

            // With no own address yet, the company's postal address is the starting point for both
            // invoice and delivery; otherwise the version's existing billing or shipping row is
            // edited.
            if (!hasOwnAddress)
            {
                // use company as base for new quoteVersion address
                sourceRow = AddressRow.GetFromIdxOwnerIdAtypeIdx(qm.SaleRow.ContactId, AddressType.Postal);
            }
            else
                sourceRow = (addressType == AddressType.QuoteInvoice ? qm.GetBillingAddress(quoteVersionId) : qm.GetShippingAddress(quoteVersionId));

            AddressRow rowValues = AddressRow.CreateNew();

            // The row is re-typed to the quote address type before formatting and saving, so that
            // it is stored as the version's invoice or delivery address.
            sourceRow.AtypeIdx = addressType;

            // The quote layout for the target country is built from the row as it is now, before
            // the carrier's values are copied in; its lines are then updated from the carrier's
            // localized fields.
            FormattedAddress formattedAddress = AddressFormatter.FormatQuote(countryId, sourceRow);

            // Invoice edits arrive in address.Postal and delivery edits in address.Street, the
            // same split that GetQuoteVersionAddresses uses.
            if (addressType == AddressType.QuoteInvoice)
            {
                AddressLocalizer.FromStructuredCarrier(address.Postal, sourceRow);
            }
            else
            {
                AddressLocalizer.FromStructuredCarrier(address.Street, sourceRow);
            }

            AddressLocalizer.UpdateFormattedAddress(formattedAddress, address.LocalizedAddress);
            AddressRow addressRow = sourceRow;
            // When the base row is the company's postal address, a clone is saved, so the quote
            // gets its own address row.
            if (!hasOwnAddress)
            {
                addressRow = sourceRow.CloneAddress();
            }
            // SetAddress stores the row together with the chosen country on the quote version.
            qm.SetAddress(quoteVersionId, addressRow, countryId);
            address.LocalizedAddress = AddressLocalizer.ToLocalizedFieldArray(formattedAddress);
            // Only the structured part for this address type is replaced and given a one-line
            // Formatted value; the other part of the carrier is returned unchanged.
            if (addressType == AddressType.QuoteInvoice)
            {
                address.Postal = AddressLocalizer.ToStructuredCarrier(addressRow);
                address.Postal.Formatted = AddressFormatter.FormatContact(countryId, addressRow, rowValues).ToString();
            }
            else
            {
                address.Street = AddressLocalizer.ToStructuredCarrier(addressRow);
                address.Street.Formatted = AddressFormatter.FormatContact(countryId, addressRow, rowValues).ToString(); ;
            }

            return address;
        }

        #region Interests
        /// <summary>
        /// Reports the contact's interests as a selectable list built from the interest helper's
        /// root and heading items. The FieldProperty reflects the current user's right on the
        /// contact-interest link table, not on the contact row.
        /// </summary>
        private SelectableMDOListItem[] GetInterestsFromDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier, out FieldProperty fieldProperty)
        {
            var contactInterest = TablesInfo.GetContactInterestTableInfo();
            FieldRight fieldRight = dataContainer.Sentries.FieldRight(contactInterest.CinterestIdx);
            fieldProperty = new FieldProperty(fieldRight);
            return SelectableMDOListImplementation.PopulateFromMDOList(new MDOList(dataContainer.Contact.InterestHelper.RootItems, dataContainer.Contact.InterestHelper.HeadingItems), true);
        }

        /// <summary>
        /// The carrier's selection is converted and applied to the interest helper, which is saved
        /// with the contact.
        /// </summary>
        private void SetInterestsOnDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
            dataContainer.Contact.InterestHelper.SetItemSelection(SelectableMDOListImplementation.PopulateToSelectableList(carrier.Interests));
        }
        #endregion

        #region Persons
        /// <summary>
        /// Always returns an empty array, so Persons on a carrier from GetFromId is empty;
        /// GetContactWithPersons fills it with a separate query. The reported right is the one on
        /// the person first-name field.
        /// </summary>
        private Person[] GetPersonsFromDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier, out FieldProperty fieldProperty)
        {
            var pers = TablesInfo.GetPersonTableInfo();
            FieldRight fieldRight = dataContainer.Sentries.FieldRight(pers.Firstname);
            fieldProperty = new FieldProperty(fieldRight);
            return new Person[0];
        }

        private void SetPersonsOnDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
        }
        #endregion

        #region Address

        /// <summary>
        /// Builds the Address carrier from the container: localized multi-line fields, structured
        /// street and postal parts, one-line formatted strings and the street coordinates. The
        /// field rights are worked out first, and the returned FieldProperty is the one for
        /// Address1.
        /// </summary>
        private Address GetAddressFromDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier, out FieldProperty fieldProperty)
        {
            Address retVal = new Address();

            #region add property right to carrier
            fieldProperty = AddAddressFieldRights(dataContainer, carrier, retVal);
            #endregion
            // The localized array and the overall Formatted string come from the whole contact,
            // while the street and postal Formatted strings are each built from one address row
            // with the contact's row.
            retVal.LocalizedAddress = AddressLocalizer.ToLocalizedFieldArray(AddressFormatter.FormatContact(dataContainer.Contact));
            retVal.Street = AddressLocalizer.ToStructuredCarrier(dataContainer.Contact.StreetAddress);
            retVal.Postal = AddressLocalizer.ToStructuredCarrier(dataContainer.Contact.PostalAddress);

            var rowValues = AddressRow.CreateNew();
            retVal.Street.Formatted = AddressFormatter.FormatContact(dataContainer.Contact.Row, dataContainer.Contact.StreetAddress, rowValues).ToString();
            retVal.Postal.Formatted = AddressFormatter.FormatContact(dataContainer.Contact.Row, dataContainer.Contact.PostalAddress, rowValues).ToString();
            retVal.Formatted = AddressFormatter.FormatContact(dataContainer.Contact).ToString();

            // Coordinates are read only from the street address, and only when the contact has
            // one.
            if (dataContainer.Contact.StreetAddress != null)
            {
                retVal.Wgs84Latitude = dataContainer.Contact.StreetAddress.Wgs84Latitude;
                retVal.Wgs84Longitude = dataContainer.Contact.StreetAddress.Wgs84Longitude;
            }

            return retVal;
        }
        /// <summary>
        /// Gives the Address carrier its table right and a length-aware FieldProperty for every
        /// varchar column of the address table, and registers each one on the contact carrier as
        /// "Address.&lt;Name&gt;". For a column named zipcode the key is "Address.Zipcode" on the
        /// carrier and "zipcode" in Address.FieldProperties.
        /// </summary>
        private static FieldProperty AddAddressFieldRights(ContactEntityDataContainer dataContainer, ContactEntity carrier, Address retVal)
        {
            FieldProperty fieldProperty;
            var info = TablesInfo.GetAddressTableInfo();
            fieldProperty = new FieldProperty(dataContainer.Sentries.FieldRight(info.Address1));
            retVal.TableRight = dataContainer.Sentries.TableRight(info);

            // Only VarChar and NotNullVarChar columns are described; numeric and date columns of
            // the address table get no entry.
            foreach (var field in info.All)
            {
                if ((field.DataType == FieldDataType.VarChar || field.DataType == FieldDataType.NotNullVarChar))
                {
                    FieldRight fieldRight = dataContainer.Sentries.FieldRight(field);
                    FieldProperty fieldProp = new FieldProperty(fieldRight, typeof(string), field.Definition.Length);
                    AddFieldProperty(string.Format("Address.{0}", field.Name.FirstToUpper()), carrier, fieldProp);
                    retVal.FieldProperties[field.Name] = fieldProp;
                }
            }
            return fieldProperty;
        }

        /// <summary>
        /// Writes the carrier's address into the container's street and postal address rows, then
        /// updates the formatted layout from the carrier's localized fields.
        /// </summary>
        private void SetAddressOnDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
            // The layout is taken before any carrier values are copied, so it starts from the
            // stored address and is then overwritten by the localized fields.
            FormattedAddress formattedAddress = AddressFormatter.FormatContact(dataContainer.Contact);

            // A carrier without an Address gets an empty one, so the calls below receive null
            // Street and Postal parts rather than a null Address.
            if (carrier.Address == null)
            {
                carrier.Address = new Address();
            }
            else
            {
                // Coordinates are copied to the street row only when the carrier already had an
                // address and the contact has a street row.
                if (dataContainer.Contact.StreetAddress != null)
                {
                    dataContainer.Contact.StreetAddress.Wgs84Latitude = carrier.Address.Wgs84Latitude;
                    dataContainer.Contact.StreetAddress.Wgs84Longitude = carrier.Address.Wgs84Longitude;
                }
            }
            AddressLocalizer.FromStructuredCarrier(carrier.Address.Street, dataContainer.Contact.StreetAddress);
            AddressLocalizer.FromStructuredCarrier(carrier.Address.Postal, dataContainer.Contact.PostalAddress);

            // A carrier with no localized lines gets the container's own layout, so the update
            // below writes back the values already stored.
            if (carrier.Address.LocalizedAddress == null)
            {
                carrier.Address.LocalizedAddress = AddressLocalizer.ToLocalizedFieldArray(formattedAddress);
            }
            AddressLocalizer.UpdateFormattedAddress(formattedAddress, carrier.Address.LocalizedAddress);
        }
        #endregion

        /// <summary>
        /// The ActiveInterests count is reported as an int field with the user's right on that
        /// column.
        /// </summary>
        private int GetActiveInterestsFromDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier, out FieldProperty fieldProperty)
        {
            FieldRight fieldRight = dataContainer.Sentries.FieldRight(dataContainer.MainRow.ContactTableInfo.ActiveInterests);
            fieldProperty = new FieldProperty(fieldRight, typeof(int));
            return dataContainer.MainRow.ActiveInterests;
        }

        /// <summary>
        /// The active status monitor id is computed by StatusMonitorHelper for this contact and is
        /// always reported as read-only.
        /// </summary>
        private int GetActiveStatusMonitorIdFromDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = new FieldProperty(new FieldRight(EFieldRight.Read), typeof(int));

            return StatusMonitorHelper.GetActiveStatusMonitorId(dataContainer.Contact.ContactId, dataContainer.MainRow.ContactTableInfo);
        }

        private void SetActiveInterestsOnDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
        }

        private void SetActiveStatusMonitorIdOnDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
        }

        private void SetBounceEmailsOnDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {

        }

        /// <summary>
        /// Returns the contact's email addresses whose bounce count has reached the threshold,
        /// using the same email field right as the Emails property.
        /// </summary>
        private string[] GetBounceEmailsFromDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier, out FieldProperty fieldProperty)
        {
            var emails = dataContainer.GetEmails(out fieldProperty);
            // Threshold from preference Mail/EmailBounceThreshold, 5 by default.
            int bounceThreshold = SoPreference.GetInt("Mail", "EmailBounceThreshold", 5);

            // The comparison is >=, so with threshold 5, emails with bounce counts 4, 5 and 9 give
            // the last two addresses.
            return emails.Where(item => (item as EmailRow).BounceCount >= bounceThreshold).Select(item => (item as EmailRow).EmailAddress).ToArray();
        }

        /// <summary>
        /// The domain rows are brought in line with carrier.Domains by CarrierUtility, tied to the
        /// carrier's ContactId; the field right returned here is not checked.
        /// </summary>
        private void SetDomainsOnDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
            CompanyDomainRows companyDomainRows = dataContainer.GetCompanyDomains(out var fieldProperty);
            CarrierUtility.UpdateCompanyDomainRows(carrier.Domains, companyDomainRows, carrier.ContactId);
        }

        /// <summary>
        /// Lists the contact's company domain names for the carrier.
        /// </summary>
        private string[] GetDomainsFromDataContainer(ContactEntityDataContainer dataContainer, ContactEntity carrier, out FieldProperty fieldProperty)
        {
            List<string> result = new List<string>();

            foreach (CompanyDomainRow row in dataContainer.GetCompanyDomains(out fieldProperty))
            {
                // Rows already marked for delete in this container are left out, so a domain
                // removed but not yet saved is not reported.
                if (!row.IsMarkedForDelete)
                    result.Add(row.DomainName);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Builds a dashboard view of one contact: the contact itself and the newest chats, open
        /// tickets, sales, follow-ups and documents, each capped at limit items.
        /// </summary>
        public ContactSummary GetContactSummary(int contactId, int limit)
        {
            // Zero or negative limits become 4, so GetContactSummary(5, 0) returns at most four
            // items per list.
            if (limit < 1)
                limit = 4;

            ContactSummary summary = new ContactSummary();

            summary.Contact = ContactImplementation.GetContact(contactId);

            // A missing or unreadable contact ends the call with SoNotFoundException before any
            // activity list is queried.
            if (summary.Contact == null)
            {
                throw new SoNotFoundException(String.Format("Contact {0} not found.", contactId));
            }

            summary.Chats = GetChatSummary(contactId, limit);

            summary.Tickets = GetTicketSummary(contactId, limit);

            summary.Sales = GetSaleSummary(contactId, limit);

            summary.Followups = GetFollowupSummary(contactId, limit);

            summary.Documents = GetDocumentSummary(contactId, limit);

            return summary;
        }

        /// <summary>
        /// Documents and follow-ups both come from the appointment table through the dynamic
        /// archive provider, sorted newest activeDate first and told apart only by the type filter.
        /// The contact id is an int, so it is written straight into the restriction string.
        /// </summary>
        private ActivitySummaryItem[] GetDocumentSummary(int contactId, int limit)
        {
            // Each archive row becomes an ActivitySummaryItem; the document id and status are
            // numeric column values cast to the carrier types, and the description is the linked
            // document's header.
            return new ArchiveAgent().GetArchiveListByColumns2("dynamic", "appointment.appointment_id, appointment.document_id, appointment:document_id.header, appointment.status, appointment.activeDate, appointment.registered, appointment.text_id.text", "appointment.activeDate DESC", "appointment.contact_id = " + contactId + " and appointment.type = 4", "appointment", 0, limit)
                .Select(i => new ActivitySummaryItem
                {
                    AppointmentId = i.PrimaryKey,
                    DocumentId = (int)(i.ColumnData["appointment.document_id"].GetNumericValue(out var _)),
                    Date = i.ColumnData["appointment.activeDate"].GetDateTimeValue(),
                    Description = i.ColumnData["appointment:document_id.header"].DisplayValue,
                    Registered = i.ColumnData["appointment.registered"].GetDateTimeValue(),
                    Completed = (ActivityStatus)i.ColumnData["appointment.status"].GetNumericValue(out var _)
                }).ToArray();
        }

        /// <summary>
        /// Same appointment query as for documents with a different type filter; the description is
        /// the appointment text and DocumentId is always 0.
        /// </summary>
        private ActivitySummaryItem[] GetFollowupSummary(int contactId, int limit)
        {
            return new ArchiveAgent().GetArchiveListByColumns2("dynamic", "appointment.appointment_id, appointment.status, appointment.activeDate, appointment.registered, appointment.text_id.text", "appointment.activeDate DESC", "appointment.contact_id = " + contactId + " and appointment.type = 1", "appointment", 0, limit)
                .Select(i => new ActivitySummaryItem
                {
                    AppointmentId = i.PrimaryKey,
                    DocumentId = 0,
                    Date = i.ColumnData["appointment.activeDate"].GetDateTimeValue(),
                    Description = i.ColumnData["appointment.text_id.text"].DisplayValue,
                    Registered = i.ColumnData["appointment.registered"].GetDateTimeValue(),
                    Completed = (ActivityStatus)i.ColumnData["appointment.status"].GetNumericValue(out var _)
                }).ToArray();
        }

        /// <summary>
        /// Newest sales by sale date. AmountInBaseCurrency converts the sale amount using the
        /// sale's currency id, and status passes through int and short before the enum cast.
        /// </summary>
        private SaleSummaryItem[] GetSaleSummary(int contactId, int limit)
        {
            return new ArchiveAgent().GetArchiveListByColumns2("dynamic", "sale.id, sale.amount, sale.heading, sale.saledate, sale.probability, sale.status, sale.done, sale.registered, sale.currency_id, sale:currency_id.name ", "sale.saledate DESC", "sale.contact_id = " + contactId, "sale", 0, limit)
                .Select(i => new SaleSummaryItem
                {
                    SaleId = i.PrimaryKey,
                    Heading = i.ColumnData["sale.heading"].DisplayValue,
                    Probability = (short)i.ColumnData["sale.probability"].GetNumericValue(out var _),
                    Amount = i.ColumnData["sale.amount"].GetNumericValue(out var _),
                    Currency = i.ColumnData["sale:currency_id.name"].DisplayValue,
                    AmountInBaseCurrency = CurrencyConversionHelper.ConvertAmountToBase(i.ColumnData["sale.amount"].GetNumericValue(out var _), (int)i.ColumnData["sale.currency_id"].GetNumericValue(out var _)),
                    SaleDate = i.ColumnData["sale.saledate"].GetDateTimeValue(),
                    Registered = i.ColumnData["sale.registered"].GetDateTimeValue(),
                    Status = (SaleStatus)(short)(int)i.ColumnData["sale.status"].GetNumericValue(out var _),
                    Completed = (ActivityStatus)i.ColumnData["sale.done"].GetNumericValue(out var _)
                }).ToArray();
        }

        /// <summary>
        /// Newest tickets by creation time, excluding rows whose status is 4 or 5.
        /// </summary>
        private TicketSummaryItem[] GetTicketSummary(int contactId, int limit)
        {
            return new ArchiveAgent().GetArchiveListByColumns2("dynamic", "ticket.id, ticket.title, ticket.status, ticket.created_at", "ticket.created_at DESC", "ticket.status ne 4 and ticket.status ne 5 and ticket.contact_id = " + contactId, "ticket", 0, limit)
                .Select(i => new TicketSummaryItem
                {
                    TicketId = i.PrimaryKey,
                    Title = i.ColumnData["ticket.title"].DisplayValue,
                    TicketStatus = (int)i.ColumnData["ticket.status"].GetNumericValue(out var _),
                    Registered = i.ColumnData["ticket.created_at"].GetDateTimeValue()
                })
                .ToArray();
        }

        /// <summary>
        /// Newest chat sessions by request time, with names, company name, first and last message
        /// and start and end times.
        /// </summary>
        private ChatSummaryItem[] GetChatSummary(int contactId, int limit)
        {
            return new ArchiveAgent().GetArchiveListByColumns2("dynamic", "chat_session.id, chat_session.when_requested, chat_session.when_ended, chat_session.first_message, chat_session.last_message, chat_session.name, chat_session.company_name", "chat_session.when_requested DESC", "chat_session.contact_id = " + contactId, "chat_session", 0, limit)
                .Select(i => new ChatSummaryItem
                {
                    ChatSessionId = i.PrimaryKey,
                    Name = i.ColumnData["chat_session.name"].DisplayValue,
                    CompanyName = i.ColumnData["chat_session.company_name"].DisplayValue,
                    FirstMessage = i.ColumnData["chat_session.first_message"].DisplayValue,
                    LastMessage = i.ColumnData["chat_session.last_message"].DisplayValue,
                    WhenRequested = i.ColumnData["chat_session.when_requested"].GetDateTimeValue(),
                    WhenEnded = i.ColumnData["chat_session.when_ended"].GetDateTimeValue()
                }).ToArray();
        }

        /// <summary>
        /// Checks an entity against the contact's validation rules without saving it. New entities
        /// get an empty container, existing ones a loaded container, and the carrier is applied the
        /// same way Save applies it.
        /// </summary>
        public StringDictionary ValidateContactEntity(ContactEntity entity)
        {
            ContactEntityDataContainer dataContainer;

            if (entity.ContactId == 0)
            {
                dataContainer = ContactEntityDataContainer.GetNewDataContainer(DefaulterStrategy.DefaultEmpty);
            }
            else
            {
                dataContainer = ContactEntityDataContainer.GetDataContainerFromId(entity.ContactId);
            }

            // This fills in default owner, business, category and country on the caller's entity
            // when it is new, as PrePopulateDataContainerFromCarrier does for Save.
            PopulateDataContainerFromCarrier(dataContainer, entity);

            // The contact's validation result is returned as a StringDictionary; nothing is
            // written to the database.
            return new StringDictionary(dataContainer.Contact.Validate());
        }

        /// <summary>
        /// Returns an unsaved carrier showing the configured default values, with field rights
        /// populated as for a stored contact.
        /// </summary>
        public override ContactEntity CreateDefault()
        {
            ContactEntityDataContainer dataContainer = ContactEntityDataContainer.GetNewDataContainer(DefaulterStrategy.DefaultConfigured);

            ContactEntity contactEntity = new ContactEntity();

            PopulateCarrierFromDataContainer(contactEntity, dataContainer);

            return contactEntity;
        }

        /// <summary>
        /// Inserts a new contact (ContactId 0) or updates an existing one from the carrier, then
        /// returns a freshly populated carrier or null.
        /// </summary>
        public override ContactEntity Save(ContactEntity contactEntity)
        {
            ContactEntityDataContainer dataContainer;

            // New contacts start from an empty container (DefaultEmpty) so the carrier's values
            // land on a clean row.
            if (contactEntity.ContactId == 0)
            {
                dataContainer = ContactEntityDataContainer.GetNewDataContainer(DefaulterStrategy.DefaultEmpty);
            }
            else
            {
                dataContainer = ContactEntityDataContainer.GetDataContainerFromId(contactEntity.ContactId);
            }

            PopulateDataContainerFromCarrier(dataContainer, contactEntity);

            // Defaults are applied only to fields still null after the carrier was copied, so
            // carrier values win and configured defaults fill the gaps.
            if (contactEntity.ContactId == 0)
                dataContainer.SetDefaults(DefaulterStrategy.OnlyNullValues);

            // Saving goes through the wrapped contact, which stores the row together with its
            // related rows.
            dataContainer.Save();

            // A user may be allowed to write but not select contacts; then the saved row is not
            // returned.
            if (!dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo).CanDo(ETableRight.Select))
            {
                // We do not have rights to read the record, so there is nothing to return.
                return null;
            }

            // The result is a new carrier, not the one passed in, so ids and values set during
            // saving appear only on the returned object.
            contactEntity = new ContactEntity();

            PopulateCarrierFromDataContainer(contactEntity, dataContainer);

            return contactEntity;
        }

        /// <summary>
        /// Loads the contact and deletes it through the wrapped contact. Rows whose DeletedDate is
        /// set are later hard-deleted by DeleteExpired after the retention period.
        /// </summary>
        public override void Delete(int contactEntityId)
        {
            ContactEntityDataContainer dataContainer = ContactEntityDataContainer.GetDataContainerFromId(contactEntityId);
            dataContainer.Delete();
        }

        /// <summary>
        /// Restores the contact through the entity class directly, without a data container or
        /// carrier.
        /// </summary>
        public void Undelete(int contactEntityId)
        {
            ZenreTix.CRM.Entities.Contact contact = ZenreTix.CRM.Entities.Contact.GetFromIdxContactId(contactEntityId);
            contact.Undelete();
        }


        /// <summary>
        /// Returns null rather than throwing for id 0, for an id that loads no existing row, or
        /// when the caller lacks select rights on the contact table.
        /// </summary>
        public ContactEntity GetFromId(int contactEntityId)
        {
            if (contactEntityId == 0) return null;

            ContactEntityDataContainer dataContainer = ContactEntityDataContainer.GetDataContainerFromId(contactEntityId);
            // IsNew on the main row is how a missing contact shows up, because loading by an
            // unknown id yields a new, unsaved row.
            if (dataContainer == null || dataContainer.MainRow == null || dataContainer.MainRow.IsNew || !dataContainer.MainRow.Sentries.CanTableDo(dataContainer.MainRow.TableInfo, ETableRight.Select))
            {
                return null;
            }

            ContactEntity contactEntity = new ContactEntity();

            PopulateCarrierFromDataContainer(contactEntity, dataContainer);

            return contactEntity;
        }

        /// <summary>
        /// Copies the container into the carrier field by field and records a FieldProperty for
        /// each, so a client can tell which fields it may read or edit.
        /// </summary>
        public void PopulateCarrierFromDataContainer(ContactEntity carrier, ContactEntityDataContainer dataContainer)
        {
            // The base-class pre-population hook runs before any field is set.
            PrePopulateCarrierFromDataContainer(carrier, dataContainer);

            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);
            #region Main
            // HandleFieldRights registers the field's property on the carrier and returns whether
            // the value may be read; when it returns false the carrier keeps its prior value for
            // that field.
            if (HandleFieldRights("ContactId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.ContactId, typeof(int), EFieldRight.Read, isReadOnly: true))
                carrier.ContactId = dataContainer.MainRow.ContactId;
            if (HandleFieldRights("Name", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Name, typeof(string), EFieldRight.Read, isReadOnly: true))
                carrier.Name = dataContainer.MainRow.Name;
            if (HandleFieldRights("Department", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Department, typeof(string), EFieldRight.Read, isReadOnly: true))
                carrier.Department = dataContainer.MainRow.Department;
            if (HandleFieldRights("OrgNr", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.OrgNr, typeof(string), EFieldRight.Read, isReadOnly: true))
                carrier.OrgNr = dataContainer.MainRow.OrgNr;
            if (HandleFieldRights("Number1", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Number1, typeof(string), EFieldRight.Read, isReadOnly: true))
                carrier.Number1 = dataContainer.MainRow.Number1;
            if (HandleFieldRights("Number2", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Number2, typeof(string), EFieldRight.Read, isReadOnly: true))
                carrier.Number2 = dataContainer.MainRow.Number2;
            if (HandleFieldRights("UpdatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Updated, typeof(DateTime), EFieldRight.Read, isReadOnly: true))
                carrier.UpdatedDate = dataContainer.MainRow.Updated;
            if (HandleFieldRights("CreatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Registered, typeof(DateTime), EFieldRight.Read, isReadOnly: true))
                carrier.CreatedDate = dataContainer.MainRow.Registered;
            if (HandleFieldRights("Kananame", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Kananame, typeof(string), EFieldRight.Read, isReadOnly: true))
                carrier.Kananame = dataContainer.MainRow.Kananame;
            if (HandleFieldRights("GroupId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.GroupId, typeof(int), EFieldRight.Read, isReadOnly: true))
                carrier.GroupId = dataContainer.MainRow.GroupId;
            if (HandleFieldRights("Deleted", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Deleted, typeof(short), EFieldRight.Read, isReadOnly: true))
                carrier.Deleted = dataContainer.MainRow.Deleted;
            if (HandleFieldRights("DbiAgentId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.DbiAgentId, typeof(int), EFieldRight.Read, isReadOnly: true))
                carrier.DbiAgentId = dataContainer.MainRow.DbiAgentId;
            if (HandleFieldRights("DbiLastSyncronized", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.DbiLastSyncronized, typeof(DateTime), EFieldRight.Read, isReadOnly: true))
                carrier.DbiLastSyncronized = dataContainer.MainRow.DbiLastSyncronized;
            if (HandleFieldRights("DbiKey", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.DbiKey, typeof(string), EFieldRight.Read, isReadOnly: true))
                carrier.DbiKey = dataContainer.MainRow.DbiKey;
            if (HandleFieldRights("DbiLastModified", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.DbiLastModified, typeof(DateTime), EFieldRight.Read, isReadOnly: true))
                carrier.DbiLastModified = dataContainer.MainRow.DbiLastModified;
            if (HandleFieldRights("Source", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Source, typeof(short), EFieldRight.Read, isReadOnly: true))
                carrier.Source = dataContainer.MainRow.Source;
            if (HandleFieldRights("ActiveErpLinks", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.ActiveErpLinks, typeof(int), EFieldRight.Read, isReadOnly: true))
                carrier.ActiveErpLinks = dataContainer.MainRow.ActiveErpLinks;
            // Reference and list fields follow another pattern: a getter yields the value and a
            // FieldProperty, the type is set to the carrier type, and the property is registered
            // under the carrier's member name.
            FieldProperty interestsProperty;
            carrier.Interests = GetInterestsFromDataContainer(dataContainer, carrier, out interestsProperty);
            AddFieldProperty("Interests", carrier, interestsProperty);
            // Description is read only when the contact has an info text row and the user may read
            // its Text field.
            if (dataContainer.Contact.Info != null && HandleFieldRights("Description", carrier, dataContainer.Contact.Info.Sentries, dataContainer.Contact.Info.TextTableInfo.Text, typeof(string), EFieldRight.Read, isReadOnly: true))
                if (dataContainer.Contact.Info != null)
                    carrier.Description = dataContainer.Contact.Info.Text;
                else
                    carrier.Description = "";

            FieldProperty updatedByProperty;
            carrier.UpdatedBy = CarrierUtility.GetAssociate(dataContainer.GetUpdatedBy(out updatedByProperty));
            updatedByProperty.FieldType = typeof(Associate);
            AddFieldProperty("UpdatedBy", carrier, updatedByProperty);
            FieldProperty createdByProperty;
            carrier.CreatedBy = CarrierUtility.GetAssociate(dataContainer.GetCreatedBy(out createdByProperty));
            createdByProperty.FieldType = typeof(Associate);
            AddFieldProperty("CreatedBy", carrier, createdByProperty);
            FieldProperty associateProperty;
            carrier.Associate = CarrierUtility.GetAssociate(dataContainer.GetAssociate(out associateProperty));
            associateProperty.FieldType = typeof(Associate);
            AddFieldProperty("Associate", carrier, associateProperty);
            FieldProperty businessProperty;
            carrier.Business = BusinessImplementation.PopulateFromHDB(dataContainer.GetBusiness(out businessProperty));
            businessProperty.FieldType = typeof(Business);
            AddFieldProperty("Business", carrier, businessProperty);
            FieldProperty categoryProperty;
            carrier.Category = CategoryImplementation.PopulateFromHDB(dataContainer.GetCategory(out categoryProperty));
            categoryProperty.FieldType = typeof(Category);
            AddFieldProperty("Category", carrier, categoryProperty);
            // GetCountryId returns 0 both when no country is set and when the country field cannot
            // be read, and either case leaves Country null.
            FieldProperty countryProperty;
            Int32 countryId = dataContainer.GetCountryId(out countryProperty);
            if (countryId != 0)
                carrier.Country = CountryImplementation.GetCountry(countryId);
            else
                carrier.Country = null;
            countryProperty.FieldType = typeof(Country);
            AddFieldProperty("Country", carrier, countryProperty);
            // Persons on the carrier are always empty here, with only the person field right
            // recorded.
            FieldProperty personsProperty;
            carrier.Persons = GetPersonsFromDataContainer(dataContainer, carrier, out personsProperty);
            AddFieldProperty("Persons", carrier, personsProperty);
            if (HandleFieldRights("NoMailing", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Nomailing, typeof(bool), EFieldRight.Read, isReadOnly: true))
                carrier.NoMailing = Convert.ToBoolean(dataContainer.MainRow.Nomailing);
            if (HandleFieldRights("Xstop", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Xstop, typeof(bool), EFieldRight.Read, isReadOnly: true))
                carrier.Xstop = Convert.ToBoolean(dataContainer.MainRow.Xstop);
            FieldProperty activeInterestsProperty;
            carrier.ActiveInterests = GetActiveInterestsFromDataContainer(dataContainer, carrier, out activeInterestsProperty);
            AddFieldProperty("ActiveInterests", carrier, activeInterestsProperty);
            FieldProperty activeStatusMonitorIdProperty;
            carrier.ActiveStatusMonitorId = GetActiveStatusMonitorIdFromDataContainer(dataContainer, carrier, out activeStatusMonitorIdProperty);
            AddFieldProperty("ActiveStatusMonitorId", carrier, activeStatusMonitorIdProperty);
            FieldProperty supportAssociateProperty;
            carrier.SupportAssociate = CarrierUtility.GetAssociate(dataContainer.GetSupportAssociate(out supportAssociateProperty));
            supportAssociateProperty.FieldType = typeof(Associate);
            AddFieldProperty("SupportAssociate", carrier, supportAssociateProperty);
            FieldProperty ticketPriorityProperty;
            carrier.TicketPriority = TicketPriorityImplementation.PopulateFromHDB(dataContainer.GetTicketPriority(out ticketPriorityProperty));
            ticketPriorityProperty.FieldType = typeof(TicketPriority);
            AddFieldProperty("TicketPriority", carrier, ticketPriorityProperty);
            FieldProperty customerLanguageProperty;
            carrier.CustomerLanguage = CustomerLanguageImplementation.PopulateFromHDB(dataContainer.GetCustomerLanguage(out customerLanguageProperty));
            customerLanguageProperty.FieldType = typeof(CustomerLanguage);
            AddFieldProperty("CustomerLanguage", carrier, customerLanguageProperty);
            FieldProperty supportPersonProperty;
            // As with country, a support person id of 0, whether unset or unreadable, gives a null
            // SupportPerson.
            Int32 supportPersonId = dataContainer.GetSupportPersonId(out supportPersonProperty);
            if (supportPersonId != 0)
                carrier.SupportPerson = PersonImplementation.GetPerson(supportPersonId);
            else
                carrier.SupportPerson = null;
            supportPersonProperty.FieldType = typeof(Person);
            AddFieldProperty("SupportPerson", carrier, supportPersonProperty);
            FieldProperty addressProperty;
            carrier.Address = GetAddressFromDataContainer(dataContainer, carrier, out addressProperty);
            AddFieldProperty("Address", carrier, addressProperty);
            FieldProperty bounceEmailsProperty;
            carrier.BounceEmails = GetBounceEmailsFromDataContainer(dataContainer, carrier, out bounceEmailsProperty);
            AddFieldProperty("BounceEmails", carrier, bounceEmailsProperty);
            FieldProperty domainsProperty;
            carrier.Domains = GetDomainsFromDataContainer(dataContainer, carrier, out domainsProperty);
            AddFieldProperty("Domains", carrier, domainsProperty);
            // The three field dictionaries are reused if the carrier already has them and emptied
            // first, so keys from earlier data do not survive.
            carrier.UserDefinedFields = carrier.UserDefinedFields != null ? carrier.UserDefinedFields : new StringDictionary();
            carrier.UserDefinedFields.Clear();

            if (dataContainer.UdefHelper != null)
            {
                // Each user-defined field is stored as text and, when it has a field right,
                // registered under both "UserDefinedFields.<progId>" and "CustomFields.<progId>".
                foreach (var progId in dataContainer.UdefHelper.ProgIds)
                {
                    carrier.UserDefinedFields.Add(progId, dataContainer.UdefHelper.ConvertSpecificTypeToString(progId, dataContainer.UdefHelper[progId]));

                    var fieldRight = dataContainer.UdefHelper.GetFieldRight(progId);
                    if (fieldRight != null)
                    {
                        AddFieldProperty(String.Format("UserDefinedFields.{0}", progId), carrier, GetFieldProperty(fieldRight, typeof(string)));
                        AddFieldProperty(String.Format("CustomFields.{0}", progId), carrier, GetFieldProperty(fieldRight, typeof(string)));
                    }
                }
            }
            // Extra fields are encoded as text; when a field has a display value, that value is
            // added under its own display key next to the raw value.
            carrier.ExtraFields = carrier.ExtraFields != null ? carrier.ExtraFields : new StringDictionary();
            carrier.ExtraFields.Clear();

            if (dataContainer.ExtraFields != null)
            {
                foreach (var fldname in dataContainer.ExtraFields.Names)
                {
                    carrier.ExtraFields.Add(fldname, dataContainer.ExtraFields.Encode(fldname));
                    var info = dataContainer.ExtraFields.GetExtraInfo(fldname);
                    if (info.displayValueKey != null && info.displayValue != null)
                    {
                        carrier.ExtraFields.Add(info.displayValueKey, info.displayValue);
                    }

                    var fieldRight = dataContainer.ExtraFields.GetFieldRight(fldname);
                    if (fieldRight != null)
                        AddFieldProperty(String.Format("CustomFields.{0}", fldname), carrier, GetFieldProperty(fieldRight, typeof(string)));
                }
            }

            // CustomFields is filled last because it looks up display texts in ExtraFields and
            // UserDefinedFields, which must already be populated.
            carrier.CustomFields = carrier.CustomFields != null ? carrier.CustomFields : new StringDictionary();
            carrier.CustomFields.Clear();

            if (dataContainer.CustomFields != null)
            {
                foreach (string fldname in dataContainer.CustomFields.Names)
                {
                    // Names carrying ":DisplayText" are skipped as sources, since display texts
                    // are added below next to the field they describe.
                    if (!fldname.Contains(":DisplayText"))
                    {
                        var value = dataContainer.CustomFields.Encode(fldname);
                        carrier.CustomFields.Add(fldname, value);
                        // Fields whose names do not contain ":Display" also get a ":org" copy. For
                        // a field "x_size" with value "3" the dictionary holds "x_size" = "3",
                        // "x_size:org" = "3", and "x_size:DisplayText" when ExtraFields or
                        // UserDefinedFields have it.
                        if (!fldname.Contains(":Display"))
                        {
                            carrier.CustomFields.Add(fldname + ":org", value);
                        }

                        // The display text is searched first in ExtraFields, then in
                        // UserDefinedFields; if neither has it, no display key is added.
                        var displayKey = fldname + ":DisplayText";
                        string displayValue;
                        carrier.ExtraFields.TryGetValue(displayKey, out displayValue);
                        if (displayValue == null)
                        {
                            carrier.UserDefinedFields.TryGetValue(displayKey, out displayValue);
                        }
                        if (displayValue != null)
                        {
                            carrier.CustomFields.Add(displayKey, displayValue);
                        }

                        // Display values supplied by the custom fields helper itself are added
                        // under the key the helper gives.
                        var info = dataContainer.CustomFields.GetExtraInfo(fldname);
                        if (info.displayValueKey != null && info.displayValue != null)
                        {
                            carrier.CustomFields.Add(info.displayValueKey, info.displayValue);
                        }
                    }
                }
            }

            FieldProperty emailsProperty;
            carrier.Emails = CarrierUtility.GetEmails(dataContainer.GetEmails(out emailsProperty));
            emailsProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("Emails", carrier, emailsProperty);
            FieldProperty urlsProperty;
            carrier.Urls = CarrierUtility.GetUrls(dataContainer.GetUrls(out urlsProperty));
            urlsProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("Urls", carrier, urlsProperty);
            FieldProperty phonesProperty;
            // Phones and faxes are formatted with the contact's country id.
            carrier.Phones = CarrierUtility.GetPhones(dataContainer.GetPhones(out phonesProperty), dataContainer.CountryId);
            phonesProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("Phones", carrier, phonesProperty);
            FieldProperty faxesProperty;
            carrier.Faxes = CarrierUtility.GetPhones(dataContainer.GetFaxes(out faxesProperty), dataContainer.CountryId);
            faxesProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("Faxes", carrier, faxesProperty);

            #endregion
            // The base-class post-population hook runs after every field has been copied.
            PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }

        /// <summary>
        /// Copies the carrier into the container, writing only fields the user may change and
        /// leaving unset references untouched. Save and ValidateContactEntity call it before saving
        /// or validating.
        /// </summary>
        public void PopulateDataContainerFromCarrier(ContactEntityDataContainer dataContainer, ContactEntity carrier)
        {
            // Fills defaults into a new carrier first, so the reference setters below see an
            // owner, business, category and country.
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);

            #region Main
            // Each scalar field is written only when HandleFieldRights allows writing; otherwise
            // the row keeps its loaded or defaulted value.
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Name, typeof(string), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Name = carrier.Name;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Department, typeof(string), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Department = carrier.Department;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.OrgNr, typeof(string), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.OrgNr = carrier.OrgNr;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Number1, typeof(string), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Number1 = carrier.Number1;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Number2, typeof(string), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Number2 = carrier.Number2;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Updated, typeof(DateTime), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Updated = carrier.UpdatedDate;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Registered, typeof(DateTime), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Registered = carrier.CreatedDate;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Kananame, typeof(string), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Kananame = carrier.Kananame;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.GroupId, typeof(int), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.GroupId = carrier.GroupId;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Deleted, typeof(short), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Deleted = carrier.Deleted;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.DbiAgentId, typeof(int), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.DbiAgentId = carrier.DbiAgentId;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.DbiLastSyncronized, typeof(DateTime), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.DbiLastSyncronized = carrier.DbiLastSyncronized;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.DbiKey, typeof(string), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.DbiKey = carrier.DbiKey;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.DbiLastModified, typeof(DateTime), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.DbiLastModified = carrier.DbiLastModified;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.Source, typeof(short), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.Source = carrier.Source;
            if (HandleFieldRights("Contact", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ContactTableInfo.ActiveErpLinks, typeof(int), EFieldRight.Write, isReadOnly: false))
                dataContainer.MainRow.ActiveErpLinks = carrier.ActiveErpLinks;
            // Interests are replaced from the carrier's selection list on every call.
            SetInterestsOnDataContainer(dataContainer, carrier);
            // Description is written only if the contact already has an info text row; otherwise
            // it is dropped.
            if (dataContainer.Description != null)
                dataContainer.Description.Text = carrier.Description;
            // A null reference on the carrier means leave it unchanged; only non-null references
            // are written, through setters that check the field right.
            if (carrier.UpdatedBy != null)
                dataContainer.SetUpdatedById(carrier.UpdatedBy.AssociateId);
            if (carrier.CreatedBy != null)
                dataContainer.SetCreatedById(carrier.CreatedBy.AssociateId);
            if (carrier.Associate != null)
                dataContainer.SetAssociateId(carrier.Associate.AssociateId);
            if (carrier.Business != null)
                dataContainer.SetBusinessIdx(carrier.Business.Id);
            if (carrier.Category != null)
                dataContainer.SetCategoryIdx(carrier.Category.Id);
            // The country is set before the address and phones, so formatting and phone parsing
            // below use the new country.
            if (carrier.Country != null)
                dataContainer.SetCountryId(carrier.Country.CountryId);
            SetPersonsOnDataContainer(dataContainer, carrier);
            // NoMailing and Xstop are always written, converted from bool to short with
            // ConvertBoolToShort.
            dataContainer.MainRow.Nomailing = ConvertBoolToShort(carrier.NoMailing);
            dataContainer.MainRow.Xstop = ConvertBoolToShort(carrier.Xstop);
            SetActiveInterestsOnDataContainer(dataContainer, carrier);
            SetActiveStatusMonitorIdOnDataContainer(dataContainer, carrier);
            if (carrier.SupportAssociate != null)
                dataContainer.SetSupportAssociateId(carrier.SupportAssociate.AssociateId);
            if (carrier.TicketPriority != null)
                dataContainer.SetTicketPriorityIdx(carrier.TicketPriority.Id);
            if (carrier.CustomerLanguage != null)
                dataContainer.SetCustomerLanguageIdx(carrier.CustomerLanguage.Id);
            if (carrier.SupportPerson != null)
                dataContainer.SetSupportPersonId(carrier.SupportPerson.PersonId);
            // The address is written after the country so its layout is updated for the contact's
            // current country.
            SetAddressOnDataContainer(dataContainer, carrier);
            SetBounceEmailsOnDataContainer(dataContainer, carrier);
            SetDomainsOnDataContainer(dataContainer, carrier);

            // Only keys present both on the carrier and on the contact are written, so unknown
            // keys are ignored and missing keys leave fields as they are.
            if (dataContainer.UdefHelper != null)
            {
                carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();
                foreach (var progId in carrier.UserDefinedFields.Keys.Intersect(dataContainer.UdefHelper.ProgIds))
                    dataContainer.UdefHelper[progId] = carrier.UserDefinedFields[progId];
            }

            // Extra fields are parsed from text into their typed values with the same key
            // intersection.
            if (dataContainer.ExtraFields != null)
            {
                carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();
                foreach (var fldname in carrier.ExtraFields.Keys.Intersect(dataContainer.ExtraFields.Names))
                    dataContainer.ExtraFields.Parse(fldname, carrier.ExtraFields[fldname]);
            }

            if (dataContainer.CustomFields != null)
            {
                carrier.CustomFields = carrier.CustomFields ?? new StringDictionary();
                // Custom fields are parsed by passing the whole dictionary, so the helper can read
                // related keys such as display texts along with the field.
                foreach (var fldname in carrier.CustomFields.Keys.Intersect(dataContainer.CustomFields.Names))
                    dataContainer.CustomFields.Parse(carrier.CustomFields, fldname);
            }

            // Emails, URLs, phones and faxes are replaced from the carrier only when the user has
            // full read rights on the element's main field; without them the stored rows stay
            // unchanged.
            FieldProperty emailsProperty;
            EmailRows emailRows = dataContainer.GetEmails(out emailsProperty);
            if (emailsProperty.FieldRight.CanDoAll(EFieldRight.Read))
                CarrierUtility.UpdateEmailRows(carrier.Emails, emailRows);
            FieldProperty urlsProperty;
            URLRows urlRows = dataContainer.GetUrls(out urlsProperty);
            if (urlsProperty.FieldRight.CanDoAll(EFieldRight.Read))
                CarrierUtility.UpdateUrlRows(carrier.Urls, urlRows);
            FieldProperty phonesProperty;
            PhoneRows phoneRows = dataContainer.GetPhones(out phonesProperty);
            // Phone numbers are parsed with the country id now on the row, which the country
            // setter above may have changed.
            if (phonesProperty.FieldRight.CanDoAll(EFieldRight.Read))
                CarrierUtility.UpdatePhoneRows(carrier.Phones, phoneRows, dataContainer.CountryId);
            FieldProperty faxesProperty;
            PhoneRows faxRows = dataContainer.GetFaxes(out faxesProperty);
            if (faxesProperty.FieldRight.CanDoAll(EFieldRight.Read))
                CarrierUtility.UpdatePhoneRows(carrier.Faxes, faxRows, dataContainer.CountryId);

            #endregion
            // The foreign key is set after all fields have been copied.
            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        /// <summary>
        /// Wraps one contact entity and exposes its row, related rows and helper objects to the
        /// mapper, pairing each reference field with the user's right on it.
        /// </summary>
        public class ContactEntityDataContainer : DataContainer<ContactRow>
        {
            /// <summary>
            /// The contact whose Row is the container's MainRow; saving, deleting and defaulting
            /// all go through it.
            /// </summary>
            private ZenreTix.CRM.Entities.Contact _contact;

            /// <summary>
            /// Private so that containers are created only through the static factories below.
            /// </summary>
            private ContactEntityDataContainer(ZenreTix.CRM.Entities.Contact contact)
                : base(contact.Row)
            {
                _contact = contact;
            }

            public override void SetDefaults(DefaulterStrategy strategy)
            {
                _contact.SetDefaults(strategy);
            }

            /// <summary>
            /// Maps true to DefaultConfigured and false to NoDefaults.
            /// </summary>
            public static ContactEntityDataContainer GetNewDataContainer(bool setDefaults)
            {
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.DefaultConfigured : DefaulterStrategy.NoDefaults);
            }

            /// <summary>
            /// Creates an unsaved contact and applies the chosen defaulting strategy before
            /// wrapping it.
            /// </summary>
            public static ContactEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                var contact = ZenreTix.CRM.Entities.Contact.CreateNew();
                contact.SetDefaults(strategy);
                return new ContactEntityDataContainer(contact);
            }

            /// <summary>
            /// Loads the contact by id; for an unknown id the wrapped row is new rather than null,
            /// which GetFromId checks.
            /// </summary>
            public static ContactEntityDataContainer GetDataContainerFromId(int contactId)
            {
                return new ContactEntityDataContainer(new ZenreTix.CRM.Entities.Contact.IdxContactId(contactId).ToContact());
            }

            public ZenreTix.CRM.Entities.Contact Contact
            {
                get
                {
                    return _contact;
                }
            }

            /// <summary>
            /// Save and Delete act on the whole contact, not only on the main row.
            /// </summary>
            public override void Save()
            {
                _contact.Save();
            }

            public override void Delete()
            {
                _contact.Delete();
            }

            /// <summary>
            /// Each collection getter returns the contact's live rows along with the right on the
            /// collection's main field, so changes to the rows are saved with the contact.
            /// </summary>
            public EmailRows GetEmails(out FieldProperty fieldProperty)
            {
                EmailTableInfo emailInfo = TablesInfo.GetEmailTableInfo();
                FieldRight fieldRight = _contact.Row.Sentries.FieldRight(emailInfo.EmailAddress);
                fieldProperty = new FieldProperty(fieldRight);
                return _contact.Emails;
            }

            public URLRows GetUrls(out FieldProperty fieldProperty)
            {
                URLTableInfo urlInfo = TablesInfo.GetURLTableInfo();
                FieldRight fieldRight = _contact.Row.Sentries.FieldRight(urlInfo.UrlAddress);
                fieldProperty = new FieldProperty(fieldRight);
                return _contact.Urls;
            }

            public PhoneRows GetPhones(out FieldProperty fieldProperty)
            {
                PhoneTableInfo phoneInfo = TablesInfo.GetPhoneTableInfo();
                FieldRight fieldRight = _contact.Row.Sentries.FieldRight(phoneInfo.Phone);
                fieldProperty = new FieldProperty(fieldRight);
                return _contact.Phones;
            }

            /// <summary>
            /// Faxes use the same phone table and Phone field right as phones, so both always
            /// report the same right.
            /// </summary>
            public PhoneRows GetFaxes(out FieldProperty fieldProperty)
            {
                PhoneTableInfo phoneInfo = TablesInfo.GetPhoneTableInfo();
                FieldRight fieldRight = _contact.Row.Sentries.FieldRight(phoneInfo.Phone);
                fieldProperty = new FieldProperty(fieldRight);
                return _contact.Faxes;
            }

            public CompanyDomainRows GetCompanyDomains(out FieldProperty fieldProperty)
            {
                CompanyDomainTableInfo tableInfo = TablesInfo.GetCompanyDomainTableInfo();
                FieldRight fieldRight = _contact.Row.Sentries.FieldRight(tableInfo.DomainName);
                fieldProperty = new FieldProperty(fieldRight);
                return _contact.CompanyDomains;
            }

            public TextRow Description
            {
                get
                {
                    return _contact.Info;
                }
            }

            /// <summary>
            /// Reports the updated-by associate with the right on the column that stores it.
            /// </summary>
            public AssociateRow GetUpdatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.UpdatedAssociateId);
                return _contact.UpdatedAssociate;
            }

            public void SetUpdatedById(int updatedById)
            {
            }

            public AssociateRow GetCreatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.RegisteredAssociateId);
                return _contact.CreatedAssociate;
            }

            /// <summary>
            /// Loads the support associate by the id on the main row each time it is called.
            /// </summary>
            public AssociateRow GetSupportAssociate(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.SupportAssociateId);
                return AssociateRow.GetFromIdxAssociateId(MainRow.SupportAssociateId);
            }

            /// <summary>
            /// Returns 0 when the support person id cannot be read, so callers treat it like an
            /// unset id.
            /// </summary>
            public int GetSupportPersonId(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.SupportPersonId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return MainRow.SupportPersonId;
                }
                else
                    return 0;
            }

            /// <summary>
            /// Writes the id only when the user has full read rights on the column; otherwise the
            /// call does nothing.
            /// </summary>
            public void SetSupportPersonId(int supportPersonId)
            {
                if (GetFieldProperty(MainRow.ContactTableInfo.SupportPersonId).FieldRight.CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.SupportPersonId = supportPersonId;
                }
            }

            public TicketPriorityRow GetTicketPriority(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.TicketPriorityId);
                return TicketPriorityRow.GetFromIdxTicketPriorityId(MainRow.TicketPriorityId);
            }

            public CustLangRow GetCustomerLanguage(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.SupportLanguageId);
                return CustLangRow.GetFromIdxCustLangId(MainRow.SupportLanguageId);
            }

            public void SetSupportAssociateId(int id)
            {
                if (this.Sentries.FieldRight(MainRow.ContactTableInfo.SupportAssociateId).CanDoAll(EFieldRight.Read))
                {
                    MainRow.SupportAssociateId = id;
                }
            }

            public void SetTicketPriorityIdx(int id)
            {
                if (this.Sentries.FieldRight(MainRow.ContactTableInfo.TicketPriorityId).CanDoAll(EFieldRight.Read))
                {
                    MainRow.TicketPriorityId = id;
                }
            }

            public void SetCustomerLanguageIdx(int id)
            {
                if (this.Sentries.FieldRight(MainRow.ContactTableInfo.SupportLanguageId).CanDoAll(EFieldRight.Read))
                {
                    MainRow.SupportLanguageId = id;
                }
            }

            public void SetCreatedById(int createdById)
            {
            }

            public AssociateRow GetAssociate(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.AssociateId);
                return _contact.Associate;
            }

            public void SetAssociateId(int associateId)
            {
                if (this.Sentries.FieldRight(MainRow.ContactTableInfo.AssociateId).CanDoAll(EFieldRight.Read))
                {
                    MainRow.AssociateId = associateId;
                }
            }

            /// <summary>
            /// Returns null instead of the business row when the business field cannot be read, so
            /// the carrier shows no business.
            /// </summary>
            public BusinessRow GetBusiness(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.BusinessIdx);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return _contact.Business;
                }

                return null;
            }

            public void SetBusinessIdx(int businessIdx)
            {
                if (this.Sentries.FieldRight(MainRow.ContactTableInfo.BusinessIdx).CanDoAll(EFieldRight.Read))
                {
                    MainRow.BusinessIdx = businessIdx;
                }
            }

            public CategoryRow GetCategory(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.CategoryIdx);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return _contact.Category;
                }

                return null;
            }

            public void SetCategoryIdx(int categoryIdx)
            {
                if (this.Sentries.FieldRight(MainRow.ContactTableInfo.CategoryIdx).CanDoAll(EFieldRight.Read))
                {
                    MainRow.CategoryIdx = categoryIdx;
                }
            }

            /// <summary>
            /// Returns 0 when the country field cannot be read; the CountryId property below skips
            /// this check.
            /// </summary>
            public int GetCountryId(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ContactTableInfo.CountryId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return MainRow.CountryId;
                }

                return 0;
            }

            /// <summary>
            /// Writes the country only when the user has full read rights on the country field.
            /// </summary>
            public void SetCountryId(int countryId)
            {
                if (this.Sentries.FieldRight(MainRow.ContactTableInfo.CountryId).CanDoAll(EFieldRight.Read))
                {
                    MainRow.CountryId = countryId;
                }
            }

            /// <summary>
            /// Reads the row's country without a rights check; phone formatting and parsing rely on
            /// it.
            /// </summary>
            public int CountryId
            {
                get { return MainRow.CountryId; }
            }

            /// <summary>
            /// The user-defined, extra and custom field helpers may be null, and the mapper skips
            /// each one that is.
            /// </summary>
            public EntityUdefHelper UdefHelper
            {
                get
                {
                    return _contact.UdefHelper;
                }
            }

            public EntityExtraFieldsHelper ExtraFields
            {
                get
                {
                    return _contact.ExtraFields;
                }
            }

            public EntityCustomFieldsHelper CustomFields
            {
                get
                {
                    return _contact.CustomFields;
                }
            }
        }
    }
}
