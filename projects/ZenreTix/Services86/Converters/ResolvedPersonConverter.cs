/*
 * Converts a Person together with its PersonCreated flag between the two layers. The inner Person
 * is handed to Person's own converter extensions, so its null handling and its own
 * CustomConverters step apply before this wrapper's hook runs. The array overloads convert each
 * wrapper in turn.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services86.Converters
{
   public static class ResolvedPersonConverter
   {
      /// <summary>
      /// A null wrapper gives null; a non-null wrapper is rebuilt with its Person converted.
      /// </summary>
      public static ZenreTix.Services86.ResolvedPerson ToServices86(this ZenreTix.CRM.Services.ResolvedPerson source)
      {
         if (source == null) return null;

        // Person is converted inside the initializer, so by the time the hook below runs,
        // result.Person is already a finished object or null.
        var result = new ZenreTix.Services86.ResolvedPerson()
        {
            Person = source.Person.ToServices86(),
            PersonCreated = source.PersonCreated,
        };

         ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);

         return result;
      }

      /// <summary>
      /// Reverse direction: the inner Person goes back through FromServices86 and the flag is
      /// copied.
      /// </summary>
      public static ZenreTix.CRM.Services.ResolvedPerson FromServices86(this ZenreTix.Services86.ResolvedPerson source)
      {
         if (source == null) return null;

        var result = new ZenreTix.CRM.Services.ResolvedPerson()
        {
            Person = source.Person.FromServices86(),
            PersonCreated = source.PersonCreated,
        };

         ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);

         return result;
      }
      
      /// <summary>
      /// Length and order are kept, and null wrappers stay null.
      /// </summary>
      public static ZenreTix.Services86.ResolvedPerson[] ToServices86(this ZenreTix.CRM.Services.ResolvedPerson[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.ResolvedPerson[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// The reverse array mapping uses the same per-slot rules.
      /// </summary>
      public static ZenreTix.CRM.Services.ResolvedPerson[] FromServices86(this ZenreTix.Services86.ResolvedPerson[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.ResolvedPerson[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
