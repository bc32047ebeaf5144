/*
 * Carries three Int32 activity figures as a data contract: busy and free counts and a busy
 * percentage, none computed or checked here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services86
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
	public class ActivitySummary : Carrier
	{
		public ActivitySummary()
		{
		}

		[DataMember(Order = 10)]
		public  System.Int32 NumBusyActivities { get; set; }

		[DataMember(Order = 11)]
		public  System.Int32 NumFreeActivities { get; set; }

		/// <summary>
		/// Stored as sent rather than derived from the two counts above, so it can disagree with
		/// them.
		/// </summary>
		[DataMember(Order = 12)]
		public  System.Int32 PercentageBusy { get; set; }
	} // end class ActivitySummary
} // end namespace ZenreTix.Services86
