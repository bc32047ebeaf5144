/*
 * Build kinds exchanged as a data contract, with each member marked EnumMember and given a fixed
 * explicit numeric value.
 */
using System.Runtime.Serialization;

namespace ZenreTix
{
	[DataContract(
		Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
	public enum NetServerBuildType
	{
		[EnumMember]
		Feature = 0,
		[EnumMember]
		Stable = 1,
		[EnumMember]
		Alpha = 2,
		[EnumMember]
		Beta = 3,
		[EnumMember]
		ReleaseCandidate = 4,
		[EnumMember]
		Release = 5
	}
}
