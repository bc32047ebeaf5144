using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum SystemEventScope
    {
        /// <summary>
        /// For internal use only
        /// </summary>
        [EnumMember]
        Undefined = 0,
        /// <summary>
        /// receiving SystemWide event is the default
        /// </summary>
        [EnumMember]
        SystemWide = 1,
        /// <summary>
        /// client session receive only events for one database
        /// </summary>
        [EnumMember]
        Database = 2,
        /// <summary>
        /// client session receive only events send to it's own client Group
        /// </summary>
        [EnumMember]
        Group = 3,
        /// <summary>
        /// client session receive only events send to it's own user
        /// </summary>
        [EnumMember]
        User = 4
    }
}
