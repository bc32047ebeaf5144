/*
 * Sender choices for mail, stored as short. UseDefaultSender is 0, which makes it the value of an
 * unset field.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum SenderMailMode : short
    {
        [EnumMember]
        UseDefaultSender,

        [EnumMember]
        UseOurContact,

        [EnumMember]
        UseSupportContact,

        [EnumMember]
        UseLoggedInUser
    }
}
