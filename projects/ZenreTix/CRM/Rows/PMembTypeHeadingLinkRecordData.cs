/*
 * Holds one row's eight column values as public fields with no behaviour. Both DateTime fields
 * start at DateTime.MinValue and the numeric fields start at zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Generated data container class for table 'PMembTypeHeadingLink'.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PMembTypeHeadingLinkRecordData
	{
		public DateTime Registered = DateTime.MinValue;

		public DateTime Updated = DateTime.MinValue;

		public int PmembtypeheadinglinkId;

		public int PMembTypeId;

		public int HeadingId;

		public int RegisteredAssociateId;

		public int UpdatedAssociateId;

		public short UpdatedCount;

	}
}
