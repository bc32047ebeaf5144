/*
 * Converts WebAppUsage records between ZenreTix.CRM.Services and Services85 in both directions,
 * singly or as arrays. Six fields are copied as they are. Timestamp has its Kind reset to
 * Unspecified on the way out but is copied unchanged on the way back. CustomConverters then fills
 * the Carrier part.
 */
namespace ZenreTix.Services85.Converters
{
   public static class WebAppUsageConverter
   {
      public static WebAppUsage ToServices85(this ZenreTix.CRM.Services.WebAppUsage source)
      {
         if (source is null)
            return null;

         // SpecifyKind changes only the Kind, not the time, so a Local timestamp of 08:00 becomes
         // 08:00 Unspecified. AggregateCount, AggregateBin and Version pass through untouched.
         var target = new WebAppUsage
         {
            WebAppUsageId = source.WebAppUsageId,
            AssocId = source.AssocId,
            Timestamp = System.DateTime.SpecifyKind(source.Timestamp, System.DateTimeKind.Unspecified),
            ViewState = source.ViewState,
            AggregateCount = source.AggregateCount,
            AggregateBin = source.AggregateBin,
            Version = source.Version,
         };

         // This runs after the initializer, so the record's own fields are already on the target
         // when CustomConverters is called.
         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.WebAppUsage FromServices85(this WebAppUsage source)
      {
         if (source is null)
            return null;

         // Timestamp keeps whatever Kind it arrives with. A value that went out as Utc returns as
         // Unspecified, since the outbound step had already cleared its Kind.
         var target = new ZenreTix.CRM.Services.WebAppUsage
         {
            WebAppUsageId = source.WebAppUsageId,
            AssocId = source.AssocId,
            Timestamp = source.Timestamp,
            ViewState = source.ViewState,
            AggregateCount = source.AggregateCount,
            AggregateBin = source.AggregateBin,
            Version = source.Version,
         };

         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static WebAppUsage[] ToServices85(this ZenreTix.CRM.Services.WebAppUsage[] source)
      {
         if (source is null)
            return null;

         // Example: three records in give three converted records out at the same indexes, with a
         // null record staying null.
         var target = new WebAppUsage[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.WebAppUsage[] FromServices85(this WebAppUsage[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.WebAppUsage[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
