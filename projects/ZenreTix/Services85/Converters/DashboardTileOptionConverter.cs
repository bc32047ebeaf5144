/*
 * Converts DashboardTileOption values between ZenreTix.CRM.Services and Services85 in both
 * directions, singly or as arrays. Type and ListItems pass through their own converters, and the
 * other five fields are assigned directly. CustomConverters then finishes the Carrier part.
 */
namespace ZenreTix.Services85.Converters
{
   public static class DashboardTileOptionConverter
   {
      public static DashboardTileOption ToServices85(this ZenreTix.CRM.Services.DashboardTileOption source)
      {
         if (source is null)
            return null;

         // Type and ListItems are rebuilt through their own ToServices85 overloads. Value and
         // DefaultDataOption are copied unchanged, with no conversion of their content.
         var target = new DashboardTileOption
         {
            Name = source.Name,
            Description = source.Description,
            Type = source.Type.ToServices85(),
            ListName = source.ListName,
            ListItems = source.ListItems.ToServices85(),
            Value = source.Value,
            DefaultDataOption = source.DefaultDataOption,
         };

         // This runs only after every initializer field is set, so CustomConverters sees a fully
         // populated target.
         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.DashboardTileOption FromServices85(this DashboardTileOption source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.DashboardTileOption
         {
            Name = source.Name,
            Description = source.Description,
            Type = source.Type.FromServices85(),
            ListName = source.ListName,
            ListItems = source.ListItems.FromServices85(),
            Value = source.Value,
            DefaultDataOption = source.DefaultDataOption,
         };

         // Uses the same order as the outbound direction: fields first, then the Carrier part
         // through CustomConverters.
         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static DashboardTileOption[] ToServices85(this ZenreTix.CRM.Services.DashboardTileOption[] source)
      {
         if (source is null)
            return null;

         // Example: for an input of length 4, four slots are allocated and filled at indexes 0 to
         // 3, so positions match between source and target.
         var target = new DashboardTileOption[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.DashboardTileOption[] FromServices85(this DashboardTileOption[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.DashboardTileOption[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
