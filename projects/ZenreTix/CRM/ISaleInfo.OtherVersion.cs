/*
 * Declares a read-only view of one sale: Amount is a double, while dates and user-defined fields
 * come back as strings.
 */
namespace ZenreTix.CRM
{
	public interface ISaleInfo
	{
		int SaleId { get; }
		string Associate { get; }
		string Number { get; }
		string Title { get; }
		double Amount { get; }
		string Currency { get; }
		string PublishStartDate { get; }
		string PublishEndDate { get; }
		string GetUserDefinedDecimal(int fieldNo);
		string GetUserDefinedInt(int fieldNo);
		string GetUserDefinedString(int fieldNo);
	}
}
