using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoListText : FieldInfoBase
	{
		#region Constructor
		public FieldInfoListText()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual string DefaultValue { get; set; }

		[DataMember()]
		public virtual short TextLength { get; set; }

		/// <summary>
		/// May be null. An empty array is a different state from null.
		/// </summary>
		[DataMember()]
		public virtual string[] Choices { get; set; }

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

			// Base lines first, then the default or "= null", the length, then the choices line.
			sb.Append (base.ToString (prefix));

			if (DefaultValue != null) {
				sb.Append (prefix + "DefaultValue = " + DefaultValue.ToString() + " \n");
			} else {
				sb.Append (prefix + "DefaultValue = null \n");
			}
			sb.Append (prefix + "TextLength = " + TextLength.ToString() + " \n");
			if (Choices != null) {
				sb.Append (prefix + "Choices = " + Choices.ToString() + " \n");
			} else {
				sb.Append (prefix + "Choices = null \n");
			}

			return sb.ToString ();
		}

		#endregion
	}
}
