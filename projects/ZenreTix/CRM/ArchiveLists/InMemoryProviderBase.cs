/*
 * Base for archive providers whose rows a subclass builds in memory through GetResultData. GetRows
 * takes that list and, as the four BaseClassShould* switches allow, sorts it by the SetOrderBy
 * order and cuts out the page set with SetPagingInfo. It can also copy each row keeping only the
 * desired columns, and drop rows whose entity type is not desired. ColumnHelper and EntityHelper
 * hold the column and entity choices. GetRows stores its options and the full row count for
 * GetResultInformation to report later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
   public abstract class InMemoryProviderBase<RowType> : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin
      where RowType : ArchiveRow, new()
   {
      ColumnHelper _columnHelper;
      protected EntityHelper _entityHelper;

      protected EntityHelper EntityHelper
      {
         get { return _entityHelper; }
      }
      protected ColumnHelper ColumnHelper
      {
         get { return _columnHelper; }
      }

      int _pageSize = 1000;
      int _pageNumber = 0;
      /// <summary>
      /// Stays -1 until GetRows sees a non-empty result, and is not reset when a later result is
      /// empty.
      /// </summary>
      int _rowCount = -1;
      protected string Options = string.Empty;
      ArchiveOrderByInfo[] _orderBy;

      protected InMemoryProviderBase()
      {
         _columnHelper = new ColumnHelper(this);
         _entityHelper = new EntityHelper();
      }

      /// <summary>
      /// Wraps the single entity in a one-element array for EntityHelper and hands the same object
      /// back, so a subclass can register and keep it in one statement.
      /// </summary>
      protected ArchiveRowTypeInfo RegisterEntity(ArchiveRowTypeInfo entity)
      {
         ArchiveRowTypeInfo[] ourEntities = new ArchiveRowTypeInfo[1];
         ourEntities[0] = entity;
         _entityHelper.AddAvailableEntities(ourEntities);
         return entity;
      }

      public virtual IDataReader GetReader(string options)
      {
         return new ProviderToReaderWrapper(this, options);
      }

      public virtual IEnumerable<ArchiveRow> GetRows(string options)
      {
         Options = options;
         List<RowType> resultData = GetResultData();

         if (resultData.IsNullOrEmpty())
            yield break;

         // This is the total before paging, which is what GetResultInformation reports.
         _rowCount = resultData.Count;
         int startRow = BaseClassShouldPage ? RowsTo.Skip(_pageNumber, _pageSize) : 0;
         // Example: 2500 rows, page size 1000 and start row 2000 give end row min(2999, 2499) =
         // 2499, a short last page.
         int endRow = Math.Min(startRow + _pageSize - 1, resultData.Count - 1);

         if (resultData.Count < startRow)
            yield break;

         // Sorting comes after the page bounds are computed but before rows are read, so the page
         // is cut from the sorted list.
         if (_orderBy != null && _orderBy.Length > 0 && BaseClassShouldSort)
            SortData(resultData);

         for (int rowNo = startRow; rowNo <= endRow; rowNo++)
         {
            RowType aRow;
            RowType originalRow = resultData[rowNo];
            if (BaseClassShouldFilterColumns)
            {
               // A fresh row takes the original's base fields and only the columns ColumnHelper
               // wants, leaving the original row's data untouched.
               aRow = new RowType();
               aRow.PopulateFromBase(resultData[rowNo], false);
               foreach (KeyValuePair<string, ArchiveColumnData> columnData in originalRow.ColumnData)
                  if (_columnHelper.WantAnyColumn(columnData.Key))
                     aRow.AddOverlappingColumn(columnData.Key, columnData.Value);
            }
            else
               aRow = originalRow;

            // Entity filtering runs after paging, so a page can yield fewer rows than the page
            // size.
            if (!BaseClassShouldFilterEntities || (BaseClassShouldFilterEntities && _entityHelper.IsEntityDesired((aRow.RowType))))
               yield return aRow;
         }
      }

      protected abstract List<RowType> GetResultData();

      public virtual ArchiveResultInformation GetResultInformation()
      {
         ArchiveResultInformation result = new ArchiveResultInformation();
         // The count is included only when the options passed to GetRows name "rowcount".
         if (CollectionOps.GetNamedBoolValue(Options, "rowcount"))
            result.RowCount = _rowCount;

         return result;
      }

      protected void SortData(List<RowType> dataToSort)
      {
         if (!dataToSort.IsNullOrEmpty() && !_orderBy.IsNullOrEmpty())
            dataToSort.Sort(new TypedArchiveRowComparer<RowType>(_orderBy));
      }

      public virtual void Close() { }

      public virtual void SetPagingInfo(int pageSize, int pageNumber)
      {
         _pageSize = pageSize;
         _pageNumber = pageNumber;
      }

      //
      // Column management
      //
      protected const bool Visible = true;
      protected const bool Invisible = false;
      protected const bool AllowOrderBy = true;
      protected const bool DenyOrderBy = false;

      public virtual List<ArchiveColumnInfo> GetAvailableColumns()
      {
         return _columnHelper.AvailableColumns;
      }

      public virtual void SetDesiredColumns(params string[] columnIds)
      {
         _columnHelper.SetDesiredColumns(columnIds);
      }

      public virtual void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
      {
         List<ArchiveOrderByInfo> tempOrderBy = new List<ArchiveOrderByInfo>(orderBy.Length);
         // Order entries naming a column this provider does not offer are dropped without notice.
         Array.ForEach(orderBy, delegate(ArchiveOrderByInfo item)
         {
            if (_columnHelper.HasAvailableColumn(item.Name))
               tempOrderBy.Add(item);
         });
         _orderBy = tempOrderBy.ToArray();
      }

      public virtual bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
      {
         // Any non-empty restriction set throws; a null or empty one returns true.
         if (restrictions.IsNullOrEmpty() == false)
            throw new SoIllegalOperationException("No filtering is supported by this provider");

         return true;
      }

      protected abstract bool BaseClassShouldFilterColumns { get; }
      protected abstract bool BaseClassShouldFilterEntities { get; }
      protected abstract bool BaseClassShouldPage { get; }
      protected abstract bool BaseClassShouldSort { get; }

      public virtual List<ArchiveRowTypeInfo> GetAvailableEntities()
      {
         return _entityHelper.GetAvailableEntities();
      }

      public virtual void SetDesiredEntities(params string[] entities)
      {
         _entityHelper.SetDesiredEntities(entities);
      }
   }
}
