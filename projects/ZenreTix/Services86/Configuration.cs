/*
 * An empty Services86 data contract; anything it carries on the wire comes from Carrier.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services86
{
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
	public class Configuration : Carrier
	{
		public Configuration()
		{
		}
	} // end class Configuration
} // end namespace ZenreTix.Services86
