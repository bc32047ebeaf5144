/*
 * Converts StatisticsDataSet in both directions between the ZenreTix.CRM.Services type and the
 * Services87 type, singly or as arrays. Label and Description are copied directly. The Values
 * array goes through the StatisticsDataValueConverter array overload, so each data value is
 * converted on its own. A CustomConverters call on the finished result closes each single-object
 * method.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  public static class StatisticsDataSetConverter
  {
    public static StatisticsDataSet ToServices87(this ZenreTix.CRM.Services.StatisticsDataSet source)
    {
      if (source == null)
        return null;
      // Values uses the array overload, which returns null for a null array. Otherwise it builds a
      // new array of the same length, so a set with 5 values yields 5 converted values in the same
      // order.
      var result = new StatisticsDataSet
      {
        Label = source.Label,
        Values = StatisticsDataValueConverter.ToServices87(source.Values),
        Description = source.Description,
      };
      // This runs after Values has been converted, so the hook sees the full nested result.
      CustomConverters.ToServices87(source, result);
      return result;
    }

    public static ZenreTix.CRM.Services.StatisticsDataSet FromServices87(this StatisticsDataSet source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.StatisticsDataSet
      {
        Label = source.Label,
        Values = StatisticsDataValueConverter.FromServices87(source.Values),
        Description = source.Description,
      };
      CustomConverters.FromServices87(source, result);
      return result;
    }

    public static StatisticsDataSet[] ToServices87(this ZenreTix.CRM.Services.StatisticsDataSet[] source)
    {
      if (source == null)
        return null;
      // The outer array keeps its length and order. A null data set stays null, and its Values are
      // never touched.
      var result = new StatisticsDataSet[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.StatisticsDataSet[] FromServices87(this StatisticsDataSet[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.StatisticsDataSet[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
