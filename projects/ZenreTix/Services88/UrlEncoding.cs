/*
 * Encoding applied to a URL, serialized by name; Unknown is the zero and default value, kept apart
 * from None, which is 1.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88" )]
    public enum UrlEncoding
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        None = 1,

        [EnumMember]
        ANSI = 2,

        [EnumMember]
        Unicode = 3
    }
}
