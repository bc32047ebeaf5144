/*
 * Translates CommandInfo between its ZenreTix.CRM.Documents form and its Services85 form, one
 * object or an array at a time. Four fields are assigned directly and ReturnType goes through its
 * own converter. There is no CustomConverters step.
 */
namespace ZenreTix.Services85.Converters
{
   public static class CommandInfoConverter
   {
      public static CommandInfo ToServices85(this ZenreTix.CRM.Documents.CommandInfo source)
      {
         if (source is null)
            return null;

         // The null check above has already returned, so these property reads never run against a
         // null source.
         var target = new CommandInfo
         {
            Name = source.Name,
            DisplayName = source.DisplayName,
            DisplayTooltip = source.DisplayTooltip,
            IconHint = source.IconHint,
            ReturnType = source.ReturnType.ToServices85(),
         };

         return target;
      }

      public static ZenreTix.CRM.Documents.CommandInfo FromServices85(this CommandInfo source)
      {
         if (source is null)
            return null;

         // Mirrors the initializer in ToServices85 field for field. A field added to one direction
         // must also be added here, or it is lost when the object comes back.
         var target = new ZenreTix.CRM.Documents.CommandInfo
         {
            Name = source.Name,
            DisplayName = source.DisplayName,
            DisplayTooltip = source.DisplayTooltip,
            IconHint = source.IconHint,
            ReturnType = source.ReturnType.FromServices85(),
         };

         return target;
      }

      public static CommandInfo[] ToServices85(this ZenreTix.CRM.Documents.CommandInfo[] source)
      {
         if (source is null)
            return null;

         // Each slot is filled by the single converter at the same index, so a null element maps
         // to null instead of throwing.
         var target = new CommandInfo[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Documents.CommandInfo[] FromServices85(this CommandInfo[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Documents.CommandInfo[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
