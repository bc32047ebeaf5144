/*
 * Window states as short: Normal 0, Maximized 1, Minimized 2. This differs from ShowState, where
 * Minimized is 0.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum ShowWindowState : short
    {
        [EnumMember]
        Normal,
        [EnumMember]
        Maximized,
        [EnumMember]
        Minimized
    }
}
