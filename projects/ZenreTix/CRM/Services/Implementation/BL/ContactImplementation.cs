/*
 * Builds Contact carriers from contact list items. GetContact loads one item by id.
 * PopulateFromRDB turns every item of a custom search into a Contact. CreateDefaultContact passes
 * in an item made with no query and no reader. PopulateFromRDBItem copies the plain fields and
 * formats the direct phone for the current user's country. It looks up associate, category,
 * business and country names in caches, and splits the postal and street string arrays into
 * address rows before formatting them. Addresses come out both as localized and structured values
 * and as preformatted strings.
 */
using System;
using System.Web;
using System.Collections;

using ZenreTix;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.AutoNumbering.AuConfiguration;
using ZenreTix.CRM.CentralV2;
using ZenreTix.CRM.Components;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Archives;
using ZenreTix.Security.Profile;
using ZenreTix.CRM.Widgets.Behavior;
using ZenreTix.CRM.Cache;
using TablesInfo=ZenreTix.Data.TablesInfo;

namespace ZenreTix.CRM.Services.Implementation.BL {
    /// <summary>Helper class for Contact</summary>
    /// <remarks>Internal class</remarks>
    public class ContactImplementation {
        public static Contact GetContact(int contactId) {

            Contact contact = null;

            ContactListItem item = ContactListItem.GetContactListItem(contactId, false);
            // A missing item leaves contact as null, so callers must handle a null result for an
            // unknown id.
            if(item != null) {
                contact = PopulateFromRDBItem(item);
            }
            
            return contact;
        }

        /// <summary>Creates a new default ZenreTix Client Service Contact based from a row</summary>
        public static Contact CreateDefaultContact() {
            Contact carrier = new Contact();
            // The item has neither a query nor a reader, so the contact is filled from whatever an
            // item holds with no database row behind it.
            return ContactImplementation.PopulateFromRDBItem(new ContactListItem((ContactList.ContactListQuery)null, (SoDataReader)null));
        }

        /// <summary>Creates a ZenreTix Client Service Contact based from a row</summary>
        public static Contact[] PopulateFromRDB(ContactList.CustomSearch query) {
            // The assignment relies on an implicit conversion from the search to a ContactList,
            // and that list is what the loop enumerates.
            ContactList list = query;
            ArrayList result = new ArrayList();
            foreach(ContactListItem item in list) {
                result.Add(PopulateFromRDBItem(item));
            }

            // An empty search yields an empty typed array, not null.
            return (Contact[])result.ToArray(typeof(Contact));
        }

        public static Contact PopulateFromRDBItem(ContactListItem contactItem) {
            Contact contact = new Contact();
            contact.TableRight = contactItem.TableRight;
            contact.FieldProperties = contactItem.FieldProperties;

            contact.ContactId = contactItem.ContactId;
            contact.Name = contactItem.Name;
            contact.Kananame = contactItem.Kananame;
            contact.Department = contactItem.Department;
            contact.FullName = ContactNameFormatter.GetFullName(contactItem.Name, contactItem.Department);
            contact.City = contactItem.City;
            contact.OrgNr = contactItem.OrgNr;
            // Only the associate's display name is resolved here, through the current associate
            // cache; AssociateId itself is copied further down.
            contact.AssociateFullName = ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetAssociateFullName(contactItem.AssociateId);
            contact.URL = contactItem.UrlAddress;
            string phone = contactItem.DirectPhone;
            // An empty phone is stored as empty without formatting. Otherwise the formatter gets
            // both the signed-in user's country and the contact's country.
            if(phone != String.Empty) {
                contact.DirectPhone = PhoneFormatter.GetLongDisplayNumber(ZenreTix.SoContext.CurrentPrincipal.CountryId, contactItem.CountryId, phone);
            } else
                contact.DirectPhone = "";

            contact.AssociateId = contactItem.AssociateId;
            contact.CountryId = contactItem.CountryId;

            contact.EmailAddress = contactItem.Email;

            // Category, business and country names are resolved by id through the list table
            // cache. An id with no cache entry gives an empty name rather than null.
            MDOListTableCache.MDOCacheElement tableEl = MDOListTableCache.GetCurrent().GetItemById(TablesInfo.GetCategoryTableInfo(), contactItem.CategoryId);
            contact.CategoryName = tableEl != null ? tableEl.Name : "";

            MDOListTableCache.MDOCacheElement tableEl2 = MDOListTableCache.GetCurrent().GetItemById(TablesInfo.GetBusinessTableInfo(), contactItem.BusinessId);
            contact.BusinessName = tableEl2 != null ? tableEl2.Name : "";

            MDOListTableCache.MDOCacheElement tableEl3 = MDOListTableCache.GetCurrent().GetItemById(TablesInfo.GetCountryTableInfo(), contactItem.CountryId);
            contact.CountryName = tableEl3 != null ? tableEl3.Name : "";

            // Both arrays use the same seven-slot layout that ExtractAddressFromArray reads.
            AddressRow postal = ExtractAddressFromArray(contactItem.PostalAddress, AddressType.Postal);
            AddressRow street = ExtractAddressFromArray(contactItem.StreetAddress, AddressType.Street);
            // The combined formatting takes both addresses at once and uses the contact's country
            // for the layout.
            FormattedAddress formatted = AddressFormatter.FormatContact(contactItem.CountryId, postal, street);

            contact.Address = new Address {
                LocalizedAddress = Implementation.Globalization.AddressLocalizer.ToLocalizedFieldArray(formatted),
                Wgs84Latitude = contactItem.Wgs84Latitude,
                Wgs84Longitude = contactItem.Wgs84Longitude,
                Street = Globalization.AddressLocalizer.ToStructuredCarrier(street),
                Postal = Globalization.AddressLocalizer.ToStructuredCarrier(postal)
            };

            // old style
            AddressRow dummy = AddressRow.CreateNew();
            // Each single address is paired with a blank new row, so Street.Formatted and
            // Postal.Formatted show only that one address.
            contact.Address.Street.Formatted = AddressFormatter.FormatContact(contactItem.CountryId, street, dummy).ToString();
            contact.Address.Postal.Formatted = AddressFormatter.FormatContact(contactItem.CountryId, postal, dummy).ToString();
            contact.Address.Formatted = formatted.ToString();
            // FormattedAddress repeats Address.Formatted, so both strings come from the same
            // combined formatting.
            contact.FormattedAddress = formatted.ToString(); // obsolete
            
            return contact;
        }

        /// <summary>
        /// Maps a seven-entry array by position, for example index 0 to Address1 and index 6 to
        /// Zipcode. An array of six or fewer entries leaves every field empty, and the row carries
        /// only its address type.
        /// </summary>
        private static AddressRow ExtractAddressFromArray(string[] address, AddressType atype) {
            AddressRow addr = AddressRow.CreateNew();
            addr.AtypeIdx = atype;
            if(address.Length > 6) {
                addr.Address1 = address[0];
                addr.Address2 = address[1];
                addr.Address3 = address[2];
                addr.City = address[3];
                addr.County = address[4];
                addr.State = address[5];
                addr.Zipcode = address[6];
            }
            return addr;
        }
    }
}
