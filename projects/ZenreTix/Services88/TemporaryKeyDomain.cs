/*
 * Temporary key domains stored as short, numbered from Unknown 0 to ChangePasswordCustomerCenter
 * 6. Inserting a member ahead of others would shift their stored values.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TemporaryKeyDomain : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        MailingRecipient,
        [EnumMember]
        FormSubmitterRecipient,
        [EnumMember]
        ViewTicketInCustomerCenter,
        [EnumMember]
        LoginCustomerCenter,
        [EnumMember]
        PublicFaq,
        [EnumMember]
        ChangePasswordCustomerCenter
    }
}
