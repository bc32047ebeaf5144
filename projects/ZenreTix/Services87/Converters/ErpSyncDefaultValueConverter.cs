/*
 * Maps ErpSyncDefaultValue records between the CRM service model and the Services87 model, one at
 * a time or as arrays. Each single-record method copies the plain properties, sends FieldType
 * through FieldMetadataTypeConverter and Access through FieldAccessConverter, and then calls
 * CustomConverters with both objects. The two directions are exact mirrors, so a property added to
 * one initializer has to be added to the other for it to survive a round trip.
 */
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The ErpSyncDefaultValue converters
   ///</summary>
   public static class ErpSyncDefaultValueConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ErpSyncDefaultValue ToServices87( this ZenreTix.CRM.Services.ErpSyncDefaultValue source)
      {
         // Null gives null before any nested converter is called.
         if(source == null){return null;}
         // HasFirstSyncDefaultValue and FirstSyncDefaultValue are assigned as separate properties;
         // nothing here ties one to the other, so the initializer passes on whatever pairing the
         // source holds.
         var retour = new ZenreTix.Services87.ErpSyncDefaultValue{
            ErpFieldId = source.ErpFieldId,
            DefaultValue = source.DefaultValue,
            HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
            FirstSyncDefaultValue = source.FirstSyncDefaultValue,
            PromptUser = source.PromptUser,
            Mandatory = source.Mandatory,
            ErpFieldKey = source.ErpFieldKey,
            FieldType = ZenreTix.Services87.Converters.FieldMetadataTypeConverter.ToServices87(source.FieldType),
            ListName = source.ListName,
            Access = ZenreTix.Services87.Converters.FieldAccessConverter.ToServices87(source.Access)};
         // Called after construction, so the hook receives a target whose FieldType and Access are
         // already converted.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ErpSyncDefaultValue FromServices87( this ZenreTix.Services87.ErpSyncDefaultValue source)
      {
         if(source == null){return null;}
         // Uses the From overloads of the same nested converters that ToServices87 uses.
         var retour = new ZenreTix.CRM.Services.ErpSyncDefaultValue{
            ErpFieldId = source.ErpFieldId,
            DefaultValue = source.DefaultValue,
            HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
            FirstSyncDefaultValue = source.FirstSyncDefaultValue,
            PromptUser = source.PromptUser,
            Mandatory = source.Mandatory,
            ErpFieldKey = source.ErpFieldKey,
            FieldType = ZenreTix.Services87.Converters.FieldMetadataTypeConverter.FromServices87(source.FieldType),
            ListName = source.ListName,
            Access = ZenreTix.Services87.Converters.FieldAccessConverter.FromServices87(source.Access)};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ErpSyncDefaultValue[] ToServices87( this ZenreTix.CRM.Services.ErpSyncDefaultValue[] source)
      {
         if(source == null){return null;}
         // Allocates the full output first and then fills it by index, so the two lengths always
         // match.
         var retour = new  ErpSyncDefaultValue[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ErpSyncDefaultValue[] FromServices87( this  ErpSyncDefaultValue[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.ErpSyncDefaultValue[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
