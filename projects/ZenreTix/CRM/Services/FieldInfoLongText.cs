using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoLongText : FieldInfoBase
	{
		#region Constructor
		public FieldInfoLongText()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual string DefaultValue { get; set; }

		[DataMember()]
		public virtual bool IsHtml { get; set; }

		[DataMember()]
		public virtual bool UseTextArea { get; set; }

		/// <summary>
		/// When not set, this is 0.
		/// </summary>
		[DataMember()]
		public virtual int NumRows { get; set; }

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

			// Base lines first, then the default string or "= null", followed by the display
			// flags.
			sb.Append (base.ToString (prefix));

			if (DefaultValue != null) {
				sb.Append (prefix + "DefaultValue = " + DefaultValue.ToString() + " \n");
			} else {
				sb.Append (prefix + "DefaultValue = null \n");
			}
			sb.Append (prefix + "IsHtml = " + IsHtml.ToString() + " \n");
			sb.Append (prefix + "UseTextArea = " + UseTextArea.ToString() + " \n");
			sb.Append (prefix + "NumRows = " + NumRows.ToString() + " \n");

			return sb.ToString ();
		}

		#endregion
	}
}
