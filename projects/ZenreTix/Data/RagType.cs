/*
 * Source kinds from Ticket (1) to Website (6), with None as 0. Each member is sent by name in data
 * contracts.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RagType
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Ticket = 1,
		[EnumMember]
		Webpage = 2,
		[EnumMember]
		Document = 3,
		[EnumMember]
		FAQ = 4,
		[EnumMember]
		Product = 5,
		[EnumMember]
		Website = 6,
	}
}
