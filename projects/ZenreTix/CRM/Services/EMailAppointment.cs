/*
 * Defines EMailAppointment, a serializable carrier that pairs an Appointment with a CalMethod
 * value, a participant string array, a comment, an int sequence, start and end times and a
 * Superseded flag. Its ToString(prefix) writes one line per property and nests the Appointment's
 * own output one tab deeper. The parameterless ToString passes an empty prefix.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Plugins;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
	/// <summary>
	/// This class is an EMailAppointment carrier of information
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class EMailAppointment : Carrier
	{

		#region constructor

		public EMailAppointment() { }

		#endregion
		#region properties

		/// <summary>Appointment</summary>
		[DataMember]
		public virtual Appointment Appointment { get; set; }

		/// <summary>CalMethod</summary>
		[DataMember]
		public virtual ZenreTix.Data.CalMethod CalMethod { get; set; }

		/// <summary>Participants</summary>
		[DataMember]
		public virtual System.String[] Participants { get; set; }

		/// <summary>Comment</summary>
		[DataMember]
		public virtual System.String Comment { get; set; }

		/// <summary>Sequence</summary>
		[DataMember]
		public virtual System.Int32 Sequence { get; set; }

		/// <summary>DtStart</summary>
		[DataMember]
		public virtual System.DateTime DtStart { get; set; }

		/// <summary>DtEnd</summary>
		[DataMember]
		public virtual System.DateTime DtEnd { get; set; }

		/// <summary>Superseded</summary>
		[DataMember]
		public virtual System.Boolean Superseded { get; set; }
		#endregion

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Appointment is tested with a cast to object, so the check is by reference and ignores
		/// any == overload. When present, it gets a header line followed by its own ToString(prefix
		/// + "\t") lines. CalMethod prints as its enum member name and Sequence as an integer.
		/// DtStart and DtEnd print in current-culture DateTime format.
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			if ((object)Appointment != null)
			{
				strBuilder.Append(prefix + "Appointment: \n");
				strBuilder.Append(Appointment.ToString(prefix + "\t"));
			}
			else
			{
				strBuilder.Append(prefix + "Appointment = null \n");
			}
			strBuilder.Append(prefix + "CalMethod = " + CalMethod.ToString() + " \n");
			if (Participants != null)
			{
				strBuilder.Append(prefix + "Participants = " + Participants.ToString() + " \n");
			}
			else
			{
				strBuilder.Append(prefix + "Participants = null \n");
			}
			if (Comment != null)
			{
				strBuilder.Append(prefix + "Comment = " + Comment.ToString() + " \n");
			}
			else
			{
				strBuilder.Append(prefix + "Comment = null \n");
			}
			strBuilder.Append(prefix + "Sequence = " + Sequence.ToString() + " \n");
			strBuilder.Append(prefix + "DtStart = " + DtStart.ToString() + " \n");
			strBuilder.Append(prefix + "DtEnd = " + DtEnd.ToString() + " \n");
			strBuilder.Append(prefix + "Superseded = " + Superseded.ToString() + " \n");
			return strBuilder.ToString();
		}

	}
}
