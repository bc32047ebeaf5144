/*
 * Maps a Cache between the ZenreTix.CRM.Services model and the Services85 model in both
 * directions, as single objects or as arrays. No fields are copied here. Each single converter
 * creates an empty target and leaves all of its content to CustomConverters.
 */
namespace ZenreTix.Services85.Converters
{
   public static class CacheConverter
   {
      public static Cache ToServices85(this ZenreTix.CRM.Services.Cache source)
      {
         if (source is null)
            return null;

         // The initializer is empty, so the returned object holds only what CustomConverters
         // writes into it.
         var target = new Cache
         { };

         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.Cache FromServices85(this Cache source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.Cache
         { };

         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static Cache[] ToServices85(this ZenreTix.CRM.Services.Cache[] source)
      {
         if (source is null)
            return null;

         // The result has the input's length, so an empty array gives an empty array, and a null
         // element comes back null through the element converter's null check.
         var target = new Cache[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.Cache[] FromServices85(this Cache[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.Cache[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
