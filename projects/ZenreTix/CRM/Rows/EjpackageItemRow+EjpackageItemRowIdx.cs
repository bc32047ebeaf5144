/*
 * Shared abstract base that every package item row query derives from.
 */
namespace ZenreTix.CRM.Rows
{
	public partial class EjpackageItemRow
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class EjpackageItemRowIdx : EjpackageItemRowIdxBase
		{
			protected EjpackageItemRowIdx()
			{
			}
		}
	}
}
