/*
 * Converts a single preference setting between the CRM.Services and Services86 types. Level,
 * Specification, DisplayType and TabOrder go through their own converter extensions, and the text
 * values and ids are assigned. After the initializer, CustomConverters receives the source and the
 * result. The array overloads map each slot through the single-object methods and keep the order.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services86.Converters
{
   public static class PreferenceConverter
   {
      /// <summary>
      /// A null source gives null; otherwise a new Services86 preference is built.
      /// </summary>
      public static ZenreTix.Services86.Preference ToServices86(this ZenreTix.CRM.Services.Preference source)
      {
         if (source == null) return null;

        // RawValue, DisplayValue and DisplayTooltip are copied independently, so the display
        // strings are not derived from the raw value here. TargetId, PrefDescId and
        // UserPreferenceId pass through unchanged.
        var result = new ZenreTix.Services86.Preference()
        {
            Level = source.Level.ToServices86(),
            RawValue = source.RawValue,
            Specification = source.Specification.ToServices86(),
            DisplayValue = source.DisplayValue,
            DisplayTooltip = source.DisplayTooltip,
            DisplayType = source.DisplayType.ToServices86(),
            TabOrder = source.TabOrder.ToServices86(),
            TargetId = source.TargetId,
            PrefDescId = source.PrefDescId,
            TableName = source.TableName,
            UserPreferenceId = source.UserPreferenceId,
        };

         // Called last, so the hook can change any member the initializer set.
         ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);

         return result;
      }

      /// <summary>
      /// Mirror of ToServices86 over the same eleven members.
      /// </summary>
      public static ZenreTix.CRM.Services.Preference FromServices86(this ZenreTix.Services86.Preference source)
      {
         if (source == null) return null;

        var result = new ZenreTix.CRM.Services.Preference()
        {
            Level = source.Level.FromServices86(),
            RawValue = source.RawValue,
            Specification = source.Specification.FromServices86(),
            DisplayValue = source.DisplayValue,
            DisplayTooltip = source.DisplayTooltip,
            DisplayType = source.DisplayType.FromServices86(),
            TabOrder = source.TabOrder.FromServices86(),
            TargetId = source.TargetId,
            PrefDescId = source.PrefDescId,
            TableName = source.TableName,
            UserPreferenceId = source.UserPreferenceId,
        };

         // The same rule applies: the initializer first, then the hook.
         ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);

         return result;
      }
      
      /// <summary>
      /// An empty array gives an empty array, and a null element gives a null entry at its index.
      /// </summary>
      public static ZenreTix.Services86.Preference[] ToServices86(this ZenreTix.CRM.Services.Preference[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.Preference[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// The reverse array mapping uses the same per-slot rules.
      /// </summary>
      public static ZenreTix.CRM.Services.Preference[] FromServices86(this ZenreTix.Services86.Preference[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.Preference[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
