/*
 * Converts FindResults between the CRM service model and the Services87 model in both directions.
 * The column and row collections are handed to ArchiveColumnInfoConverter and
 * ArchiveListItemConverter, RowCount is assigned directly, and CustomConverters gets the last word
 * on the finished object. The array overloads apply the same conversion element by element.
 */
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The FindResults converters
   ///</summary>
   public static class FindResultsConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static FindResults ToServices87( this ZenreTix.CRM.Services.FindResults source)
      {
         if(source == null){return null;}
         // RowCount is copied separately from ArchiveRows; nothing here recomputes it from the
         // converted rows, so the two agree only as far as the source's values agree.
         var retour = new ZenreTix.Services87.FindResults{
            ArchiveColumns = ZenreTix.Services87.Converters.ArchiveColumnInfoConverter.ToServices87(source.ArchiveColumns),
            ArchiveRows = ZenreTix.Services87.Converters.ArchiveListItemConverter.ToServices87(source.ArchiveRows),
            RowCount = source.RowCount};
         // Runs after both nested collections are converted, so it can inspect or replace them
         // together with RowCount.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.FindResults FromServices87( this ZenreTix.Services87.FindResults source)
      {
         if(source == null){return null;}
         var retour = new ZenreTix.CRM.Services.FindResults{
            ArchiveColumns = ZenreTix.Services87.Converters.ArchiveColumnInfoConverter.FromServices87(source.ArchiveColumns),
            ArchiveRows = ZenreTix.Services87.Converters.ArchiveListItemConverter.FromServices87(source.ArchiveRows),
            RowCount = source.RowCount};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static FindResults[] ToServices87( this ZenreTix.CRM.Services.FindResults[] source)
      {
         if(source == null){return null;}
         // The result has the same length as the source, and an empty array maps to an empty
         // array.
         var retour = new  FindResults[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.FindResults[] FromServices87( this  FindResults[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.FindResults[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            // A null element becomes a null element at the same index.
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
