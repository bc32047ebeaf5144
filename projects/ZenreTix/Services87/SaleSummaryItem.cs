using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Part of Sale Summary
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class SaleSummaryItem
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public SaleSummaryItem()
		{
		}

		/// <summary>
		/// Sale Id
		/// </summary>
		[DataMember(Order = 0)]
		public  System.Int32 SaleId { get; set; }

		/// <summary>
		/// Registered date
		/// </summary>
		[DataMember(Order = 1)]
		public  System.DateTime SaleDate { get; set; }

		/// <summary>
		/// Sale Probability
		/// </summary>
		[DataMember(Order = 2)]
		public  System.Int16 Probability { get; set; }

		/// <summary>
		/// Sale Heading
		/// </summary>
		[DataMember(Order = 3)]
		public  System.String Heading { get; set; }

		/// <summary>
		/// Sale amount
		/// </summary>
		[DataMember(Order = 4)]
		public  System.Double Amount { get; set; }

		/// <summary>
		/// Currency
		/// </summary>
		[DataMember(Order = 5)]
		public  System.String Currency { get; set; }

		/// <summary>
		/// Amount in BaseCurrency
		/// </summary>
		[DataMember(Order = 6)]
		public  System.Double AmountInBaseCurrency { get; set; }

		/// <summary>
		/// Status of Sale
		/// </summary>
		[DataMember(Order = 7)]
		public  SaleStatus Status { get; set; }

		/// <summary>
		/// Sale completed or not
		/// </summary>
		[DataMember(Order = 8)]
		public  ActivityStatus Completed { get; set; }

		/// <summary>
		/// Time of Creation
		/// </summary>
		[DataMember(Order = 9)]
		public  System.DateTime Registered { get; set; }
	} // end class SaleSummaryItem
} // end namespace ZenreTix.Services87
