/*
 * Says what an upsert does with an existing row that no incoming row matches, serialized by member
 * name.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;


namespace ZenreTix.Services88
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum UpsertNomatchAction
	{
		[EnumMember]
		NoChange			= 0, //default

		[EnumMember]
		ZeroColumns			= 1,

		[EnumMember]
		DeleteRow			= 2
	}
}
