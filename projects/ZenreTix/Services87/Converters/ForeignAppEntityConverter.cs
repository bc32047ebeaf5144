/*
 * Converts ForeignAppEntity objects and arrays between the CRM service model and the Services87
 * model. Each single-object method copies the id and name, converts CreatedBy and UpdatedBy
 * through AssociateConverter and the Devices array through ForeignDeviceConverter, and then calls
 * CustomConverters with source and target. Going into Services87 the two timestamps are relabelled
 * with an Unspecified kind; coming back they are assigned without change.
 */
using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The ForeignAppEntity converters
   ///</summary>
   public static class ForeignAppEntityConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ForeignAppEntity ToServices87( this ZenreTix.CRM.Services.ForeignAppEntity source)
      {
         if(source == null){return null;}
         // CreatedDate and UpdatedDate keep their ticks and only lose their Kind, so a Local 14:00
         // becomes 14:00 Unspecified with no time-zone shift. Each device in Devices goes through
         // ForeignDeviceConverter, which relabels its own dates the same way.
         var retour = new ZenreTix.Services87.ForeignAppEntity{
            ForeignAppId = source.ForeignAppId,
            Name = source.Name,
            CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate,System.DateTimeKind.Unspecified),
            UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate,System.DateTimeKind.Unspecified),
            CreatedBy = ZenreTix.Services87.Converters.AssociateConverter.ToServices87(source.CreatedBy),
            UpdatedBy = ZenreTix.Services87.Converters.AssociateConverter.ToServices87(source.UpdatedBy),
            Devices = ZenreTix.Services87.Converters.ForeignDeviceConverter.ToServices87(source.Devices)};
         // The hook runs after the nested associates and devices have been converted.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ForeignAppEntity FromServices87( this ZenreTix.Services87.ForeignAppEntity source)
      {
         if(source == null){return null;}
         // There is no SpecifyKind here, so a value that came from ToServices87 arrives with Kind
         // Unspecified and keeps it.
         var retour = new ZenreTix.CRM.Services.ForeignAppEntity{
            ForeignAppId = source.ForeignAppId,
            Name = source.Name,
            CreatedDate = source.CreatedDate,
            UpdatedDate = source.UpdatedDate,
            CreatedBy = ZenreTix.Services87.Converters.AssociateConverter.FromServices87(source.CreatedBy),
            UpdatedBy = ZenreTix.Services87.Converters.AssociateConverter.FromServices87(source.UpdatedBy),
            Devices = ZenreTix.Services87.Converters.ForeignDeviceConverter.FromServices87(source.Devices)};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ForeignAppEntity[] ToServices87( this ZenreTix.CRM.Services.ForeignAppEntity[] source)
      {
         if(source == null){return null;}
         // One result slot per source element, filled in order by the single-object overload.
         var retour = new  ForeignAppEntity[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ForeignAppEntity[] FromServices87( this  ForeignAppEntity[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.ForeignAppEntity[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
