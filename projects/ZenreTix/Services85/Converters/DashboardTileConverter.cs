/*
 * Converts DashboardTile objects from the ZenreTix.CRM.Services model to the Services85 model and
 * back, alone or in arrays. Ten fields are assigned directly. Type, EntityType, Options and
 * VisibleFor go through their own converter overloads. After the initializer, CustomConverters
 * handles the Carrier part of the object.
 */
namespace ZenreTix.Services85.Converters
{
   public static class DashboardTileConverter
   {
      public static DashboardTile ToServices85(this ZenreTix.CRM.Services.DashboardTile source)
      {
         if (source is null)
            return null;

         // The nested members are converted by calling an extension method on the member itself.
         // An extension call on a null reference still runs, so a converter that checks for null,
         // like those in this namespace, turns a null member into null rather than throwing.
         var target = new DashboardTile
         {
            DashboardTileId = source.DashboardTileId,
            Caption = source.Caption,
            Description = source.Description,
            ChartName = source.ChartName,
            ChartId = source.ChartId,
            IsDefault = source.IsDefault,
            AssociateId = source.AssociateId,
            GroupId = source.GroupId,
            SelectionId = source.SelectionId,
            Config = source.Config,
            Type = source.Type.ToServices85(),
            EntityType = source.EntityType.ToServices85(),
            Options = source.Options.ToServices85(),
            VisibleFor = source.VisibleFor.ToServices85(),
         };

         // This comes after the object initializer, so any property CustomConverters assigns on
         // the target is applied last.
         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.DashboardTile FromServices85(this DashboardTile source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.DashboardTile
         {
            DashboardTileId = source.DashboardTileId,
            Caption = source.Caption,
            Description = source.Description,
            ChartName = source.ChartName,
            ChartId = source.ChartId,
            IsDefault = source.IsDefault,
            AssociateId = source.AssociateId,
            GroupId = source.GroupId,
            SelectionId = source.SelectionId,
            Config = source.Config,
            Type = source.Type.FromServices85(),
            EntityType = source.EntityType.FromServices85(),
            Options = source.Options.FromServices85(),
            VisibleFor = source.VisibleFor.FromServices85(),
         };

         // The inbound direction casts the Services85 tile to its Carrier type, the counterpart of
         // the cast used in ToServices85.
         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static DashboardTile[] ToServices85(this ZenreTix.CRM.Services.DashboardTile[] source)
      {
         if (source is null)
            return null;

         // Example: an input of three tiles with a null in the middle gives a three-slot result
         // whose middle slot is null.
         var target = new DashboardTile[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.DashboardTile[] FromServices85(this DashboardTile[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.DashboardTile[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
