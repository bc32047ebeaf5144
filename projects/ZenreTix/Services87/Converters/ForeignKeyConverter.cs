/*
 * Maps ForeignKey records between the CRM service model and the Services87 model in both
 * directions, for single records and for arrays. Key, Value, RecordId, the audit fields and
 * TableName are assigned directly. Only the two dates are touched, gaining an Unspecified
 * DateTimeKind on the way into Services87. Each single-record method ends by calling
 * CustomConverters with source and target.
 */
using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The ForeignKey converters
   ///</summary>
   public static class ForeignKeyConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ForeignKey ToServices87( this ZenreTix.CRM.Services.ForeignKey source)
      {
         if(source == null){return null;}
         // For example, a CreatedDate of 10:00 with Kind Utc becomes 10:00 with Kind Unspecified;
         // the ticks are identical and only the label differs.
         var retour = new ZenreTix.Services87.ForeignKey{
            Key = source.Key,
            Value = source.Value,
            RecordId = source.RecordId,
            CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate,System.DateTimeKind.Unspecified),
            UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate,System.DateTimeKind.Unspecified),
            UpdatedBy = source.UpdatedBy,
            CreatedBy = source.CreatedBy,
            TableName = source.TableName};
         // Called after the initializer, so any property it sets replaces the copied value.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ForeignKey FromServices87( this ZenreTix.Services87.ForeignKey source)
      {
         if(source == null){return null;}
         // The dates are copied without SpecifyKind, so whatever Kind the Services87 object
         // carries is kept.
         var retour = new ZenreTix.CRM.Services.ForeignKey{
            Key = source.Key,
            Value = source.Value,
            RecordId = source.RecordId,
            CreatedDate = source.CreatedDate,
            UpdatedDate = source.UpdatedDate,
            UpdatedBy = source.UpdatedBy,
            CreatedBy = source.CreatedBy,
            TableName = source.TableName};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ForeignKey[] ToServices87( this ZenreTix.CRM.Services.ForeignKey[] source)
      {
         if(source == null){return null;}
         // The result length equals the source length, and elements are converted one by one in
         // index order.
         var retour = new  ForeignKey[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ForeignKey[] FromServices87( this  ForeignKey[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.ForeignKey[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
