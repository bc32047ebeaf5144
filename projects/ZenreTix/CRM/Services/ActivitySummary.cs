using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix;

namespace ZenreTix.CRM.Services
{
	/// <summary>
	/// Summation of activity schedule.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public partial class ActivitySummary : Carrier
	{

		/// <exclude />
		public ActivitySummary()
		{
		}

		/// <summary>
		/// Number of busy Activities.
		/// </summary>
		[DataMember]
		public virtual Int32 NumBusyActivities
		{
			get;
			set;
		}

		/// <summary>
		/// Number of free Activities.
		/// </summary>
		[DataMember]
		public virtual Int32 NumFreeActivities
		{
			get;
			set;
		}

		/// <summary>
		/// Percentage of Activities that are busy.
		/// </summary>
		[DataMember]
		public virtual Int32 PercentageBusy
		{
			get;
			set;
		}

		/// <exclude />
		public override string ToString()
		{
			return ToString("");
		}

		public string ToString(string prefix)
		{
			// The three counts are written exactly as stored. PercentageBusy is not recalculated
			// from the busy and free counts here, so it can disagree with them.
			StringBuilder builder = new StringBuilder();
			builder.Append(prefix + "NumBusyActivities = " + NumBusyActivities.ToString() + " \n");
			builder.Append(prefix + "NumFreeActivities = " + NumFreeActivities.ToString() + " \n");
			builder.Append(prefix + "PercentageBusy = " + PercentageBusy.ToString() + " \n");
			return builder.ToString();
		}
	}
}
