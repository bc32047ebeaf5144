/*
 * Offers one SetDefaults overload per custom row type, each taking a DefaulterStrategy. Every body
 * is empty, so a call leaves the row as it was whatever the strategy. The private constructor
 * means the class is only used through these static calls.
 */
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
		private RowDefaulter()
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.Ibdd3critRow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.Ibdd3restRow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.Ibdd3ruleRow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.Ibdd3userRow row, DefaulterStrategy strategy)
		{
		}
		public static void SetDefaults(LorvoNo.DataDirector.UDT.Rows.Ibdd3usroRow row, DefaulterStrategy strategy)
		{
		}
	}
}
