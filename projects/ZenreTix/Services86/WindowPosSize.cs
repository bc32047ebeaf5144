using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services86
{
	/// <summary>
	/// WindowPosSize
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
	public class WindowPosSize : Carrier
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public WindowPosSize()
		{
		}

		/// <summary>
		/// Owner Window
		/// </summary>
		[DataMember(Order = 10)]
		public  System.String OwnerWindow { get; set; }

		/// <summary>
		/// PersonId
		/// </summary>
		[DataMember(Order = 11)]
		public  System.Int32 PersonId { get; set; }

		/// <summary>
		/// AssociateId
		/// </summary>
		[DataMember(Order = 12)]
		public  System.Int32 AssociateId { get; set; }

		/// <summary>
		/// ExtraId
		/// </summary>
		[DataMember(Order = 13)]
		public  System.Int32 ExtraId { get; set; }

		/// <summary>
		/// ExtraInfo
		/// </summary>
		[DataMember(Order = 14)]
		public  System.String ExtraInfo { get; set; }

		/// <summary>
		/// Height
		/// </summary>
		[DataMember(Order = 15)]
		public  System.Int32 Height { get; set; }

		/// <summary>
		/// LeftX
		/// </summary>
		[DataMember(Order = 16)]
		public  System.Int32 LeftX { get; set; }

		/// <summary>
		/// State
		/// </summary>
		[DataMember(Order = 17)]
		public  ShowWindowState State { get; set; }

		/// <summary>
		/// UpperY
		/// </summary>
		[DataMember(Order = 18)]
		public  System.Int32 UpperY { get; set; }

		/// <summary>
		/// Width
		/// </summary>
		[DataMember(Order = 19)]
		public  System.Int32 Width { get; set; }

		/// <summary>
		/// WindowPosSizeId
		/// </summary>
		[DataMember(Order = 20)]
		public  System.Int32 WindowPosSizeId { get; set; }
	} // end class WindowPosSize
} // end namespace ZenreTix.Services86
