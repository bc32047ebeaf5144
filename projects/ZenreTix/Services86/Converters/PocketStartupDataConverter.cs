/*
 * Converts the startup bundle between CRM.Services and Services86 in both directions. Table
 * rights, the two time-zone data members, the web panels and the preferences each go through their
 * own converter extension. The counts, the push flag and CustomData are assigned. The finished
 * result is then passed with its source to CustomConverters, and the array overloads convert each
 * slot with the single-object methods.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services86.Converters
{
   public static class PocketStartupDataConverter
   {
      /// <summary>
      /// A null source gives null; otherwise a new object is built from the source.
      /// </summary>
      public static ZenreTix.Services86.PocketStartupData ToServices86(this ZenreTix.CRM.Services.PocketStartupData source)
      {
         if (source == null) return null;

        // CustomData is assigned, not converted, so it reaches the other layer in the form it
        // already has. The phone and base time-zone data are converted independently of each
        // other.
        var result = new ZenreTix.Services86.PocketStartupData()
        {
            TableRights = source.TableRights.ToServices86(),
            PhoneLocaleTimeZoneData = source.PhoneLocaleTimeZoneData.ToServices86(),
            BaseLocaleTimeZoneData = source.BaseLocaleTimeZoneData.ToServices86(),
            OverdueSalesCount = source.OverdueSalesCount,
            NotificationsCount = source.NotificationsCount,
            SystemWebPanels = source.SystemWebPanels.ToServices86(),
            PocketPreferences = source.PocketPreferences.ToServices86(),
            IsPushNotificationEnabled = source.IsPushNotificationEnabled,
            CustomData = source.CustomData,
        };

         // The hook runs after all nested conversions have finished.
         ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);

         return result;
      }

      /// <summary>
      /// Reverse mapping of the same nine members.
      /// </summary>
      public static ZenreTix.CRM.Services.PocketStartupData FromServices86(this ZenreTix.Services86.PocketStartupData source)
      {
         if (source == null) return null;

        var result = new ZenreTix.CRM.Services.PocketStartupData()
        {
            TableRights = source.TableRights.FromServices86(),
            PhoneLocaleTimeZoneData = source.PhoneLocaleTimeZoneData.FromServices86(),
            BaseLocaleTimeZoneData = source.BaseLocaleTimeZoneData.FromServices86(),
            OverdueSalesCount = source.OverdueSalesCount,
            NotificationsCount = source.NotificationsCount,
            SystemWebPanels = source.SystemWebPanels.FromServices86(),
            PocketPreferences = source.PocketPreferences.FromServices86(),
            IsPushNotificationEnabled = source.IsPushNotificationEnabled,
            CustomData = source.CustomData,
        };

         // The hook receives the fully built CRM object.
         ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);

         return result;
      }
      
      /// <summary>
      /// The output keeps the input's length and order; null elements become null entries.
      /// </summary>
      public static ZenreTix.Services86.PocketStartupData[] ToServices86(this ZenreTix.CRM.Services.PocketStartupData[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.PocketStartupData[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// The reverse array mapping follows the same rules.
      /// </summary>
      public static ZenreTix.CRM.Services.PocketStartupData[] FromServices86(this ZenreTix.Services86.PocketStartupData[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.PocketStartupData[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
