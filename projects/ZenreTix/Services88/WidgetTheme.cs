/*
 * Visual theme of a widget, stored as a short; Classic at 0 is the default.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum WidgetTheme : short
    {
        [EnumMember]
        Classic = 0,

        [EnumMember]
        Modern = 1
    }
}
