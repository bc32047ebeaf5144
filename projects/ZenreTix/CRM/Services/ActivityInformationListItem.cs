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
	/// Contains information on a list of Activities filtered by a ActivityFilter. Indexed on Date.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public partial class ActivityInformationListItem : Carrier
	{

		/// <exclude />
		public ActivityInformationListItem()
		{
		}

		/// <summary>
		/// Date for which the Activities are filtered.
		/// </summary>
		[DataMember]
		public virtual DateTime Date
		{
			get;
			set;
		}

		/// <summary>
		/// Summation of activity schedule.
		/// </summary>
		[DataMember]
		public virtual ActivitySummary ActivityInformation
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
			// Date is a value type and is always written. ActivityInformation is dumped one tab
			// deeper, or as "= null" when it is missing.
			StringBuilder builder = new StringBuilder();
			builder.Append(prefix + "Date = " + Date.ToString() + " \n");
			if (ActivityInformation != null)
			{
				builder.Append(prefix);
				builder.Append("ActivityInformation: \n");
				builder.Append(ActivityInformation.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("ActivityInformation = null \n");
			}
			return builder.ToString();
		}
	}
}
