using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Initial data returned to a caller of StartupData
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class CustomerServiceStartup : Carrier
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public CustomerServiceStartup()
		{
		}

		/// <summary>
		/// When false, TZOffset is not needed to interpret times. Order numbers start at 10 here,
		/// and only rank the members declared in this class.
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Boolean TimezoneEnabled { get; set; }

		/// <summary>
		/// Timezone offset for server
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Int32 TZOffset { get; set; }

		/// <summary>
		/// Use recaptcha if set and not empty
		/// </summary>
		[DataMember(Order = 12)]
		public  System.String RecaptchaSiteKey { get; set; }
	} // end class CustomerServiceStartup
} // end namespace ZenreTix.Services87
