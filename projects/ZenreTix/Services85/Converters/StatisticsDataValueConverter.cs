/*
 * Converts StatisticsDataValue objects between ZenreTix.CRM.Services and Services85 in both
 * directions, singly or as arrays. Label, Value and Description are copied directly, then
 * CustomConverters fills the Carrier part of the target.
 */
namespace ZenreTix.Services85.Converters
{
   public static class StatisticsDataValueConverter
   {
      public static StatisticsDataValue ToServices85(this ZenreTix.CRM.Services.StatisticsDataValue source)
      {
         if (source is null)
            return null;

         // All three fields are assigned with no conversion, so Value reaches the target exactly
         // as the source holds it.
         var target = new StatisticsDataValue
         {
            Label = source.Label,
            Value = source.Value,
            Description = source.Description,
         };

         // Called after the initializer, and the cast binds the CustomConverters overload for the
         // Carrier type.
         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.StatisticsDataValue FromServices85(this StatisticsDataValue source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.StatisticsDataValue
         {
            Label = source.Label,
            Value = source.Value,
            Description = source.Description,
         };

         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static StatisticsDataValue[] ToServices85(this ZenreTix.CRM.Services.StatisticsDataValue[] source)
      {
         if (source is null)
            return null;

         // Example: an input of five values gives a five-slot array filled in the same order. An
         // empty input gives an empty array.
         var target = new StatisticsDataValue[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.StatisticsDataValue[] FromServices85(this StatisticsDataValue[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.StatisticsDataValue[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
