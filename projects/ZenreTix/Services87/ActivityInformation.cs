using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Defines the Datastructure for an Activity's DateStart and Summary
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class ActivityInformationListItem : Carrier
	{
		#region CONSTRUCTORS
		/// <summary>
		/// Not called during DataContract deserialization, so defaults set here would not apply to
		/// received items.
		/// </summary>
		public ActivityInformationListItem()
		{
		}

		#endregion CONSTRUCTORS


		#region PROPERTIES

		[DataMember(Order = 10)]
		public DateTime Date{ get; set; }

		/// <summary>
		/// A reference member, so it may be null when the sender leaves it out.
		/// </summary>
		[DataMember(Order = 11)] 
		public ActivitySummary ActivityInformation{ get; set; }
		#endregion PROPERTIES
	}

	/// <summary>
	/// Defines number of busy and free activities for a particular day
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class ActivitySummary : Carrier
	{
		#region CONSTRUCTORS
		/// <summary>
		/// Not called during DataContract deserialization, so nothing placed here runs for incoming
		/// summaries.
		/// </summary>
		public ActivitySummary()
		{
		}

		#endregion CONSTRUCTORS


		#region PROPERTIES

		[DataMember(Order = 10)]
		public int NumBusyActivities {get;set;}

		[DataMember(Order = 11)]
		public int NumFreeActivities {get;set;}

		/// <summary>
		/// Sent as its own integer and not computed here from the two counts, so it can disagree
		/// with them.
		/// </summary>
		[DataMember(Order = 12)]
		public int PercentageBusy {get;set;}
		#endregion PROPERTIES
	}
}
