using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum PrefDescValueType : short
	{
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// From here on the numbers are implicit. Number is 1 and each member counts up to
		/// MultiLineText at 15, so inserting a member shifts every value after it.
		/// </summary>
		[EnumMember]
		Number,
		[EnumMember]
		Text,
		[EnumMember]
		Bool,
		[EnumMember]
		ListOfValues,
		[EnumMember]
		ListTableRef,
		[EnumMember]
		TimeList,
		[EnumMember]
		ContactID,
		[EnumMember]
		PersonID,
		[EnumMember]
		ProjectID,
		[EnumMember]
		SelectionID,
		[EnumMember]
		PosSize,
		[EnumMember]
		TimeZone,
		[EnumMember]
		Time,
		[EnumMember]
		Password,
		[EnumMember]
		MultiLineText,

		/// <summary>
		/// The names the preference descriptions give the unset type and the table reference.
		/// </summary>
		Undefined = Unknown,
		SysTableReference = ListTableRef
	}
}
