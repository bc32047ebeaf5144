/*
 * Maps ErpConnectionData between the CRM service model and the Services87 model in both
 * directions, for single objects and for arrays. Each single-object method returns null for null
 * input. Otherwise it builds the target with an object initializer that copies the flat properties
 * and hands nested fields to the matching converters for field metadata and actor types. It then
 * passes source and target to CustomConverters for a final adjustment. The array methods reuse the
 * single-object method for each element, so the same null rule and hook apply to every item.
 * Unqualified type names here resolve to the ZenreTix.Services87 types through the enclosing
 * namespace, while CRM types are always written out in full.
 */
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The ErpConnectionData converters
   ///</summary>
   public static class ErpConnectionDataConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ErpConnectionData ToServices87( this ZenreTix.CRM.Services.ErpConnectionData source)
      {
         // A null source yields null rather than an empty target, and no nested converter is
         // reached.
         if(source == null){return null;}
         // ErpActorType and ErpActorTypes both go through ErpActorTypeConverter; the compiler
         // picks the single or array overload from each property's type, so each keeps its shape.
         var retour = new ZenreTix.Services87.ErpConnectionData{
            ErpConnectionId = source.ErpConnectionId,
            ConnectionName = source.ConnectionName,
            Connected = source.Connected,
            ErpFields = ZenreTix.Services87.Converters.FieldMetadataConverter.ToServices87(source.ErpFields),
            CrmActorType = ZenreTix.Services87.Converters.CrmActorTypeConverter.ToServices87(source.CrmActorType),
            ErpActorType = ZenreTix.Services87.Converters.ErpActorTypeConverter.ToServices87(source.ErpActorType),
            ErpActorTypes = ZenreTix.Services87.Converters.ErpActorTypeConverter.ToServices87(source.ErpActorTypes)};
         // The hook runs after the initializer, so it sees every copied property, and any value it
         // assigns overrides the automatic copy.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ErpConnectionData FromServices87( this ZenreTix.Services87.ErpConnectionData source)
      {
         if(source == null){return null;}
         // Mirrors ToServices87 property for property using the From overloads; a property added
         // to one initializer has to be added to the other for it to cross in both directions.
         var retour = new ZenreTix.CRM.Services.ErpConnectionData{
            ErpConnectionId = source.ErpConnectionId,
            ConnectionName = source.ConnectionName,
            Connected = source.Connected,
            ErpFields = ZenreTix.Services87.Converters.FieldMetadataConverter.FromServices87(source.ErpFields),
            CrmActorType = ZenreTix.Services87.Converters.CrmActorTypeConverter.FromServices87(source.CrmActorType),
            ErpActorType = ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(source.ErpActorType),
            ErpActorTypes = ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(source.ErpActorTypes)};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ErpConnectionData[] ToServices87( this ZenreTix.CRM.Services.ErpConnectionData[] source)
      {
         if(source == null){return null;}
         // The result has exactly the source's length, so an empty array gives an empty array, not
         // null.
         var retour = new  ErpConnectionData[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            // A null element reaches the extension method as a null receiver and comes back null,
            // so it stays null at the same index.
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ErpConnectionData[] FromServices87( this  ErpConnectionData[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.ErpConnectionData[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
