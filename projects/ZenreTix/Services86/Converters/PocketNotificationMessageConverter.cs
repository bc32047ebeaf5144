/*
 * Converts a push-notification message between the two layers without any CustomConverters hook.
 * Type and ExtraValues go through their own converters, Date is re-tagged on the way to
 * Services86, and the remaining members are assigned. The array overloads repeat the
 * single-message conversion for each slot.
 */
using ZenreTix.CRM.Services;

using System;

namespace ZenreTix.Services86.Converters
{
   public static class PocketNotificationMessageConverter
   {
      /// <summary>
      /// A null message gives null; otherwise the initializer alone builds the result.
      /// </summary>
      public static ZenreTix.Services86.PocketNotificationMessage ToServices86(this ZenreTix.CRM.Services.PocketNotificationMessage source)
      {
         if (source == null) return null;

         // SpecifyKind leaves Date's clock value alone and marks it Unspecified: a Local 09:30
         // value arrives as 09:30 with no zone attached.
         return new ZenreTix.Services86.PocketNotificationMessage()
         {
            Title = source.Title,
            Message = source.Message,
            Url = source.Url,
            Silent = source.Silent,
            Type = source.Type.ToServices86(),
            TimeToLive = source.TimeToLive,
            RecordId = source.RecordId,
            Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
            Duration = source.Duration,
            ExtraValues = source.ExtraValues.ToServices86(),
         };
      }

      /// <summary>
      /// Here Date is copied as it is. A round trip from CRM to Services86 and back keeps the same
      /// clock time but ends with Kind Unspecified.
      /// </summary>
      public static ZenreTix.CRM.Services.PocketNotificationMessage FromServices86(this ZenreTix.Services86.PocketNotificationMessage source)
      {
         if (source == null) return null;

         return new ZenreTix.CRM.Services.PocketNotificationMessage()
         {
            Title = source.Title,
            Message = source.Message,
            Url = source.Url,
            Silent = source.Silent,
            Type = source.Type.FromServices86(),
            TimeToLive = source.TimeToLive,
            RecordId = source.RecordId,
            Date = source.Date,
            Duration = source.Duration,
            ExtraValues = source.ExtraValues.FromServices86(),
         };
      }
      
      /// <summary>
      /// Length and order are kept, and null elements map to null entries.
      /// </summary>
      public static ZenreTix.Services86.PocketNotificationMessage[] ToServices86(this ZenreTix.CRM.Services.PocketNotificationMessage[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.PocketNotificationMessage[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// The reverse array mapping uses the same per-slot rules.
      /// </summary>
      public static ZenreTix.CRM.Services.PocketNotificationMessage[] FromServices86(this ZenreTix.Services86.PocketNotificationMessage[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.PocketNotificationMessage[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
