/*
 * Holds one sale history row as public mutable fields with no methods or validation, so any code
 * with an instance can read or change every value directly.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Code coverage tools leave this class out of their measurements.
/// </summary>
[ExcludeFromCodeCoverage]
public class SaleHistRecordData
{
	/// <summary>
	/// Numeric and enum fields below are not initialised, so each starts at zero in a new instance.
	/// </summary>
	public int SalehistId;
	public int SaleId;
	public int AssociateId;
	public int GroupIdx;
	public int ContactId;
	public int PersonId;
	public double Amount;
	public int ProbabilityIdx;
	public int AppointmentId;
	public int TextId;
	public int ProjectId;
	public double Earning;
	public double EarningPercent;
	public int UserdefId;
	public int Userdef2Id;
	public int CreditedId;
	public int SourceId;
	public int ReasonId;
	public int ComptrId;
	public int CurrencyId;
	public short Probability;
	public ZenreTix.Data.SaleStatus Status;
	public ZenreTix.Data.SaleDone Done;
	public short Visibility;
	public short Source;
	public int RegisteredAssociateId;
	public int UpdatedAssociateId;
	public short UpdatedCount;
	public uint ActiveLinks;
	public int SaleTypeId;
	public int PostitTextId;
	public int ReasonStalledId;
	public int NddAppointmentId;
	public int ReasonSoldId;
	public int SaleTypeCatId;
	public int StageWhenClosedId;

	/// <summary>
	/// Dates start at DateTime.MinValue and strings at empty, so a freshly created record holds no
	/// null in these fields.
	/// </summary>
	public System.DateTime Registered = System.DateTime.MinValue;
	public System.DateTime Saledate = System.DateTime.MinValue;
	public string Heading = string.Empty;
	public string Number1 = string.Empty;
	public System.DateTime Updated = System.DateTime.MinValue;
	public System.DateTime ReopenDate = System.DateTime.MinValue;
	public System.DateTime NextDueDate = System.DateTime.MinValue;
}
