namespace ZenreTix.CRM.Rows
{
	using Zomp.SyncMethodGenerator;

	/// <summary>
	///	Class for the 0..N optimized indexes for the [Traveller] table.
	/// </summary>
	public partial class TravellerRow
	{
		/// <summary>
		/// A shared base for every index on this table. It adds nothing to TravellerRowIdxBase.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TravellerRowIdx : TravellerRowIdxBase
		{
			protected TravellerRowIdx() : base ()
			{
			}
		}
	}
}
