/*
 * Domains a temporary key can belong to in the Services84 contract, held in a short and serialized
 * by member name.
 */
namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="TemporaryKeyDomain", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum TemporaryKeyDomain : short
    {
        /// <summary>
        /// Unknown is 0, so an unset field of this type defaults to it.
        /// </summary>
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        MailingRecipient = 1,
        [EnumMember]
        FormSubmitterRecipient = 2,
        [EnumMember]
        ViewTicketInCustomerCenter = 3,
        [EnumMember]
        LoginCustomerCenter = 4,
        [EnumMember]
        PublicFaq = 5,
        [EnumMember]
        ChangePasswordCustomerCenter = 6,
        [EnumMember]
        RegisterCustomerCenterEmailVerification = 7
    }
}
