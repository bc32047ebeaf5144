using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum PublishType : short
	{
		/// <summary>
		/// Undefined is 0, so a publish type left at its default is not External.
		/// </summary>
		[EnumMember]
		Undefined = 0,
		[EnumMember]
		External = 1,

		/// <summary>
		/// The names the project events give the types.
		/// </summary>
		None = Undefined,
		Public = External
	}
}
