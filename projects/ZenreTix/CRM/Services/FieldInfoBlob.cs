using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoBlob : FieldInfoBase
	{
		#region Constructor
		public FieldInfoBlob()
		{
		}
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

			sb.Append (base.ToString (prefix));

			return sb.ToString ();
		}

		#endregion
	}
}
