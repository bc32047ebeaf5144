using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
    /// Plain field values of an InvoiceType row.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class InvoiceTypeRecordData
	{
		public int InvoiceTypeId;
		public string Name = String.Empty;
		public string Description = String.Empty;
		public int PricePrUnit;
		public uint Flags;
	}
}
