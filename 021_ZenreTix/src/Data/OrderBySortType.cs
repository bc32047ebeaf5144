using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum OrderBySortType
	{
		/// <summary>
		/// ASC is 0, so a sort type left at its default sorts ascending.
		/// </summary>
		[EnumMember]
		ASC = 0,
		[EnumMember]
		DESC = 1,
	}
}
