/*
 * Groups, as a data contract, an event-handler type with three string dictionaries (input, output
 * and state values), a block flag, and navigation, message and exception strings. All eight
 * properties are DataMembers. ToString(prefix) prints them in declaration order and nests each
 * dictionary's own text one tab deeper under a heading line.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;
using ZenreTix.Globalization;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class EventData : Carrier
	{
		#region Constructor
		public EventData()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual ZenreTix.Data.EventHandlerType Type { get; set; }

		[DataMember()]
		public virtual StringDictionary InputValues { get; set; }

		[DataMember()]
		public virtual bool BlockExecution { get; set; }

		[DataMember()]
		public virtual string NavigateTo { get; set; }

		[DataMember()]
		public virtual string Message { get; set; }

		[DataMember()]
		public virtual StringDictionary OutputValues { get; set; }

		[DataMember()]
		public virtual StringDictionary StateValues { get; set; }

		[DataMember()]
		public virtual string Exception { get; set; }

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
		public string ToString (string prefix)
		{
			StringBuilder sb = new StringBuilder ();

			// Type is a value type, so it prints without a null check. Its ToString gives the enum
			// member name, or the number when the value matches no member.
			sb.Append (prefix + "Type = " + Type.ToString() + " \n");

			// Each dictionary prints a heading line, then its own ToString(prefix) output with an
			// added tab. A null dictionary prints a single null line instead.
			if (InputValues != null) {
				sb.Append (prefix + "InputValues: \n");
				sb.Append (InputValues.ToString(prefix + "\t"));

			} else {
				sb.Append (prefix + "InputValues = null \n");
			}
			sb.Append (prefix + "BlockExecution = " + BlockExecution.ToString() + " \n");
			if (NavigateTo != null) {
				sb.Append (prefix + "NavigateTo = " + NavigateTo.ToString() + " \n");
			} else {
				sb.Append (prefix + "NavigateTo = null \n");
			}
			if (Message != null) {
				sb.Append (prefix + "Message = " + Message.ToString() + " \n");
			} else {
				sb.Append (prefix + "Message = null \n");
			}

			if (OutputValues != null) {
				sb.Append (prefix + "OutputValues: \n");
				sb.Append (OutputValues.ToString(prefix + "\t"));

			} else {
				sb.Append (prefix + "OutputValues = null \n");
			}

			if (StateValues != null) {
				sb.Append (prefix + "StateValues: \n");
				sb.Append (StateValues.ToString(prefix + "\t"));

			} else {
				sb.Append (prefix + "StateValues = null \n");
			}
			// Exception is a plain string, so it prints on one labelled line even if the text
			// itself spans several lines.
			if (Exception != null) {
				sb.Append (prefix + "Exception = " + Exception.ToString() + " \n");
			} else {
				sb.Append (prefix + "Exception = null \n");
			}

			return sb.ToString ();
		}

		#endregion
	}
}
