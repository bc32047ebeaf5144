using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Part of Activity Summary
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class ActivitySummaryItem
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public ActivitySummaryItem()
		{
		}

		/// <summary>
		/// Activity Identification
		/// </summary>
		[DataMember(Order = 0)]
		public  System.Int32 AppointmentId { get; set; }

		/// <summary>
		/// Document Id, use this with DocumentArchive service to get Document
		/// </summary>
		[DataMember(Order = 1)]
		public  System.Int32 DocumentId { get; set; }

		/// <summary>
		/// Date of Activity
		/// </summary>
		[DataMember(Order = 2)]
		public  System.DateTime Date { get; set; }

		/// <summary>
		/// Description of Activity
		/// </summary>
		[DataMember(Order = 3)]
		public  System.String Description { get; set; }

		/// <summary>
		/// Activity completed
		/// </summary>
		[DataMember(Order = 4)]
		public  ActivityStatus Completed { get; set; }

		/// <summary>
		/// Time of Creation
		/// </summary>
		[DataMember(Order = 5)]
		public  System.DateTime Registered { get; set; }
	} // end class ActivitySummaryItem
} // end namespace ZenreTix.Services87
