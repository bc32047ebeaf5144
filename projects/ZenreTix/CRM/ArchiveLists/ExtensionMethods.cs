/*
 * Adds a parent link to an archive row from the first column of a table, skipping a null table or
 * an id of zero.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;

namespace ZenreTix.CRM.ArchiveLists
{
   public static class ExtensionMethods
   {
      public static void AddParent(this ArchiveRow row, SoDataReader reader, TableInfo tableInfo)
      {
         if (tableInfo != null)
         {
            int id = reader.GetInt32(tableInfo.All[0]);
            if (id != 0)
               row.AddParent(tableInfo.DbName, id);
         }
      }
   }
}
