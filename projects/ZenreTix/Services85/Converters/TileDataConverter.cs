/*
 * Converts TileData between ZenreTix.CRM.Services and Services85 in both directions, singly or as
 * arrays. Both of its fields go through their own converters, and there is no CustomConverters
 * step.
 */
namespace ZenreTix.Services85.Converters
{
   public static class TileDataConverter
   {
      public static TileData ToServices85(this ZenreTix.CRM.Services.TileData source)
      {
         if (source is null)
            return null;

         // Columns and Result are each converted through the ToServices85 overload matching their
         // static type. Nothing is assigned directly.
         var target = new TileData
         {
            Columns = source.Columns.ToServices85(),
            Result = source.Result.ToServices85(),
         };

         return target;
      }

      public static ZenreTix.CRM.Services.TileData FromServices85(this TileData source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.TileData
         {
            Columns = source.Columns.FromServices85(),
            Result = source.Result.FromServices85(),
         };

         return target;
      }

      public static TileData[] ToServices85(this ZenreTix.CRM.Services.TileData[] source)
      {
         if (source is null)
            return null;

         // Same length as the input. A null element maps to null through the single converter.
         var target = new TileData[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.TileData[] FromServices85(this TileData[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.TileData[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
