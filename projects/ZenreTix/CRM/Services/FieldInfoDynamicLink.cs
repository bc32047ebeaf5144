using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoDynamicLink : FieldInfoBase
	{
		#region Constructor
		public FieldInfoDynamicLink()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual string LinkName { get; set; }

		[DataMember()]
		public virtual string LinkValue { get; set; }

#pragma warning restore
		#endregion

		#region ToString
		/// <summary>
		/// Returns a string representation of the current object
		/// </summary>
		public override string ToString()
		{
			return ToString ("");
		}

		/// <summary>
		/// Returns a string representation of the current object, using the prefix string in front of each line of text
		/// </summary>
		public override string ToString (string prefix)
		{
			StringBuilder sb = new StringBuilder ();

			// Base lines first, then LinkName and LinkValue, each printing "= null" when absent.
			sb.Append (base.ToString (prefix));

			if (LinkName != null) {
				sb.Append (prefix + "LinkName = " + LinkName.ToString() + " \n");
			} else {
				sb.Append (prefix + "LinkName = null \n");
			}
			if (LinkValue != null) {
				sb.Append (prefix + "LinkValue = " + LinkValue.ToString() + " \n");
			} else {
				sb.Append (prefix + "LinkValue = null \n");
			}

			return sb.ToString ();
		}

		#endregion
	}
}
