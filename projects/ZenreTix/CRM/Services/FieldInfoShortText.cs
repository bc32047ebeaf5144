/*
 * Extends the shared field description with short-text settings: a string default, a TextLength
 * held as a short, a format mask and an HTML flag. ToString(prefix) emits the base lines and then
 * these four, in that order.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoShortText : FieldInfoBase
	{
		#region Constructor
		public FieldInfoShortText()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual string DefaultValue { get; set; }

		[DataMember()]
		public virtual short TextLength { get; set; }

		[DataMember()]
		public virtual string FormatMask { get; set; }

		[DataMember()]
		public virtual bool IsHtml { get; set; }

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

			// Base lines come first, so the subclass lines always follow TemplateVariableName.
			sb.Append (base.ToString (prefix));

			// DefaultValue and FormatMask print null when unset, while TextLength, a short, prints
			// 0 by default.
			if (DefaultValue != null) {
				sb.Append (prefix + "DefaultValue = " + DefaultValue.ToString() + " \n");
			} else {
				sb.Append (prefix + "DefaultValue = null \n");
			}
			sb.Append (prefix + "TextLength = " + TextLength.ToString() + " \n");
			if (FormatMask != null) {
				sb.Append (prefix + "FormatMask = " + FormatMask.ToString() + " \n");
			} else {
				sb.Append (prefix + "FormatMask = null \n");
			}
			sb.Append (prefix + "IsHtml = " + IsHtml.ToString() + " \n");

			return sb.ToString ();
		}

		#endregion
	}
}
