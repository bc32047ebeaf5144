/*
 * Converts a batch of ERP import data, its import lines and its column descriptions, between the
 * Services87 and CRM.Services types. The lines go through ImportLineConverter and the columns
 * through ImportColumnInfoConverter, each as an array, and a CustomConverters overload then
 * receives source and target. The array overloads here convert a sequence of batches one by one
 * into a new array.
 */
namespace ZenreTix.Services87.Converters
{
	public static class ImportErpDataConverter
	{
		public static ZenreTix.CRM.Services.ImportErpData FromServices87(this ZenreTix.Services87.ImportErpData source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ImportErpData target = new ZenreTix.CRM.Services.ImportErpData();
			// Both arrays are converted independently: a null array stays null, and the two are
			// not checked against each other for matching counts.
			target.ImportLines = ImportLineConverter.FromServices87(source.ImportLines);
			target.ColumnInfos = ImportColumnInfoConverter.FromServices87(source.ColumnInfos);
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.ImportErpData ToServices87(this ZenreTix.CRM.Services.ImportErpData source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ImportErpData target = new ZenreTix.Services87.ImportErpData();
			target.ImportLines = ImportLineConverter.ToServices87(source.ImportLines);
			target.ColumnInfos = ImportColumnInfoConverter.ToServices87(source.ColumnInfos);
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.ImportErpData[] FromServices87(this ZenreTix.Services87.ImportErpData[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ImportErpData[] targets = new ZenreTix.CRM.Services.ImportErpData[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.ImportErpData[] ToServices87(this ZenreTix.CRM.Services.ImportErpData[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ImportErpData[] targets = new ZenreTix.Services87.ImportErpData[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
