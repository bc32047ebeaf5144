/*
 * Converts temporary-key details between CRM.Services and Services86 in both directions. Only
 * Domain goes through a converter; the ids and the expiry flag are assigned. CustomConverters then
 * receives the source and the result. The array overloads map each slot through the single-object
 * methods.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services86.Converters
{
   public static class TemporaryKeyInfoConverter
   {
      /// <summary>
      /// A null source gives null; otherwise a new object is built.
      /// </summary>
      public static ZenreTix.Services86.TemporaryKeyInfo ToServices86(this ZenreTix.CRM.Services.TemporaryKeyInfo source)
      {
         if (source == null) return null;

        // IsExpired is copied as a stored value and is not recomputed here, so the result reports
        // whatever the source held when it was converted.
        var result = new ZenreTix.Services86.TemporaryKeyInfo()
        {
            Domain = source.Domain.ToServices86(),
            TargetId = source.TargetId,
            PersonId = source.PersonId,
            IsExpired = source.IsExpired,
        };

         // The hook runs after Domain has been translated and the other members copied.
         ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);

         return result;
      }

      /// <summary>
      /// Mirror of ToServices86 over the same four members.
      /// </summary>
      public static ZenreTix.CRM.Services.TemporaryKeyInfo FromServices86(this ZenreTix.Services86.TemporaryKeyInfo source)
      {
         if (source == null) return null;

        var result = new ZenreTix.CRM.Services.TemporaryKeyInfo()
        {
            Domain = source.Domain.FromServices86(),
            TargetId = source.TargetId,
            PersonId = source.PersonId,
            IsExpired = source.IsExpired,
        };

         ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);

         return result;
      }
      
      /// <summary>
      /// The output keeps the input's length and order; null elements become null entries.
      /// </summary>
      public static ZenreTix.Services86.TemporaryKeyInfo[] ToServices86(this ZenreTix.CRM.Services.TemporaryKeyInfo[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.TemporaryKeyInfo[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// The reverse array mapping follows the same per-slot rules.
      /// </summary>
      public static ZenreTix.CRM.Services.TemporaryKeyInfo[] FromServices86(this ZenreTix.Services86.TemporaryKeyInfo[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.TemporaryKeyInfo[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
