/*
 * Converts ErpSyncConnectionSummary objects and arrays between the CRM service model and the
 * Services87 model. Each single-object conversion returns null for null, copies the flat
 * properties, converts Actors through ErpSyncActorSummaryConverter, and then calls
 * CustomConverters with source and target. Only the direction into Services87 changes LastSync, by
 * resetting its DateTimeKind; the reverse direction copies it unchanged.
 */
using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The ErpSyncConnectionSummary converters
   ///</summary>
   public static class ErpSyncConnectionSummaryConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ErpSyncConnectionSummary ToServices87( this ZenreTix.CRM.Services.ErpSyncConnectionSummary source)
      {
         if(source == null){return null;}
         // SpecifyKind relabels LastSync as Unspecified without shifting the clock, so a Utc value
         // of 08:30 stays 08:30 with Kind Unspecified. Because FromServices87 assigns the value
         // back as is, a round trip loses the original Kind.
         var retour = new ZenreTix.Services87.ErpSyncConnectionSummary{
            DisplayName = source.DisplayName,
            DisplayDescription = source.DisplayDescription,
            Active = source.Active,
            Deleted = source.Deleted,
            LastSync = System.DateTime.SpecifyKind(source.LastSync,System.DateTimeKind.Unspecified),
            Actors = ZenreTix.Services87.Converters.ErpSyncActorSummaryConverter.ToServices87(source.Actors)};
         // Runs last, so it can override any of the copied values, including the relabelled
         // LastSync.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ErpSyncConnectionSummary FromServices87( this ZenreTix.Services87.ErpSyncConnectionSummary source)
      {
         if(source == null){return null;}
         var retour = new ZenreTix.CRM.Services.ErpSyncConnectionSummary{
            DisplayName = source.DisplayName,
            DisplayDescription = source.DisplayDescription,
            Active = source.Active,
            Deleted = source.Deleted,
            LastSync = source.LastSync,
            Actors = ZenreTix.Services87.Converters.ErpSyncActorSummaryConverter.FromServices87(source.Actors)};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ErpSyncConnectionSummary[] ToServices87( this ZenreTix.CRM.Services.ErpSyncConnectionSummary[] source)
      {
         if(source == null){return null;}
         // The output keeps the input's length and order; each element is converted on its own,
         // and null elements stay null.
         var retour = new  ErpSyncConnectionSummary[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ErpSyncConnectionSummary[] FromServices87( this  ErpSyncConnectionSummary[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.ErpSyncConnectionSummary[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
