using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum OrderBySortType
	{
		/// <summary>
		/// ASC is 0, so a sort type left at its default sorts ascending.
		/// </summary>
		[EnumMember]
		ASC = 0,
		[EnumMember]
		DESC = 1,
		// The names the query builder's OrderBy and the other callers use for the same two orders.
		Ascending = ASC,
		Asc = ASC,
		Ascend = ASC,
		ascending = ASC,
		BySortOrderAscending = ASC,
		Descending = DESC,
		Desc = DESC,
		Descend = DESC,
		desc = DESC,
		SortDesc = DESC,
	}
}
