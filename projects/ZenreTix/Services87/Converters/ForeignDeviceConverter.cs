/*
 * Converts ForeignDevice between the CRM service model and the Services87 model, as single objects
 * and as arrays. Every property is a direct assignment except the two timestamps, which are
 * relabelled with DateTimeKind.Unspecified on the way into Services87 only. After the initializer,
 * CustomConverters receives both objects, and the array methods repeat the single-object path for
 * each element.
 */
using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The ForeignDevice converters
   ///</summary>
   public static class ForeignDeviceConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ForeignDevice ToServices87( this ZenreTix.CRM.Services.ForeignDevice source)
      {
         if(source == null){return null;}
         // Here CreatedBy and UpdatedBy are assigned directly, while ForeignAppEntityConverter
         // runs its CreatedBy and UpdatedBy through AssociateConverter. SpecifyKind changes only
         // the Kind flag, never the ticks.
         var retour = new ZenreTix.Services87.ForeignDevice{
            ForeignDeviceId = source.ForeignDeviceId,
            Name = source.Name,
            CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate,System.DateTimeKind.Unspecified),
            UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate,System.DateTimeKind.Unspecified),
            AssociateFullName = source.AssociateFullName,
            CreatedBy = source.CreatedBy,
            UpdatedBy = source.UpdatedBy,
            DeviceIdentifier = source.DeviceIdentifier,
            ForeignAppId = source.ForeignAppId};
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ForeignDevice FromServices87( this ZenreTix.Services87.ForeignDevice source)
      {
         // Returning before construction means the hook never sees a null source.
         if(source == null){return null;}
         // The dates are assigned back unchanged, so the Kind Unspecified set by ToServices87
         // survives a round trip.
         var retour = new ZenreTix.CRM.Services.ForeignDevice{
            ForeignDeviceId = source.ForeignDeviceId,
            Name = source.Name,
            CreatedDate = source.CreatedDate,
            UpdatedDate = source.UpdatedDate,
            AssociateFullName = source.AssociateFullName,
            CreatedBy = source.CreatedBy,
            UpdatedBy = source.UpdatedBy,
            DeviceIdentifier = source.DeviceIdentifier,
            ForeignAppId = source.ForeignAppId};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ForeignDevice[] ToServices87( this ZenreTix.CRM.Services.ForeignDevice[] source)
      {
         if(source == null){return null;}
         // Empty input yields an empty array; only a null array returns null.
         var retour = new  ForeignDevice[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ForeignDevice[] FromServices87( this  ForeignDevice[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.ForeignDevice[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            // Each element goes through FromServices87, so null elements remain null.
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
