using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoTimeSpan : FieldInfoBase
	{
		#region Constructor
		public FieldInfoTimeSpan()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual int DefaultValue { get; set; }

		[DataMember()]
		public virtual bool UseDays { get; set; }

		[DataMember()]
		public virtual bool UseHours { get; set; }

		[DataMember()]
		public virtual bool UseMinutes { get; set; }

		/// <summary>
		/// When not set, this is 0.
		/// </summary>
		[DataMember()]
		public virtual int MaxNum { get; set; }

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

			// Base lines first, then the default, the three unit flags and MaxNum, in declaration
			// order.
			sb.Append (base.ToString (prefix));

			sb.Append (prefix + "DefaultValue = " + DefaultValue.ToString() + " \n");
			sb.Append (prefix + "UseDays = " + UseDays.ToString() + " \n");
			sb.Append (prefix + "UseHours = " + UseHours.ToString() + " \n");
			sb.Append (prefix + "UseMinutes = " + UseMinutes.ToString() + " \n");
			sb.Append (prefix + "MaxNum = " + MaxNum.ToString() + " \n");

			return sb.ToString ();
		}

		#endregion
	}
}
