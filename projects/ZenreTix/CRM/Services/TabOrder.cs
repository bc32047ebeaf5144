/*
 * Data contract holding a tab-ordering record: its id, a tab name, the order kept as a single
 * string, and an associate id. ToString(prefix) writes the four values as prefixed lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
	[DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	[Serializable]
	public class TabOrder : Carrier
	{
		public TabOrder()
        {}
       
		[DataMember]
		public virtual Int32 TabOrderId { get; set; }

		[DataMember]
		public virtual string TabName { get; set; }

		/// <summary>
		/// Order is one string, not a list; this class neither parses nor checks its contents.
		/// </summary>
		[DataMember]
		public virtual string Order { get; set; }

		[DataMember]
		public virtual Int32 AssociateId { get; set; }


		public override string ToString()
		{            
			return ToString("");
		}

		/// <summary>
		/// A null TabName or Order prints as "= null". The two integers always print, showing 0
		/// when unset.
		/// </summary>
		public String ToString(string prefix)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();

			result.Append(prefix + "TabOrderId = " + this.TabOrderId.ToString() + " \n");

			if (this.TabName != null)
				result.Append(prefix + "TabName = " + this.TabName.ToString() + " \n");
			else
				result.Append(prefix + "TabName = null \n");

			if (this.Order != null)
				result.Append(prefix + "Order = " + this.Order.ToString() + " \n");
			else
				result.Append(prefix + "Order = null \n");

			result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");

			return result.ToString();
		}
	}
}
