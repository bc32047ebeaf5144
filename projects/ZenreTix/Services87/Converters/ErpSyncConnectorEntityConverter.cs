/*
 * Converts ErpSyncConnectorEntity between the CRM service model and the Services87 model, one
 * object or a whole array at a time. The single-object methods copy the four flat properties with
 * no nested converters, then give CustomConverters the chance to adjust the result. The array
 * methods call them for each element.
 */
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The ErpSyncConnectorEntity converters
   ///</summary>
   public static class ErpSyncConnectorEntityConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ErpSyncConnectorEntity ToServices87( this ZenreTix.CRM.Services.ErpSyncConnectorEntity source)
      {
         // A null input returns before construction, so the hook is never called with a null
         // source.
         if(source == null){return null;}
         var retour = new ZenreTix.Services87.ErpSyncConnectorEntity{
            ErpConnectorId = source.ErpConnectorId,
            DisplayName = source.DisplayName,
            URL = source.URL,
            Deleted = source.Deleted};
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ErpSyncConnectorEntity FromServices87( this ZenreTix.Services87.ErpSyncConnectorEntity source)
      {
         // The same null rule applies in the reverse direction: null in, null out.
         if(source == null){return null;}
         var retour = new ZenreTix.CRM.Services.ErpSyncConnectorEntity{
            ErpConnectorId = source.ErpConnectorId,
            DisplayName = source.DisplayName,
            URL = source.URL,
            Deleted = source.Deleted};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static ErpSyncConnectorEntity[] ToServices87( this ZenreTix.CRM.Services.ErpSyncConnectorEntity[] source)
      {
         if(source == null){return null;}
         // A zero-length source gives a zero-length result rather than null; only a null array
         // returns null.
         var retour = new  ErpSyncConnectorEntity[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.ErpSyncConnectorEntity[] FromServices87( this  ErpSyncConnectorEntity[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.ErpSyncConnectorEntity[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            // Element i of the result always comes from element i of the source.
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
