/*
 * Exposes InMemoryProviderBase's rows as the subclass's own row type and maps typed column
 * requests onto the base's desired columns through TypedProviderHelper.
 */
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using ZenreTix.CRM.ODBC;
using ZenreTix.Text;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
   public abstract class TypedInMemoryProviderBase<RowType> : InMemoryProviderBase<RowType>, IArchiveTypedProvider<RowType>
      where RowType : ArchiveRow, new()
   {
      /// <summary>
      /// Hides the base GetRows rather than overriding it, so callers holding the base type still
      /// get untyped rows. The cast holds because the base yields RowType objects.
      /// </summary>
      public new IEnumerable<RowType> GetRows(string options)
      {
         foreach (ArchiveRow row in GetBaseRows(options))
            yield return (RowType)row;
      }

      IEnumerable<ArchiveRow> GetBaseRows(string options)
      {
         return base.GetRows(options);
      }

      public string[] GetStandardColumnNames()
      {
         return TypedProviderHelper<RowType>.GetStandardColumnNames();
      }

      public void SetAdditionalColumns(params string[] additionalColumns)
      {
         base.SetDesiredColumns(TypedProviderHelper<RowType>.AdjustDesiredColumns(additionalColumns));
      }
   }
}
