/*
 * Selects a header item column, Name (1) or Value (2). None is 0.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum MessageHeaderStdItemCol
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Name = 1,
		[EnumMember]
		Value = 2
	}
}
