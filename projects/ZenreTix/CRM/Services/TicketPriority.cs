/*
 * Data contract for a ticket priority entry (an id, a value string and a tooltip) with a
 * ToString(prefix) dump; it has the same members and output as Task.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
	[DataContract( Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0" )]
	[Serializable]
	public class TicketPriority : Carrier
	{
		public TicketPriority()
        {}

		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string Value { get; set; }

		[DataMember]
		public string Tooltip { get; set; }



		public override string ToString()
		{            
			return ToString("");
		}

		/// <summary>
		/// For Id 2, Value null and Tooltip null with prefix "", this returns "Id = 2 \nValue =
		/// null \nTooltip = null \n".
		/// </summary>
		public String ToString(string prefix)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();

			result.Append(prefix + "Id = " + this.Id.ToString() + " \n");

			if (this.Value != null)
				result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
			else
				result.Append(prefix + "Value = null \n");

			if (this.Tooltip != null)
				result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
			else
				result.Append(prefix + "Tooltip = null \n");

			return result.ToString();
		}
	}
}
