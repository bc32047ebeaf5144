/*
 * Converts HistoryRequest between the CRM service model and the Services87 model, in both
 * directions and for arrays. The single-object methods return null for null, copy EntityName,
 * EntityOrParentId and RequestForNewRecord, and then hand source and target to CustomConverters.
 * The array methods apply them element by element.
 */
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The HistoryRequest converters
   ///</summary>
   public static class HistoryRequestConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static HistoryRequest ToServices87( this ZenreTix.CRM.Services.HistoryRequest source)
      {
         if(source == null){return null;}
         // The three properties are assigned directly; EntityOrParentId is passed through as a
         // single value and is not split by RequestForNewRecord.
         var retour = new ZenreTix.Services87.HistoryRequest{
            EntityName = source.EntityName,
            EntityOrParentId = source.EntityOrParentId,
            RequestForNewRecord = source.RequestForNewRecord};
         // Called once per converted request, after the initializer has set all three properties.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.HistoryRequest FromServices87( this ZenreTix.Services87.HistoryRequest source)
      {
         if(source == null){return null;}
         var retour = new ZenreTix.CRM.Services.HistoryRequest{
            EntityName = source.EntityName,
            EntityOrParentId = source.EntityOrParentId,
            RequestForNewRecord = source.RequestForNewRecord};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static HistoryRequest[] ToServices87( this ZenreTix.CRM.Services.HistoryRequest[] source)
      {
         if(source == null){return null;}
         // The result has the same length as the source, so a zero-length array stays zero-length
         // instead of becoming null.
         var retour = new  HistoryRequest[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.HistoryRequest[] FromServices87( this  HistoryRequest[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.HistoryRequest[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            // A null element is kept as null at the same index.
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
