/*
 * Result reported for each row an upsert touches. Numbering starts at 1, so a zero or default
 * value matches none of these names.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;


namespace ZenreTix.Services88
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum UpsertRowActionStatus
	{
		[EnumMember]
		Inserted = 1,

		[EnumMember]
		Updated = 2,

		[EnumMember]
		NoUpdateNeeded = 3,

		[EnumMember]
		Deleted = 4,

		[EnumMember]
		ColumnsZeroed = 5
	}
}
