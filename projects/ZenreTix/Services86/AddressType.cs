namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="AddressType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum AddressType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        ContactPostalAddress = 1,
        [EnumMember]
        ContactStreetAddress = 2,
        [EnumMember]
        QuoteBillingAddress = 8196,
        [EnumMember]
        QuoteShippingAddress = 8197,
        [EnumMember]
        PersonPrivateAddress = 16387
    }
}
