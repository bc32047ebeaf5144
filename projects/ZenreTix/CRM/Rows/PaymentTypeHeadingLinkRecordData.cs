/*
 * Plain public fields carrying one payment-type-to-heading link record's eight column values, with
 * both timestamps starting at DateTime.MinValue; no checks or behaviour are attached.
 */
using System;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class PaymentTypeHeadingLinkRecordData
	{
		#region CLASS VARIABLES
		#endregion CLASS VARIABLES

		public int PaymentTypeHeadingLinkId;
		public int PaymentTypeId;
		public int HeadingId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

	}
}
