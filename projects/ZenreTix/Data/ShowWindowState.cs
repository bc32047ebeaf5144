/*
 * Data-contract window state; its 0 is Normal while ShowState's 0 is Minimized, so the two don't
 * convert by cast.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum ShowWindowState : short
    {
        [EnumMember]
        Normal = 0,
        [EnumMember]
        Maximized = 1,
        [EnumMember]
        Minimized = 2
    }
}
