/*
 * Maps History items between the CRM service model and the Services87 model, one at a time or in
 * arrays. Both directions assign the same seven properties directly and then call CustomConverters
 * with source and target, with no nested converters or date handling involved.
 */
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The History converters
   ///</summary>
   public static class HistoryConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static History ToServices87( this ZenreTix.CRM.Services.History source)
      {
         if(source == null){return null;}
         // Id and HistoryId are carried over as separate properties, and so are Name and
         // HistoryName; the converter does not derive one from the other.
         var retour = new ZenreTix.Services87.History{
            Rank = source.Rank,
            Id = source.Id,
            HistoryName = source.HistoryName,
            HistoryId = source.HistoryId,
            AssociateId = source.AssociateId,
            Name = source.Name,
            ItemInfo = source.ItemInfo};
         // Runs after the initializer, so any value it writes takes precedence over the copied
         // one.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.History FromServices87( this ZenreTix.Services87.History source)
      {
         if(source == null){return null;}
         var retour = new ZenreTix.CRM.Services.History{
            Rank = source.Rank,
            Id = source.Id,
            HistoryName = source.HistoryName,
            HistoryId = source.HistoryId,
            AssociateId = source.AssociateId,
            Name = source.Name,
            ItemInfo = source.ItemInfo};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static History[] ToServices87( this ZenreTix.CRM.Services.History[] source)
      {
         if(source == null){return null;}
         // The length and order of the output match the source exactly.
         var retour = new  History[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.History[] FromServices87( this  History[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.History[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            // Each element is mapped on its own, and a null element stays null.
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
