/*
 * Return kinds numbered implicitly from None 0 to URL 5. On the wire they go by member name.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum ReturnType
    {
        [EnumMember]
        None,
        [EnumMember]
        Message,
        [EnumMember]
        SoProtocol,
        [EnumMember]
        CustomGui,
        [EnumMember]
        Other,
        [EnumMember]
        URL
    }
}
