/*
 * Converts StatisticsDataValue in both directions between the ZenreTix.CRM.Services type and the
 * Services87 type, singly or as arrays. Label, Value and Description are copied one to one, and
 * then a CustomConverters call receives both objects. StatisticsDataSetConverter uses the array
 * methods here to convert each set's Values.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  public static class StatisticsDataValueConverter
  {
    public static StatisticsDataValue ToServices87(this ZenreTix.CRM.Services.StatisticsDataValue source)
    {
      if (source == null)
        return null;
      // All three properties are direct assignments.
      var result = new StatisticsDataValue
      {
        Label = source.Label,
        Value = source.Value,
        Description = source.Description,
      };
      // The hook runs after the copy, so any value it assigns to result wins.
      CustomConverters.ToServices87(source, result);
      return result;
    }

    public static ZenreTix.CRM.Services.StatisticsDataValue FromServices87(this StatisticsDataValue source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.StatisticsDataValue
      {
        Label = source.Label,
        Value = source.Value,
        Description = source.Description,
      };
      CustomConverters.FromServices87(source, result);
      return result;
    }

    public static StatisticsDataValue[] ToServices87(this ZenreTix.CRM.Services.StatisticsDataValue[] source)
    {
      if (source == null)
        return null;
      // The array keeps its length and order. A null element stays null through the single-object
      // null check.
      var result = new StatisticsDataValue[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.StatisticsDataValue[] FromServices87(this StatisticsDataValue[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.StatisticsDataValue[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
