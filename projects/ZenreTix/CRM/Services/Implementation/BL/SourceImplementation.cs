/*
 * Converts source rows into Source objects holding id, name and tooltip. The array overload fills
 * positions in the order the rows are enumerated, and a null row becomes null.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class SourceImplementation
	{
		public static Source GetSource(int sourceId)
		{
			SourceRow row = new SourceRow.IdxSourceId(sourceId);
			return PopulateFromHDB(row);
		}

		public static Source PopulateFromHDB(SourceRow row)
		{
			if (row == null)
				return null;

			Source result = new Source();
			result.Id = row.SourceId;
			result.Value = row.Name;
			result.Tooltip = row.Tooltip;
			return result;
		}

		public static Source[] PopulateFromHDB(SourceRows rows)
		{
			Source[] result = new Source[rows.Count];
			int index = 0;
			foreach (SourceRow row in rows)
				result[index++] = PopulateFromHDB(row);
			return result;
		}
	}
}
