namespace ZenreTix.CRM.Rows
{
	using System;

	/// <summary>
	/// This class holds pure data. It can be serialized and transported
	/// between processes.
	/// An object of this class is only holding the data from one record
	/// in one table. That is, it can contain the data from a row from the
	/// Associate table such as the name and ID of a person. It can not contain
	/// the data that relates to the person - like the social security number,
	/// which is defined in another table. So only an instance of the AssociateRow
	/// class can do that
	/// </summary>
	/// 
	/// Since it is pure data this class should have no behaviour, thus no
	/// SetDefaults() or Validate() methods
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DeliveryTypeHeadingLinkRecordData {
		/// <summary>
		/// Plain copy of the row's columns, with no change tracking, rights or validation; a zero
		/// key here does not by itself mark a new record.
		/// </summary>
		public int DeliveryTypeHeadingLinkId;
		public int DeliveryTypeId;
		public int HeadingId;
		/// <summary>
		/// Both dates start at DateTime.MinValue, the same default a row reports for an unloaded or
		/// unreadable date.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public Int16 UpdatedCount;
	}
}
