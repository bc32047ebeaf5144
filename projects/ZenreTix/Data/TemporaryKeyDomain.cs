/*
 * Short-backed key domains numbered 0 to 7 and serialized by member name.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TemporaryKeyDomain : short
    {
        /// <summary>
        /// None below shares this value 0 and has no EnumMember, so a None value serializes as
        /// Unknown, and ToString of 0 may return either name.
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
        RegisterCustomerCenterEmailVerification = 7,

        /// <summary>
        /// The name the person entity gives a key of no domain.
        /// </summary>
        None = Unknown,
    }
}
