/*
 * Message formats as short bit flags. Each member is a distinct power of two, so they combine:
 * Plain | Html is 3.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88), Flags]
    public enum ShipmentMessageType : short
    {
        [EnumMember]
        Plain = 1,
        [EnumMember]
        Html = 2,
        [EnumMember]
        SourceView = 4,
        [EnumMember]
        Sms = 8,
        [EnumMember]
        Document = 16
    }
}
