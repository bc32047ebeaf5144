/*
 * Query that picks one package item row by its primary key. It filters on EjpackageItemId equal to
 * the stored id, and UpdateRow copies that id into the row's current key.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	public partial class EjpackageItemRow
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxEjpackageItemId : EjpackageItemRowIdx
		{

			private int _ejpackageItemId;

			public IdxEjpackageItemId(int ejpackageItemId)
			{
				_ejpackageItemId = ejpackageItemId;
			}

			/// <summary>
			/// The cast throws InvalidCastException if given any other row type.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((EjpackageItemRow)baseRow)._currentEjpackageItemId = _ejpackageItemId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// With new IdxEjpackageItemId(42), this restricts to EjpackageItemId = 42,
					// passed as a parameter.
					return TableInfo.EjpackageItemId.Equal(S.Parameter(_ejpackageItemId));
				}
			}

		}
	}
}
