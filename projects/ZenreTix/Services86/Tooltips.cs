using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services86
{
	/// <summary>
	/// Tooltips
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
	public class Tooltips : Carrier
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public Tooltips()
		{
		}
	} // end class Tooltips
} // end namespace ZenreTix.Services86
