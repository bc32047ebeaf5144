/*
 * Copies a phone-list entry between the CRM.Services and Services86 types, in either direction.
 * All ten members are plain assignments with no nested conversion. After they are copied,
 * CustomConverters receives the source and the result for any further adjustment. The array
 * methods map each slot through the single-item methods and keep the array's length and order.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services86.Converters
{
   public static class PhoneListItemConverter
   {
      /// <summary>
      /// A null source gives null; otherwise a new object is built, and the source is only read.
      /// </summary>
      public static ZenreTix.Services86.PhoneListItem ToServices86(this ZenreTix.CRM.Services.PhoneListItem source)
      {
         if (source == null) return null;

        var result = new ZenreTix.Services86.PhoneListItem()
        {
            PersonDirectPhone = source.PersonDirectPhone,
            PersonCellPhone = source.PersonCellPhone,
            PersonPrivatePhone = source.PersonPrivatePhone,
            PersonFaxNumber = source.PersonFaxNumber,
            PersonPagerNumber = source.PersonPagerNumber,
            PersonEmail = source.PersonEmail,
            Id = source.Id,
            Name = source.Name,
            Tooltip = source.Tooltip,
            UniqueId = source.UniqueId,
        };

         // The hook runs after every member is copied, so anything it sets wins over the plain
         // copy.
         ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);

         return result;
      }

      /// <summary>
      /// Mirror of ToServices86 with the same ten members.
      /// </summary>
      public static ZenreTix.CRM.Services.PhoneListItem FromServices86(this ZenreTix.Services86.PhoneListItem source)
      {
         if (source == null) return null;

        var result = new ZenreTix.CRM.Services.PhoneListItem()
        {
            PersonDirectPhone = source.PersonDirectPhone,
            PersonCellPhone = source.PersonCellPhone,
            PersonPrivatePhone = source.PersonPrivatePhone,
            PersonFaxNumber = source.PersonFaxNumber,
            PersonPagerNumber = source.PersonPagerNumber,
            PersonEmail = source.PersonEmail,
            Id = source.Id,
            Name = source.Name,
            Tooltip = source.Tooltip,
            UniqueId = source.UniqueId,
        };

         // Same ordering rule as the other direction: the copy first, then the hook.
         ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);

         return result;
      }
      
      /// <summary>
      /// An empty array gives an empty array, and a null element gives a null entry at the same
      /// index.
      /// </summary>
      public static ZenreTix.Services86.PhoneListItem[] ToServices86(this ZenreTix.CRM.Services.PhoneListItem[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.PhoneListItem[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// The reverse array mapping follows the same rules for length, order and null elements.
      /// </summary>
      public static ZenreTix.CRM.Services.PhoneListItem[] FromServices86(this ZenreTix.Services86.PhoneListItem[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.PhoneListItem[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
