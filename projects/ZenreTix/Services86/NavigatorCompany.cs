/*
 * Holds an Int32 Id with string Value and Tooltip members, serialized in that order after
 * Carrier's members.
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
	public class NavigatorCompany : Carrier
	{
		public NavigatorCompany()
		{
		}

		/// <summary>
		/// A value type, so an unset instance sends 0 rather than omitting the element.
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Int32 Id { get; set; }

		[DataMember(Order = 11)]
		public  System.String Value { get; set; }

		[DataMember(Order = 12)]
		public  System.String Tooltip { get; set; }
	} // end class NavigatorCompany
} // end namespace ZenreTix.Services86
