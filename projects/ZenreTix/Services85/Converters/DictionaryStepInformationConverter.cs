/*
 * Maps DictionaryStepInformation between ZenreTix.CRM.Services and Services85. It copies Name and
 * StepNumber and then passes both objects to CustomConverters for the Carrier part. The array
 * versions convert element by element and keep the order.
 */
namespace ZenreTix.Services85.Converters
{
   public static class DictionaryStepInformationConverter
   {
      public static DictionaryStepInformation ToServices85(this ZenreTix.CRM.Services.DictionaryStepInformation source)
      {
         if (source is null)
            return null;

         // StepNumber is copied without any range check, so whatever value the source holds is
         // carried over to the target.
         var target = new DictionaryStepInformation
         {
            Name = source.Name,
            StepNumber = source.StepNumber,
         };

         // The cast selects the CustomConverters overload for the Carrier type. Because the call
         // comes after the initializer, Name and StepNumber are already present on the target.
         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.DictionaryStepInformation FromServices85(this DictionaryStepInformation source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.DictionaryStepInformation
         {
            Name = source.Name,
            StepNumber = source.StepNumber,
         };

         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static DictionaryStepInformation[] ToServices85(this ZenreTix.CRM.Services.DictionaryStepInformation[] source)
      {
         if (source is null)
            return null;

         // A null array has already returned null. An empty array yields an empty array, and null
         // elements stay null through the element converter.
         var target = new DictionaryStepInformation[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.DictionaryStepInformation[] FromServices85(this DictionaryStepInformation[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.DictionaryStepInformation[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
