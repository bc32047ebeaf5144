using ZenreTix.CRM.Rows;
using ZenreTix.CRM;
namespace LorvoNo.DataDirector.UDT.Rows
{
	/// <summary>
	/// Sets default values on rows based on a 
	/// <see cref="DefaulterStrategy">DefaulterStrategy</see>
	/// </summary>
	public sealed class RowDefaulter
	{
		/// <summary>
		/// The private constructor allows only the static overloads to be used.
		/// </summary>
		private RowDefaulter()
		{
		}
		/// <summary>
		/// Every overload leaves the row unchanged whatever the strategy, so rows keep the values
		/// they were created with.
		/// </summary>
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.IBDD3CRITRow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.IBDD3RESTRow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.IBDD3ROLERow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.IBDD3RULERow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.IBDD3USERRow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.IBDD3USRORow row, DefaulterStrategy strategy)
		{
		}
	}
}
