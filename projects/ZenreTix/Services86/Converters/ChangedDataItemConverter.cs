/*
 * Copies change records, each a table name and a record id, between the CRM.Services model and the
 * Services86 model in both directions. The single-item methods return null for null input.
 * Otherwise they build a new target from the two fields and then pass both objects to
 * CustomConverters, which can adjust the result. The array methods reuse the single-item methods
 * for each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ChangedDataItemConverter
	{

		public static ChangedDataItem ToServices86(this ZenreTix.CRM.Services.ChangedDataItem source)
		{
			if (source == null)
				return null;

			var target = new ChangedDataItem()
			{
				Tablename = source.Tablename,
				RecordId = source.RecordId,
			};
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.ChangedDataItem FromServices86(this ChangedDataItem source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.ChangedDataItem()
			{
				Tablename = source.Tablename,
				RecordId = source.RecordId,
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static ChangedDataItem[] ToServices86(this ZenreTix.CRM.Services.ChangedDataItem[] source)
		{
			if (source == null)
				return null;

			// The result has the same length and order as the input; a null element maps to null,
			// and an empty array yields a new empty array.
			var target = new ChangedDataItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.ChangedDataItem[] FromServices86(this ChangedDataItem[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.ChangedDataItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
