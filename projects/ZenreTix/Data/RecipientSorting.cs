/*
 * Recipient sort orders stored as a short, from CountryZipCode (1) to PersonLastname (4). None is
 * 0.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RecipientSorting : short
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		CountryZipCode = 1,
		[EnumMember]
		CompanyName = 2,
		[EnumMember]
		CompanyNumber = 3,
		[EnumMember]
		PersonLastname = 4
	}
}
