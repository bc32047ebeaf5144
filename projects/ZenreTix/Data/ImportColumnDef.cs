/*
 * Builds two fixed column lists once, at type initialisation, from a series of Add calls whose
 * order becomes the order of each list. Each ImportColumn is stored under its FieldName, so a
 * column can be found both by key and by position. Values come back as object and need a cast to
 * ImportColumn. Contact and person columns share one list, while the product columns have their
 * own, numbered from zero.
 */
using System.Collections.Specialized;

namespace ZenreTix.Data
{
    /// <summary>
    /// The columns the import understands, keyed by <see cref="ImportColumn.FieldName"/> and kept
    /// in order, grouped by prefix ("contact", "person"; "product" for the product import), since
    /// the import field lists open a heading each time the prefix changes. Values are
    /// <see cref="ImportColumn"/>; the index of a column is its item id in those lists.
    /// </summary>
    public static class ImportColumnDef
    {
        /// <summary>
        /// Contact columns take positions 0 to 36 and person columns 37 to 76, 77 in all. Inserting
        /// a column shifts every later position and therefore every later item id.
        /// </summary>
        public static readonly OrderedDictionary ImportColumns = CreateImportColumns();

        /// <summary>
        /// Product columns take positions 0 to 28, independent of ImportColumns.
        /// </summary>
        public static readonly OrderedDictionary ImportProductColumns = CreateImportProductColumns();

        /// <summary>
        /// OrderedDictionary.Add throws ArgumentException for a key already present, so every
        /// FieldName must be unique within its list. Repeated labels, such as "Department" for both
        /// contact and person, are allowed.
        /// </summary>
        private static void Add(OrderedDictionary columns, ImportColumn column)
        {
            columns.Add(column.FieldName, column);
        }

