using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services86
{
	/// <summary>
	/// Previews
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
	public class Previews : Carrier
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public Previews()
		{
		}
	} // end class Previews
} // end namespace ZenreTix.Services86
