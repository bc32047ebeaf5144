/*
 * Primary-key index for AvailableFonts. It restricts the query to AvailableFontsId equal to the
 * given value, and UpdateRow writes that same id into the current key of a row.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	public partial class AvailableFontsRow
	{
		/// <summary>
		/// used for AvailableFonts.AvailableFontsId(int)
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxAvailableFontsId : AvailableFontsRow.AvailableFontsRowIdx
		{
			private int _availableFontsId;

			public IdxAvailableFontsId(int availableFontsId )
			{
				_availableFontsId = availableFontsId ;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AvailableFontsRow availableFontsRow = (AvailableFontsRow) baseRow;
				// This sets only the current id, not the persisted one, so IsNew still depends on
				// what loading writes.
				availableFontsRow._currentAvailableFontsId = _availableFontsId;
			}

			protected override Restriction InnerRestriction
			{
				get 
				{
					return TableInfo.AvailableFontsId.Equal(S.Parameter(_availableFontsId));
				}
			}
		}
	}
}
