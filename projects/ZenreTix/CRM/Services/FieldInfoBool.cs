using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoBool : FieldInfoBase
	{
		#region Constructor
		public FieldInfoBool()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual bool DefaultValue { get; set; }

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

			// Base lines first, then the default, which prints as "True" or "False".
			sb.Append (base.ToString (prefix));

			sb.Append (prefix + "DefaultValue = " + DefaultValue.ToString() + " \n");

			return sb.ToString ();
		}

		#endregion
	}
}
