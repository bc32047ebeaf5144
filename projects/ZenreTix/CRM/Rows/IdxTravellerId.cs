namespace ZenreTix.CRM.Rows
{
	using ZenreTix.Data;
	using Zomp.SyncMethodGenerator;

	/// <summary>
	///	Class that allow for fast selection from a specified column (By
	///	specifying TravellerId).
	/// </summary>
	public partial class TravellerRow
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxTravellerId : TravellerRowIdx
		{
			private int _travellerId;

			public IdxTravellerId(int travellerId)
			{
				_travellerId = travellerId;
			}

			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
			{
				TravellerRow row = (TravellerRow)baseRow;
				// Writes the indexed key into the current key only. The persisted key is set when
				// the row is loaded.
				row._currentTravellerId = _travellerId;
			}

			override protected ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Finds rows whose TravellerId equals the value given to the constructor.
					return TableInfo.TravellerId.Equal(S.Parameter(_travellerId));
				}
			}
		}
	}
}
