/*
 * Names a NetServer build kind, from Feature (0) through Release (5), each sent by name.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum NetServerBuildType
	{
		[EnumMember] Feature = 0,
		[EnumMember] Stable = 1,
		[EnumMember] Alpha = 2,
		[EnumMember] Beta = 3,
		[EnumMember] ReleaseCandidate = 4,
		[EnumMember] Release = 5
	}
}
