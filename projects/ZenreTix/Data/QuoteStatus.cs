using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum QuoteStatus : short
	{
		/// <summary>
		/// quote completed ok, no problems
		/// </summary>
		[EnumMember]
		Ok = 0,
		
		/// <summary>
		/// quote completed ok, but something important was found :)
		/// </summary>
		[EnumMember]
		OkWithInfo = 1,
		
		/// <summary>
		/// quote completed ok, but not a standalone quote.
		/// </summary>
		[EnumMember]
		Warning = 2,
		
		/// <summary>
		/// something wrong.. check errortext
		/// </summary>
		[EnumMember]
		Error = 3
	}
}
