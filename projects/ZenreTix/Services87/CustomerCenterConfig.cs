using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Configuration for one customer center portal page. DataContractSerializer writes base-class
	/// members before these, so Order 10 and up sets the order only within this class.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class CustomerCenterConfig : Carrier
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public CustomerCenterConfig()
		{
		}

		/// <summary>
		/// Unique id
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Int32 CustConfigId { get; set; }

		/// <summary>
		/// Kind of configuration held in Config. Renaming or reordering this member changes the XML
		/// contract for existing clients.
		/// </summary>
		[DataMember(Order = 11)]
		public  ConfigType Type { get; set; }

		/// <summary>
		/// Name of Configuration
		/// </summary>
		[DataMember(Order = 12)]
		public  System.String Config { get; set; }

		/// <summary>
		/// Language for this portal page
		/// </summary>
		[DataMember(Order = 13)]
		public  System.Int32 CustLangId { get; set; }

		/// <summary>
		/// Time of Creation
		/// </summary>
		[DataMember(Order = 14)]
		public  System.DateTime Registered { get; set; }

		/// <summary>
		/// AssociateId of Creating User
		/// </summary>
		[DataMember(Order = 15)]
		public  System.Int32 RegisteredAssociateId { get; set; }

		/// <summary>
		/// Time of Last Update
		/// </summary>
		[DataMember(Order = 16)]
		public  System.DateTime Updated { get; set; }

		/// <summary>
		/// AssociateId of Updating User
		/// </summary>
		[DataMember(Order = 17)]
		public  System.Int32 UpdatedAssociateId { get; set; }
	} // end class CustomerCenterConfig
} // end namespace ZenreTix.Services87
