/*
 * Holds one sale's values as public, mutable fields with no logic. Every DateTime starts at
 * DateTime.MinValue and every string at string.Empty. Numeric and enum fields start at zero, so a
 * new instance never holds null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>Data fields for Sale</summary>
	[ExcludeFromCodeCoverage]
	public class SaleRecordData
	{
		public DateTime Registered = DateTime.MinValue;

		public int SaleId;

		public int AssociateId;

		public DateTime Saledate = DateTime.MinValue;

		public int GroupIdx;

		public int ContactId;

		/// <summary>
		/// Set to string.Empty rather than left null, so callers can read it without a null check.
		/// </summary>
		public string Heading = string.Empty;

		public int PersonId;

		public double Amount;

		public int ProbabilityIdx;

		public int AppointmentId;

		public int TextId;

		public int ProjectId;

		public double Earning;

		public double EarningPercent;

		public string Number1 = string.Empty;

		public int UserdefId;

		public DateTime Updated = DateTime.MinValue;

		public int Userdef2Id;

		public int CreditedId;

		public int SourceId;

		public int ReasonId;

		public int ComptrId;

		public int CurrencyId;

		public DateTime ReopenDate = DateTime.MinValue;

		public short Probability;

		/// <summary>
		/// Has no initialiser, so Status and Done start at their enum's zero-valued member.
		/// </summary>
		public SaleStatus Status;

		public SaleDone Done;

		public short Visibility;

		public short Source;

		public DateTime NextDueDate = DateTime.MinValue;

		public int RegisteredAssociateId;

		public int UpdatedAssociateId;

		public short UpdatedCount;

		/// <summary>
		/// Unsigned, unlike ActiveErpLinks, so it cannot hold a negative value.
		/// </summary>
		public uint ActiveLinks;

		public int SaleTypeId;

		public int PostitTextId;

		public int ReasonStalledId;

		public int NddAppointmentId;

		public int ReasonSoldId;

		public int SaleTypeCatId;

		public int ActiveErpLinks;

		public int CreatedByWorkflowId;

		public int StageWhenClosedId;
	}
}
