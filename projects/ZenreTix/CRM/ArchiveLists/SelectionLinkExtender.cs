namespace ZenreTix.CRM.ArchiveLists
{
  using System;
  using System.Collections.Generic;
  using ZenreTix.Data;
  using ZenreTix.CRM.Data;
  using ZenreTix.Exceptions;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a selection when there is a selection link presented.
  /// </summary>
  public class SelectionLinkExtender : SelectionExtenderBase
  {
    /// <summary>
    /// Icon column, always showing the selection icon.
    /// </summary>
    protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", true, true, "3c");

    /// <summary>
    /// Description column, filled from the selection name.
    /// </summary>
    protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "string");

    /// <summary>
    /// Date column, filled from the selection updated date.
    /// </summary>
    protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]", "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]", "datetime", true, true, "10c", "date");

    /// <summary>
    /// Completed column, filled from the selection completed field.
    /// </summary>
    protected ArchiveColumnInfo _colActivityCompleted = new ArchiveColumnInfo("completed", "[SR_ARCHIVE_SELECTION_COMPLETED]", "[SR_ARCHIVE_SELECTION_COMPLETED_TOOLTIP]", "checkbox", true, true, "4c", "bool");

    /// <summary>
    /// Initializes a new instance of the <see cref="SelectionLinkExtender"/> class.
    /// </summary>
    public SelectionLinkExtender() : base(Features.None)
    {

    }

    ///<inheritdoc/>
    protected override SelectionTableInfo SetJoin()
    {
      return (SelectionTableInfo)this.TableToExtend;
    }

    /// <summary>
    /// Sets the desired columns.
    /// </summary>
    /// <param name="columnIds">The column ids.</param>
    /// <inheritdoc/>
    public override void SetDesiredColumns(params string[] columnIds)
    {
      //To compensate for the lack of top-level joins we need to "rewrite" some fields to top-level fields.
      string[] archiveColumnDataIds = columnIds;
      // Start from every requested id as a key, so duplicate ids collapse to one entry and the
      // order of the original request is kept for the ids already present.
      Dictionary<string, string> translatedColumns = CollectionOps.CreateDictionaryFromArray(columnIds, delegate (string cid) { return cid; });
      // Asking for the GUI-level "text" column also pulls in the underlying name column, because
      // "text" is only filled by copying the name value after the read.
      if (Array.Find(columnIds, cid => cid == _colText.Name) != null)
      {
        translatedColumns[_colName.Name] = null;
      }
      // Likewise "date" needs the updated-date column loaded, since its value is copied from there
      // in InnerPopulateRowFromReader.
      if (Array.Find(columnIds, cid => cid == _colDate.Name) != null)
      {
        translatedColumns[_colUpdatedDate.Name] = null;
      }
      // And "completed" needs the selection completed column loaded underneath it.
      if (Array.Find(columnIds, cid => cid == _colActivityCompleted.Name) != null)
      {
        translatedColumns[_colCompleted.Name] = null;
      }
      // The extra keys carry null values; only the keys matter, so the base class receives the
      // requested ids plus any underlying columns added above.
      archiveColumnDataIds = CollectionOps.DictionaryKeysToArray(translatedColumns);

      base.SetDesiredColumns(archiveColumnDataIds);
    }

    /// <inheritdoc/>
    protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
    {
      // The base call must run first: the copies below read ColumnData entries that it fills.
      base.InnerPopulateRowFromReader(reader, row);

      // If we have requested non-added columns, rewrite those we have created from joins to top level archive columns.
      // This is due to that the GUI does not know akin of the differences in joins between our extenders.
      if (WantColumnForOutput(_colText) && row.ColumnData.ContainsKey(_colName.Name))
      {
        // Copy only when the source column was actually read; otherwise ContainsKey fails and the
        // GUI column is left out instead of throwing.
        ArchiveColumnData tmp = row.ColumnData[_colName.Name];
        row.AddOverlappingColumn(_colText.Name, tmp);
      }
      if (WantColumnForOutput(_colDate) && row.ColumnData.ContainsKey(_colUpdatedDate.Name))
      {
        ArchiveColumnData tmp = row.ColumnData[_colUpdatedDate.Name];
        row.AddOverlappingColumn(_colDate.Name, tmp);
      }
      if (WantColumnForOutput(_colActivityCompleted) && row.ColumnData.ContainsKey(_colCompleted.Name))
      {
        ArchiveColumnData tmp = row.ColumnData[_colCompleted.Name];
        row.AddOverlappingColumn(_colActivityCompleted.Name, tmp);
      }

      // This replaces any type value the base wrote, so every row in this list reads as a
      // selection.
      if (WantColumnForOutput(_colType))
      {
        // Overrides type column to "Selection" always.
        row.ColumnData[_colType.Name] = new ArchiveColumnData("[SR_SINGULAR_SELECTION]");
      }

      if (WantColumnForOutput(_colIcon))
      {
        row.AddOverlappingColumn(_colIcon.Name, "Selection");
      }
    } // method
  } // class
} // namespace
