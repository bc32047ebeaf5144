/*
 * Maps a Logging object between the ZenreTix.CRM.Services model and the Services85 model in both
 * directions, singly or as arrays. No fields are copied here. The empty target is filled only by
 * CustomConverters.
 */
namespace ZenreTix.Services85.Converters
{
   public static class LoggingConverter
   {
      public static Logging ToServices85(this ZenreTix.CRM.Services.Logging source)
      {
         if (source is null)
            return null;

         // The initializer has no members, so all of the target's content comes from the
         // CustomConverters call that follows.
         var target = new Logging
         { };

         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.Logging FromServices85(this Logging source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.Logging
         { };

         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static Logging[] ToServices85(this ZenreTix.CRM.Services.Logging[] source)
      {
         if (source is null)
            return null;

         // Keeps the input's length and order. Null elements become null through the single
         // converter's null check.
         var target = new Logging[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.Logging[] FromServices85(this Logging[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.Logging[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