        private static OrderedDictionary CreateImportColumns()
        {
            var columns = new OrderedDictionary();
            // The arguments are the key, the label and, for most contact columns, a third
            // upper-case value; columns without that value pass only key and label.
            Add(columns, new ImportColumn("contact.id", "Company ID", "CONTACTID"));
            Add(columns, new ImportColumn("contact.name", "Name", "NAME"));
            Add(columns, new ImportColumn("contact.department", "Department", "DEPARTMENT"));
            Add(columns, new ImportColumn("contact.number1", "Number 1", "NUMBER1"));
            Add(columns, new ImportColumn("contact.number2", "Number 2", "NUMBER2"));
            Add(columns, new ImportColumn("contact.orgnr", "VAT no.", "VATNO"));
            Add(columns, new ImportColumn("contact.phone", "Phone", "PHONE"));
            Add(columns, new ImportColumn("contact.fax", "Fax", "FAX"));
            Add(columns, new ImportColumn("contact.email", "E-mail", "EMAIL"));
            Add(columns, new ImportColumn("contact.url", "Website", "URL"));
            Add(columns, new ImportColumn("contact.postaladdress1", "Postal address 1", "POSTALAD1"));
            Add(columns, new ImportColumn("contact.postaladdress2", "Postal address 2", "POSTALAD2"));
            Add(columns, new ImportColumn("contact.postaladdress3", "Postal address 3", "POSTALAD3"));
            Add(columns, new ImportColumn("contact.postalzipcode", "Postal postcode", "POSTALZIP"));
            Add(columns, new ImportColumn("contact.postalcity", "Postal city", "POSTALCITY"));
            Add(columns, new ImportColumn("contact.postalcounty", "Postal county", "POSTALCOUNTY"));
            Add(columns, new ImportColumn("contact.postalstate", "Postal state", "POSTALSTATE"));
            // The coordinate columns pass no third value, unlike the address columns around them.
            Add(columns, new ImportColumn("contact.postalwgs84latitude", "Postal latitude"));
            Add(columns, new ImportColumn("contact.postalwgs84longitude", "Postal longitude"));
            Add(columns, new ImportColumn("contact.streetaddress1", "Street address 1", "STREETAD1"));
            Add(columns, new ImportColumn("contact.streetaddress2", "Street address 2", "STREETAD2"));
            Add(columns, new ImportColumn("contact.streetaddress3", "Street address 3", "STREETAD3"));
            Add(columns, new ImportColumn("contact.streetzipcode", "Street postcode", "STREETZIP"));
            Add(columns, new ImportColumn("contact.streetcity", "Street city", "STREETCITY"));
            Add(columns, new ImportColumn("contact.streetcounty", "Street county", "STREETCOUNTY"));
            Add(columns, new ImportColumn("contact.streetstate", "Street state", "STREETSTATE"));
            Add(columns, new ImportColumn("contact.streetwgs84latitude", "Street latitude"));
            Add(columns, new ImportColumn("contact.streetwgs84longitude", "Street longitude"));
            Add(columns, new ImportColumn("contact.country", "Country", "COUNTRY"));
            Add(columns, new ImportColumn("contact.business", "Business", "BUSINESS"));
            Add(columns, new ImportColumn("contact.category", "Category", "CATEGORY"));
            Add(columns, new ImportColumn("contact.ourcontact", "Our contact", "ASSOCIATE"));
            // Only four columns pass true as a fourth argument: contact.interest,
            // person.mobilephones, person.email and person.interest. person.mobilephones passes
            // PHONE_MOBILE as its third value, while the other three pass "".
            Add(columns, new ImportColumn("contact.interest", "Interest", "", true));
            Add(columns, new ImportColumn("contact.info", "Information"));
            Add(columns, new ImportColumn("contact.sometext", "Text"));
            // Stop and No mailings carry XSTOP and NOMAILING, whereas person.nomailing at the end
            // of the list carries no third value.
            Add(columns, new ImportColumn("contact.xstop", "Stop", "XSTOP"));
            Add(columns, new ImportColumn("contact.nomailing", "No mailings", "NOMAILING"));
            // First person column, at position 37. The prefix change from contact to person opens
            // the second heading in the field lists.
            Add(columns, new ImportColumn("person.id", "Contact ID", "PERSONID"));
            // Full name, initials, salutation and Mr/Ms pass no third value, while the separate
            // name parts pass FIRSTNAME, MIDDLENAME and LASTNAME.
            Add(columns, new ImportColumn("person.fullname", "Full name"));
            Add(columns, new ImportColumn("person.firstname", "First name", "FIRSTNAME"));
            Add(columns, new ImportColumn("person.middlename", "Middle name", "MIDDLENAME"));
            Add(columns, new ImportColumn("person.lastname", "Last name", "LASTNAME"));
            Add(columns, new ImportColumn("person.mrmrs", "Mr/Ms"));
            Add(columns, new ImportColumn("person.salutation", "Salutation"));
            Add(columns, new ImportColumn("person.initials", "Initials"));
            Add(columns, new ImportColumn("person.title", "Title", "TITLE"));
            Add(columns, new ImportColumn("person.department", "Department"));
            Add(columns, new ImportColumn("person.position", "Position", "PERSPOS"));
            // person.personnumber passes NUMBER, while the contact numbers pass NUMBER1 and
            // NUMBER2.
            Add(columns, new ImportColumn("person.personnumber", "Number", "NUMBER"));
            Add(columns, new ImportColumn("person.birthdate", "Date of birth", "BIRTHDATE"));
            // Every phone column passes a PHONE_ value except faxes and internet phones, which
            // pass none.
            Add(columns, new ImportColumn("person.officephones", "Office phone", "PHONE_DIRECT"));
            Add(columns, new ImportColumn("person.mobilephones", "Mobile phone", "PHONE_MOBILE", true));
            Add(columns, new ImportColumn("person.privatephones", "Private phone", "PHONE_PRIVATE"));
            Add(columns, new ImportColumn("person.faxes", "Fax"));
            Add(columns, new ImportColumn("person.other", "Other phone", "PHONE_OTHER"));
            Add(columns, new ImportColumn("person.internetphones", "Internet phone"));
            Add(columns, new ImportColumn("person.email", "E-mail", "", true));
            Add(columns, new ImportColumn("person.url", "Website"));
            Add(columns, new ImportColumn("person.chat", "Chat"));
            Add(columns, new ImportColumn("person.usepersonaddress", "Use contact address"));
            // The person address columns reuse the third values of the contact postal columns
            // (POSTALAD1 through POSTALSTATE) under different keys. person.country passes
            // POSTALCOUNTRY, whereas contact.country passes COUNTRY.
            Add(columns, new ImportColumn("person.address1", "Address 1", "POSTALAD1"));
            Add(columns, new ImportColumn("person.address2", "Address 2", "POSTALAD2"));
            Add(columns, new ImportColumn("person.address3", "Address 3", "POSTALAD3"));
            Add(columns, new ImportColumn("person.zipcode", "Postcode", "POSTALZIP"));
            Add(columns, new ImportColumn("person.city", "City", "POSTALCITY"));
            Add(columns, new ImportColumn("person.county", "County", "POSTALCOUNTY"));
            Add(columns, new ImportColumn("person.state", "State", "POSTALSTATE"));
            Add(columns, new ImportColumn("person.country", "Country", "POSTALCOUNTRY"));
            Add(columns, new ImportColumn("person.wgs84latitude", "Latitude"));
            Add(columns, new ImportColumn("person.wgs84longitude", "Longitude"));
            Add(columns, new ImportColumn("person.business", "Business"));
            Add(columns, new ImportColumn("person.category", "Category"));
            Add(columns, new ImportColumn("person.ourcontact", "Our contact"));
            Add(columns, new ImportColumn("person.interest", "Interest", "", true));
            Add(columns, new ImportColumn("person.info", "Information"));
            Add(columns, new ImportColumn("person.retired", "Retired"));
            // Last column of the list, at position 76.
            Add(columns, new ImportColumn("person.nomailing", "No mailings"));
            return columns;
        }

