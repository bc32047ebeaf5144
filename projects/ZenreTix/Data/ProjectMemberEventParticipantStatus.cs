/*
 * Event participant states stored as a short. NotAnEvent is 0 and the default, and the rest run
 * from NotReacted (1) to NoShow (5).
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum ProjectMemberEventParticipantStatus : short
	{
		[EnumMember]
		NotAnEvent = 0,
		[EnumMember]
		NotReacted = 1,
		[EnumMember]
		ReactedNo = 2,
		[EnumMember]
		ReactedYes = 3,
		[EnumMember]
		Show = 4,
		[EnumMember]
		NoShow = 5,
	}
}
