/*
 * Maps ReturnInfo between the ZenreTix.CRM model and Services85 in both directions, singly or as
 * arrays. Five fields are copied directly and Type goes through its own converter. There is no
 * CustomConverters step, so the initializer is the full mapping.
 */
namespace ZenreTix.Services85.Converters
{
   public static class ReturnInfoConverter
   {
      public static ReturnInfo ToServices85(this ZenreTix.CRM.ReturnInfo source)
      {
         if (source is null)
            return null;

         // Success, Value and AdditionalInfo are carried over unchanged, so an unsuccessful result
         // keeps its flag and its details across the conversion.
         var target = new ReturnInfo
         {
            ExternalReference = source.ExternalReference,
            VersionId = source.VersionId,
            Success = source.Success,
            Type = source.Type.ToServices85(),
            Value = source.Value,
            AdditionalInfo = source.AdditionalInfo,
         };

         return target;
      }

      public static ZenreTix.CRM.ReturnInfo FromServices85(this ReturnInfo source)
      {
         if (source is null)
            return null;

         // Mirrors the outbound initializer. A field added in one direction has to be added here
         // too, or it is dropped on the way back.
         var target = new ZenreTix.CRM.ReturnInfo
         {
            ExternalReference = source.ExternalReference,
            VersionId = source.VersionId,
            Success = source.Success,
            Type = source.Type.FromServices85(),
            Value = source.Value,
            AdditionalInfo = source.AdditionalInfo,
         };

         return target;
      }

      public static ReturnInfo[] ToServices85(this ZenreTix.CRM.ReturnInfo[] source)
      {
         if (source is null)
            return null;

         // A null array has already returned null. Each element is converted at its own index, and
         // null elements stay null.
         var target = new ReturnInfo[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.ReturnInfo[] FromServices85(this ReturnInfo[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.ReturnInfo[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
