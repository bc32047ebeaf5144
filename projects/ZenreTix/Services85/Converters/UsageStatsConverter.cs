/*
 * Maps UsageStats between the ZenreTix.CRM.Services model and the Services85 model in both
 * directions, singly or as arrays. No fields are copied here. Each single converter creates an
 * empty target that only CustomConverters fills.
 */
namespace ZenreTix.Services85.Converters
{
   public static class UsageStatsConverter
   {
      public static UsageStats ToServices85(this ZenreTix.CRM.Services.UsageStats source)
      {
         if (source is null)
            return null;

         // With an empty initializer, the target carries nothing unless the following
         // CustomConverters call writes it.
         var target = new UsageStats
         { };

         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.UsageStats FromServices85(this UsageStats source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.UsageStats
         { };

         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static UsageStats[] ToServices85(this ZenreTix.CRM.Services.UsageStats[] source)
      {
         if (source is null)
            return null;

         // Keeps the input's length and order. A null array has already returned null, and null
         // elements stay null.
         var target = new UsageStats[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.UsageStats[] FromServices85(this UsageStats[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.UsageStats[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
