/*
 * Converts GrantedModuleLicense between the CRM service model and the Services87 model, one object
 * at a time or as arrays. Each single-object method returns null for null, copies the owner,
 * module and license properties, and converts LicenseType through LicenseTypeConverter. Going into
 * Services87 it also relabels ExpiryDate's DateTimeKind. CustomConverters is then called with
 * source and target, and the array methods apply the single-object method to each element.
 */
using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The GrantedModuleLicense converters
   ///</summary>
   public static class GrantedModuleLicenseConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static GrantedModuleLicense ToServices87( this ZenreTix.CRM.Services.GrantedModuleLicense source)
      {
         if(source == null){return null;}
         // ExpiryDate is the only date and is adjusted only in its Kind: SpecifyKind keeps the
         // ticks, so 23:59 Local becomes 23:59 Unspecified. LicenseType goes through its own
         // converter rather than a direct assignment.
         var retour = new ZenreTix.Services87.GrantedModuleLicense{
            OwnerId = source.OwnerId,
            OwnerName = source.OwnerName,
            OwnerDescription = source.OwnerDescription,
            ModuleId = source.ModuleId,
            Name = source.Name,
            Description = source.Description,
            Version = source.Version,
            LicenseType = ZenreTix.Services87.Converters.LicenseTypeConverter.ToServices87(source.LicenseType),
            ExtraFlags = source.ExtraFlags,
            SortOrder = source.SortOrder,
            LicenseNumber = source.LicenseNumber,
            IsHidden = source.IsHidden,
            IsUnrestricted = source.IsUnrestricted,
            ExpiryDate = System.DateTime.SpecifyKind(source.ExpiryDate,System.DateTimeKind.Unspecified)};
         // Runs after the initializer, so it can override any copied field, LicenseType included.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.GrantedModuleLicense FromServices87( this ZenreTix.Services87.GrantedModuleLicense source)
      {
         // Null in, null out; neither the nested converter nor the hook is called.
         if(source == null){return null;}
         // This is the reverse mapping: the same properties, with LicenseType going through the
         // From overload and ExpiryDate assigned without SpecifyKind.
         var retour = new ZenreTix.CRM.Services.GrantedModuleLicense{
            OwnerId = source.OwnerId,
            OwnerName = source.OwnerName,
            OwnerDescription = source.OwnerDescription,
            ModuleId = source.ModuleId,
            Name = source.Name,
            Description = source.Description,
            Version = source.Version,
            LicenseType = ZenreTix.Services87.Converters.LicenseTypeConverter.FromServices87(source.LicenseType),
            ExtraFlags = source.ExtraFlags,
            SortOrder = source.SortOrder,
            LicenseNumber = source.LicenseNumber,
            IsHidden = source.IsHidden,
            IsUnrestricted = source.IsUnrestricted,
            ExpiryDate = source.ExpiryDate};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static GrantedModuleLicense[] ToServices87( this ZenreTix.CRM.Services.GrantedModuleLicense[] source)
      {
         if(source == null){return null;}
         // An empty array gives an empty array, and a null element gives a null element at the
         // same index.
         var retour = new  GrantedModuleLicense[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.GrantedModuleLicense[] FromServices87( this  GrantedModuleLicense[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.GrantedModuleLicense[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
