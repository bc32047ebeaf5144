using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoTime : FieldInfoBase
	{
		#region Constructor
		public FieldInfoTime()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual DateTime DefaultValue { get; set; }

		[DataMember()]
		public virtual bool IsDefaultNow { get; set; }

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

			// Base lines first, then the default and the IsDefaultNow flag.
			sb.Append (base.ToString (prefix));

			sb.Append (prefix + "DefaultValue = " + DefaultValue.ToString() + " \n");
			sb.Append (prefix + "IsDefaultNow = " + IsDefaultNow.ToString() + " \n");

			return sb.ToString ();
		}

		#endregion
	}
}
