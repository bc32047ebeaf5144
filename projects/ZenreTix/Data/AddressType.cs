using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Specifies Address type on Person
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AddressType : short
    {
        /// <summary>
        /// Address type is unknown
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Values are stored numbers, so existing members must not be renumbered.
        /// </summary>
        [EnumMember]
        ContactPostalAddress = 1,

        [EnumMember]
        ContactStreetAddress = 2,

        /// <summary>
        /// Quote addresses sit in their own range: 4 * 2048 + 4 is 8196, and the shipping address
        /// is the next value, 8197.
        /// </summary>
        [EnumMember]
        QuoteBillingAddress = 4 * 2048 + 4,

        [EnumMember]
        QuoteShippingAddress = 4 * 2048 + 4 + 1,

        /// <summary>
        /// This value will never be used for PersonAddress.PredefinedAddrType, but must be used to distinguish between private and company addresses
        /// </summary>
        [EnumMember]
        PersonPrivateAddress = 16387,

        // Other names callers use for the same address kinds (not part of the data contract).
        Postal = ContactPostalAddress,
        PostalAddress = ContactPostalAddress,
        Mailing = ContactPostalAddress,
        Street = ContactStreetAddress,
        StreetAddress = ContactStreetAddress,
        CompanyStreet = ContactStreetAddress,
        Visit = ContactStreetAddress,
        VisitAddress = ContactStreetAddress,
        VisitingAddress = ContactStreetAddress,
        QuoteInvoice = QuoteBillingAddress,
        QuoteBilling = QuoteBillingAddress,
        InvoiceAddress = QuoteBillingAddress,
        MainInvoice = QuoteBillingAddress,
        AlterInvoiceStreet = QuoteBillingAddress,
        QuoteDelivery = QuoteShippingAddress,
        QuoteShipping = QuoteShippingAddress,
        MainDelivery = QuoteShippingAddress,
        AlterDeliveryStreet = QuoteShippingAddress,
        /// <summary>A person has one address of its own (also used as the person's business address).</summary>
        PersonAddress = PersonPrivateAddress,
        Person = PersonPrivateAddress,
        PersonPrivate = PersonPrivateAddress,
        PrivateAddress = PersonPrivateAddress,
        PostalPerson = PersonPrivateAddress,
        Business = PersonPrivateAddress
    }
}
