/*
 * Data-contract, short-backed enum choosing whose address a mail is sent from; UseDefaultSender
 * (0) is what an unset field holds.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum SenderMailMode : short
    {
        [EnumMember]
        UseDefaultSender = 0,
        [EnumMember]
        UseOurContact = 1,
        [EnumMember]
        UseSupportContact = 2,
        [EnumMember]
        UseLoggedInUser = 3
    }
}
