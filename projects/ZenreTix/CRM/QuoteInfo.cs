using System;
using System.Linq;

namespace ZenreTix.CRM
{
    /// <summary>
    /// A CRM quote
    /// </summary>
    public class QuoteInfo
    {
        /// <summary>
        /// The CRM ID for the quote
        /// </summary>
        public int QuoteId { get; set; }
        /// <summary>
        /// The CRM ID for the sale owning the quote
        /// </summary>
        public int SaleId { get; set; }

        /// <summary>
        /// The connection to the ERP (if applicable)
        /// </summary>
        public int QuoteConnectionId { get; set; }
        /// <summary>
        /// The ERP key (if applicable)
        /// </summary>
        public string ERPQuoteKey { get; set; }
        /// <summary>
        /// The ERP key (if applicable)
        /// </summary>
        public string ERPOrderKey { get; set; }
        /// <summary>
        /// The CRM ID for the active quote version
        /// </summary>
        public int ActiveQuoteVersionId { get; set; }
        /// <summary>
        /// The CRM ID for the accepted quote alternative
        /// </summary>
        public int AcceptedQuoteAlternativeId { get; set; }
        /// <summary>
        /// The DocumentId of the Quote.
        /// </summary>
        public int DocumentId { get; set; }

        /// <summary>
        /// Contact Purchasing author number or name
        /// </summary>
        public string PoNumber { get; set; }
        /// <summary>
        /// Comment related to orderplacement
        /// </summary>
        public string OrderComment { get; set; }
        /// <summary>
        /// If a quoteconnection support localization of order confirmations,
        /// this parameter indicates which of supported languages that has been selected.
        /// Else it will be an empty string.
        /// </summary>
        public string PreferredCulture { get; set; }
    }

    /// <summary>
    /// Information about an item in a list of values
    /// </summary>
    public class ListItemInfo
    {
        /// <summary>
        /// The key for the item (we will use this to look up an id or other resource, but for presentation we use the value)
        /// The format and content of the key is determined by the originating system, but is often a ERP-key or an database reference.
        /// </summary>
        public string ERPQuoteListItemKey { get; set; }
        /// <summary>
        /// Displayed list item
        /// </summary>
        public string DisplayValue { get; set; }
        /// <summary>
        /// Description of a list item. Works like a webpages title-attribute.
        /// </summary>
        public string DisplayDescription { get; set; }
        /// <summary>
        /// Optional icon. Can be null or empty string, if there is no icon available/needed
        /// </summary>
        public string Icon { get; set; }
    }

    /// <summary>
    /// Search restrictions
    /// </summary>
    public class SearchRestrictionInfo
    {
        /// <summary>
        /// The field to search on
        /// </summary>
        public string FieldKey { get; set; }
        /// <summary>
        /// The search operator
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// Gets or sets the search values
        /// </summary>
        public string[] Values { get; set; }

        /// <summary>
        /// Gets or sets a scalar search value
        /// </summary>
        public string ScalarValue
        {
            get
            {
                // A null or empty Values array gives null, not an empty string.
                if (Values == null || Values.Length == 0)
                {
                    return null;
                }
                else
                {
                    return Values[0];
                }
            }
            set
            {
                // The setter replaces all values with a single one. Setting null stores a
                // one-element array holding null, so ScalarValue still reads back null.
                Values = new string[] { value };
            }
        }

        /// <summary>
        /// Get a eloquent string version
        /// </summary>
        /// <returns>formatted string</returns>
        public override string ToString()
        {
            // Example: FieldKey "name", Operator "begins", Values {"a","b"} gives "name begins a,
            // b". With no values, "-" is shown in place of the values.
            return string.Format("{0} {1} {2}", FieldKey, Operator, Values == null || Values.Length == 0 ? "-" : String.Join(", ", Values));
        }
    }

    /// <summary>
    /// Encapsulates user information
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// User Id
        /// </summary>
        public int AssociateId { get; set; }
        /// <summary>
        /// User Name
        /// </summary>
        public string AssociateName { get; set; }
        /// <summary>
        /// User full Name
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// User Email
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// User Role Id
        /// </summary>
        public int RoleId { get; set; }
        /// <summary>
        /// User Role Name
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// User Country Id
        /// </summary>
        public int CountryId { get; set; }
        /// <summary>
        /// User Country Name
        /// </summary>
        public string CountryName { get; set; }
        /// <summary>
        /// User Country Domain Name
        /// </summary>
        public string CountryDomainName { get; set; }
        /// <summary>
        /// User Function Rights
        /// </summary>
        public string[] FunctionRights { get; set; }
        /// <summary>
        /// User licenses
        /// </summary>
        public string[] Licenses { get; set; }
        /// <summary>
        /// Login ticket. 
        /// <remarks>
        /// Creating a client for associate quote connections (which are created/updated by some but not all users), passing login ticket 
        /// of the user currently logged into the CRM system would guarantee complete and systematic management of CRM-security 
        /// for requests from the plugin back to the CRM (if you don't have the CRM SOAP Web services bindings - you can use HttpUtility.UrlDecode(Ticket)
        /// instead.
        /// </remarks>
        /// </summary>
        public string Ticket { get; set; }
    }
}
