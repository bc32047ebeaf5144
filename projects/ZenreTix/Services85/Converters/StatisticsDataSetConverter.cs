/*
 * Converts labelled statistics data sets between the CRM service model and the Services85 model.
 * Label and Description are assigned directly, while Values goes through its own array conversion.
 * The new object is then handed to a two-argument overload. The array methods apply the
 * single-object conversion to every index and return null only for a null array.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class StatisticsDataSetConverter
    {
        public static StatisticsDataSet ToServices85(this ZenreTix.CRM.Services.StatisticsDataSet source)
        {
            if (source is null)
                return null;
            StatisticsDataSet result = new StatisticsDataSet
            {
				Label = source.Label
				,Values = source.Values.ToServices85()
				,Description = source.Description};
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.StatisticsDataSet FromServices85(this StatisticsDataSet source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.StatisticsDataSet result = new ZenreTix.CRM.Services.StatisticsDataSet
            {
				Label = source.Label
				,Values = source.Values.FromServices85()
				,Description = source.Description}; ;
            source.FromServices85(result);
            return result;
        }		
		
		public static StatisticsDataSet[] ToServices85(this ZenreTix.CRM.Services.StatisticsDataSet[] source)
		{		
            if (source is null)
                return null;
			
			// An empty input gives an empty array.
			StatisticsDataSet[] items = new StatisticsDataSet[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.StatisticsDataSet[] FromServices85(this StatisticsDataSet[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.CRM.Services.StatisticsDataSet[] items = new ZenreTix.CRM.Services.StatisticsDataSet[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
