/*
 * Converts phone-list search settings between the two service layers. The four search text members
 * are assigned as they are. The four SearchMode members each pass through their own ToServices86
 * or FromServices86 extension, so each mode value is translated by that converter rather than
 * copied. CustomConverters runs last on each single-object result, and the array overloads apply
 * the single-object methods per slot.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services86.Converters
{
   public static class PhoneListPreferencesConverter
   {
      /// <summary>
      /// A null source gives null; otherwise the result is a new object.
      /// </summary>
      public static ZenreTix.Services86.PhoneListPreferences ToServices86(this ZenreTix.CRM.Services.PhoneListPreferences source)
      {
         if (source == null) return null;

        // The text members are assigned unchanged. Each SearchMode member is translated
        // separately, and what a mode value maps to is decided in its converter.
        var result = new ZenreTix.Services86.PhoneListPreferences()
        {
            SearchCompany = source.SearchCompany,
            SearchFirstname = source.SearchFirstname,
            SearchLastname = source.SearchLastname,
            SearchDepartment = source.SearchDepartment,
            SearchModeCompany = source.SearchModeCompany.ToServices86(),
            SearchModeDepartment = source.SearchModeDepartment.ToServices86(),
            SearchModeFirstname = source.SearchModeFirstname.ToServices86(),
            SearchModeLastname = source.SearchModeLastname.ToServices86(),
        };

         // Called after the initializer, so the hook sees both the copied text members and the
         // translated modes.
         ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);

         return result;
      }

      /// <summary>
      /// Reverse mapping of the same eight members, with the modes going back through
      /// FromServices86.
      /// </summary>
      public static ZenreTix.CRM.Services.PhoneListPreferences FromServices86(this ZenreTix.Services86.PhoneListPreferences source)
      {
         if (source == null) return null;

        var result = new ZenreTix.CRM.Services.PhoneListPreferences()
        {
            SearchCompany = source.SearchCompany,
            SearchFirstname = source.SearchFirstname,
            SearchLastname = source.SearchLastname,
            SearchDepartment = source.SearchDepartment,
            SearchModeCompany = source.SearchModeCompany.FromServices86(),
            SearchModeDepartment = source.SearchModeDepartment.FromServices86(),
            SearchModeFirstname = source.SearchModeFirstname.FromServices86(),
            SearchModeLastname = source.SearchModeLastname.FromServices86(),
        };

         // The hook runs on the finished CRM object before it is returned.
         ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);

         return result;
      }
      
      /// <summary>
      /// The output array matches the input in length and order; null elements stay null.
      /// </summary>
      public static ZenreTix.Services86.PhoneListPreferences[] ToServices86(this ZenreTix.CRM.Services.PhoneListPreferences[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.PhoneListPreferences[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// The reverse array mapping uses the same per-slot rules.
      /// </summary>
      public static ZenreTix.CRM.Services.PhoneListPreferences[] FromServices86(this ZenreTix.Services86.PhoneListPreferences[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.PhoneListPreferences[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
