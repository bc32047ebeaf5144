/*
 * Converts HeadingEntity between the CRM service model and the Services87 model in both
 * directions, for single objects and for arrays. All six properties are plain assignments with no
 * nested converters or date handling. Each single-object method finishes by passing source and
 * target to CustomConverters, and the array methods call the single-object method for every
 * element.
 */
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The HeadingEntity converters
   ///</summary>
   public static class HeadingEntityConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static HeadingEntity ToServices87( this ZenreTix.CRM.Services.HeadingEntity source)
      {
         if(source == null){return null;}
         // Rank and UdListDefinitionId are copied as given; nothing here reorders or validates
         // them.
         var retour = new ZenreTix.Services87.HeadingEntity{
            HeadingId = source.HeadingId,
            Name = source.Name,
            Tooltip = source.Tooltip,
            Deleted = source.Deleted,
            Rank = source.Rank,
            UdListDefinitionId = source.UdListDefinitionId};
         // The hook sees the finished target and can replace any of the copied properties.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.HeadingEntity FromServices87( this ZenreTix.Services87.HeadingEntity source)
      {
         if(source == null){return null;}
         var retour = new ZenreTix.CRM.Services.HeadingEntity{
            HeadingId = source.HeadingId,
            Name = source.Name,
            Tooltip = source.Tooltip,
            Deleted = source.Deleted,
            Rank = source.Rank,
            UdListDefinitionId = source.UdListDefinitionId};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static HeadingEntity[] ToServices87( this ZenreTix.CRM.Services.HeadingEntity[] source)
      {
         if(source == null){return null;}
         // The output array is sized from the source up front, so an empty source yields an empty
         // result.
         var retour = new  HeadingEntity[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.HeadingEntity[] FromServices87( this  HeadingEntity[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.HeadingEntity[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            // A null element is converted to null at the same index.
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
