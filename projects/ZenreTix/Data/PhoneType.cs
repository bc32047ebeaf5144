using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum PhoneType : short
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		ContactPhone = 1,
		[EnumMember]
		ContactFax = 3,
		/// <summary>
		/// Person values sit 16384 above the contact codes. For example, 16385 = 16384 + 1 and
		/// 16387 = 16384 + 3, and all of them fit in a short.
		/// </summary>
		[EnumMember]
		PersonDirectPhone = 16385,
		[EnumMember]
		PersonDirectFax = 16387,
		[EnumMember]
		PersonPrivate = 16388,
		[EnumMember]
		PersonMobile = 16389,
		[EnumMember]
		PersonPager = 16390,

		/// <summary>
		/// The name the person entity gives a person's mobile phone.
		/// </summary>
		Mobile = PersonMobile
	}
}
