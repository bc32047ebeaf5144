using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// This class is used to describe an event in the tenant.
	/// Currently it is used to perform pre-actions like inserting text in an email dialog
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class EventData : Carrier
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public EventData()
		{
		}

		/// <summary>
		/// Event Type
		/// </summary>
		[DataMember(Order = 10)]
		public  EventHandlerType Type { get; set; }

		/// <summary>
		/// Input values for hander
		/// Ie. "Style", "Greeting", "Signatur" -> Used in email windows
		/// </summary>
		[DataMember(Order = 11)]
		public  StringDictionary InputValues { get; set; }

		/// <summary>
		/// After isset to false will other prehandlers not be executed
		/// </summary>
		[DataMember(Order = 12)]
		public  System.Boolean BlockExecution { get; set; }

		/// <summary>
		/// Path to which external page the user should navigate to if this is set, this is only set on the server
		/// </summary>
		[DataMember(Order = 13)]
		public  System.String NavigateTo { get; set; }

		/// <summary>
		/// Message to the user, something he should know why he cant proceed
		/// </summary>
		[DataMember(Order = 14)]
		public  System.String Message { get; set; }

		/// <summary>
		/// Values sent back to the caller (javascript, server side plug-in, etc.)
		/// </summary>
		[DataMember(Order = 15)]
		public  StringDictionary OutputValues { get; set; }

		/// <summary>
		/// The state of the operation. This value must be specified by the plug-ins
		/// </summary>
		[DataMember(Order = 16)]
		public  StringDictionary StateValues { get; set; }

		/// <summary>
		/// Just for debugging currently. Error text, if any
		/// </summary>
		[DataMember(Order = 17)]
		public  System.String Exception { get; set; }
	} // end class EventData
} // end namespace ZenreTix.Services87
