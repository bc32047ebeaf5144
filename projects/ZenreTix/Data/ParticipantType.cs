using System.Text.Json.Serialization;

namespace ZenreTix.Data
{
	/// <summary>
	/// In the Project's Participant-List, the Participants could be an Associate, a Person or a Resource.
	/// Each of them have a 'type', which is intended to help clients de-reference the Participants.
	/// SOAP Clients should not use 8-bit integers, this is why ParticipantType is "short" and not "byte"
	/// </summary>
	public enum ParticipantType : short
	{
		/// <summary>
		/// These numbers have no EnumMember names, so clients tell the types apart by number alone.
		/// Keep 0 to 3 fixed.
		/// </summary>
		Unknown = 0,
		Associate = 1,
		Person = 2,
		Resource = 3
	}
}
