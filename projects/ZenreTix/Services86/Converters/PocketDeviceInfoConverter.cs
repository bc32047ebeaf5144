/*
 * Maps device details between CRM.Services and Services86. Unlike most converters in this
 * document, the single-object methods return the new object straight from the initializer, so no
 * CustomConverters hook runs. Only Platform goes through a converter; the other six members are
 * copied unchanged. The array methods convert each slot in turn.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services86.Converters
{
   public static class PocketDeviceInfoConverter
   {
      /// <summary>
      /// A null source gives null. Otherwise the whole result comes from the initializer, and no
      /// later step changes it.
      /// </summary>
      public static ZenreTix.Services86.PocketDeviceInfo ToServices86(this ZenreTix.CRM.Services.PocketDeviceInfo source)
      {
         if (source == null) return null;

         return new ZenreTix.Services86.PocketDeviceInfo()
         {
            DeviceName = source.DeviceName,
            DeviceIdentifier = source.DeviceIdentifier,
            PocketVersion = source.PocketVersion,
            Language = source.Language,
            PNSHandle = source.PNSHandle,
            Platform = source.Platform.ToServices86(),
            OSVersion = source.OSVersion,
         };
      }

      /// <summary>
      /// Reverse of ToServices86 with the same seven members and, likewise, no hook.
      /// </summary>
      public static ZenreTix.CRM.Services.PocketDeviceInfo FromServices86(this ZenreTix.Services86.PocketDeviceInfo source)
      {
         if (source == null) return null;

         return new ZenreTix.CRM.Services.PocketDeviceInfo()
         {
            DeviceName = source.DeviceName,
            DeviceIdentifier = source.DeviceIdentifier,
            PocketVersion = source.PocketVersion,
            Language = source.Language,
            PNSHandle = source.PNSHandle,
            Platform = source.Platform.FromServices86(),
            OSVersion = source.OSVersion,
         };
      }
      
      /// <summary>
      /// The output has the same length and order as the input, and a null element gives a null
      /// entry.
      /// </summary>
      public static ZenreTix.Services86.PocketDeviceInfo[] ToServices86(this ZenreTix.CRM.Services.PocketDeviceInfo[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.PocketDeviceInfo[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// The reverse array mapping follows the same per-slot rules.
      /// </summary>
      public static ZenreTix.CRM.Services.PocketDeviceInfo[] FromServices86(this ZenreTix.Services86.PocketDeviceInfo[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.PocketDeviceInfo[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