        private static OrderedDictionary CreateImportProductColumns()
        {
            var columns = new OrderedDictionary();
            // Every product column passes only a key and a label, with no third value or flag.
            Add(columns, new ImportColumn("product.name", "Name"));
            Add(columns, new ImportColumn("product.code", "Code"));
            Add(columns, new ImportColumn("product.itemnumber", "Item number"));
            Add(columns, new ImportColumn("product.description", "Description"));
            Add(columns, new ImportColumn("product.extrainfo", "Extra info"));
            Add(columns, new ImportColumn("product.family", "Family"));
            Add(columns, new ImportColumn("product.type", "Type"));
            Add(columns, new ImportColumn("product.category", "Category"));
            Add(columns, new ImportColumn("product.supplier", "Supplier"));
            Add(columns, new ImportColumn("product.suppliercode", "Supplier code"));
            Add(columns, new ImportColumn("product.quantityunit", "Quantity unit"));
            Add(columns, new ImportColumn("product.unitcost", "Unit cost"));
            Add(columns, new ImportColumn("product.unitminimumprice", "Unit minimum price"));
            Add(columns, new ImportColumn("product.unitlistprice", "Unit list price"));
            Add(columns, new ImportColumn("product.vat", "VAT"));
            Add(columns, new ImportColumn("product.vatinfo", "VAT info"));
            Add(columns, new ImportColumn("product.inassortment", "In assortment"));
            Add(columns, new ImportColumn("product.issubscription", "Is subscription"));
            Add(columns, new ImportColumn("product.subscriptionunit", "Subscription unit"));
            Add(columns, new ImportColumn("product.defaultsubscriptionquantity", "Default subscription quantity"));
            // The label Website repeats that of contact.url and person.url. Only keys must be
            // unique, and across the lists they differ by prefix.
            Add(columns, new ImportColumn("product.url", "Website"));
            Add(columns, new ImportColumn("product.erpproductkey", "ERP product key"));
            Add(columns, new ImportColumn("product.rule", "Rule"));
            Add(columns, new ImportColumn("product.rights", "Rights"));
            Add(columns, new ImportColumn("product.extrafield1", "Extra field 1"));
            Add(columns, new ImportColumn("product.extrafield2", "Extra field 2"));
            Add(columns, new ImportColumn("product.extrafield3", "Extra field 3"));
            Add(columns, new ImportColumn("product.extrafield4", "Extra field 4"));
            // Last product column, at position 28.
            Add(columns, new ImportColumn("product.extrafield5", "Extra field 5"));
            return columns;
        }
    }
}
