/*
 * Converts Dashboards between the ZenreTix.CRM.Services model and the Services85 model. Each
 * single converter first copies the identifiers and the caption and converts Layout and Tiles
 * through their own overloads. It then hands source and target to CustomConverters for the Carrier
 * part. The array converters apply the single converter to each element in order.
 */
namespace ZenreTix.Services85.Converters
{
   public static class DashboardConverter
   {
      public static Dashboard ToServices85(this ZenreTix.CRM.Services.Dashboard source)
      {
         if (source is null)
            return null;

         // Layout and Tiles go through the ToServices85 overloads matching their static types.
         // DashboardId, AssociateId and Caption are copied as they are.
         var target = new Dashboard
         {
            DashboardId = source.DashboardId,
            AssociateId = source.AssociateId,
            Caption = source.Caption,
            Layout = source.Layout.ToServices85(),
            Tiles = source.Tiles.ToServices85(),
         };

         // This runs after the initializer, so CustomConverters gets a target whose own fields are
         // already set. The cast decides which CustomConverters overload is bound.
         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.Dashboard FromServices85(this Dashboard source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.Dashboard
         {
            DashboardId = source.DashboardId,
            AssociateId = source.AssociateId,
            Caption = source.Caption,
            Layout = source.Layout.FromServices85(),
            Tiles = source.Tiles.FromServices85(),
         };

         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static Dashboard[] ToServices85(this ZenreTix.CRM.Services.Dashboard[] source)
      {
         if (source is null)
            return null;

         // Same length as the input, filled index by index. A null input has already returned null
         // above.
         var target = new Dashboard[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.Dashboard[] FromServices85(this Dashboard[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.Dashboard[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
