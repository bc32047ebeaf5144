using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix.CRM.Associates;
using ZenreTix.CRM.BulkUpdate;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Text;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Provides meaningful data regarding active or completed BulkUpdate jobs in CRM, rendered in the admin module view
	/// of administrated BulkUpdate jobs.
	/// </summary>
	[ArchiveProvider("BulkUpdateResults", int.MaxValue / 3)]
	public class BulkUpdateResults : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities
	{
		/// <summary>
		/// Table row results from this provider are served with this archivehint.
		/// </summary>
		public const string ProviderName = "BulkUpdateResults";
		/// <summary>
		/// Desired columns live here; GetRows consults it per column.
		/// </summary>
		private ColumnHelper m_ColumnHelper;
		private ArchiveRestrictionInfo[] m_Restrictions;
		private string[] m_DesiredEntities;
		private ArchiveOrderByInfo[] m_OrderBys;

		/// <summary>
		/// Used in the constructors
		/// </summary>
		protected const bool Visible = true;

		/// <summary>
		/// Used in constructors
		/// </summary>
		protected const bool Invisible = false;

		/// <summary>
		/// Used in constructors
		/// </summary>
		protected const bool AllowOrderBy = true;

		/// <summary>
		/// The RowType used by the rows in this ArchiveProvider.
		/// </summary>
		private const string RowType = "bulkupdateResult";

		/// <summary>
		/// .RowData column info field constant for int: dbRecordId; header: [SR_BULKUPDATE_ADMIN_JOBS_COLUMN_DBRECORDID]
		/// </summary>
		protected ArchiveColumnInfo _colDbRecordId = new ArchiveColumnInfo("dbRecordId", "[SR_BULKUPDATE_ADMIN_JOBS_COLUMN_DBRECORDID]", "", "int", true, true, "8c", Constants.RestrictionTypes.Int);

		/// <summary>
		/// .RowData column info field constant for datetime: date; header: [SR_BULKUPDATE_ADMIN_JOBS_COLUMN_DATE]
		/// </summary>
		protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_BULKUPDATE_ADMIN_JOBS_COLUMN_DATE]", "", "datetime", true, true, "30%", "datetime");

		/// <summary>
		/// .RowData column info field constant for string: entityType; header: [SR_BULKUPDATE_ADMIN_JOBS_COLUMN_ENTITYTYPE]
		/// </summary>
		protected ArchiveColumnInfo _colEntityType = new ArchiveColumnInfo("entityType", "[SR_BULKUPDATE_ADMIN_JOBS_COLUMN_ENTITYTYPE]", "", "string", true, true, "15%", Constants.RestrictionTypes.String);

		/// <summary>
		/// .RowData column info field constant for int: assocId; header: [SR_BULKUPDATE_ADMIN_JOBS_COLUMN_ASSOCIATEID]
		/// </summary>
		protected ArchiveColumnInfo _colAssocId = new ArchiveColumnInfo("assocId", "[SR_BULKUPDATE_ADMIN_JOBS_COLUMN_ASSOCIATEID]", "", "int", true, true, "8c", "associate");

		/// <summary>
		/// .RowData column info field constant for string: assocName; header: [SR_BULKUPDATE_ADMIN_JOBS_COLUMN_ASSOCIATENAME]
		/// </summary>
		protected ArchiveColumnInfo _colAssocName = new ArchiveColumnInfo("assocName", "[SR_BULKUPDATE_ADMIN_JOBS_COLUMN_ASSOCIATENAME]", "", "string", true, true, "10%", Constants.RestrictionTypes.String);

		/// <summary>
		/// .RowData column info field constant for string: result; header: [SR_BULKUPDATE_ADMIN_JOBS_COLUMN_JOBRESULT]
		/// </summary>
		protected ArchiveColumnInfo _colResult = new ArchiveColumnInfo("result", "[SR_BULKUPDATE_ADMIN_JOBS_COLUMN_JOBRESULT]", "", "string", true, true, "45%", Constants.RestrictionTypes.String);

		/// <summary>
		/// .RowData column info field constant for int: resultCount; header: [SR_BULKUPDATE_ADMIN_JOBS_COLUMN_RESULTCOUNT]
		/// </summary>
		protected ArchiveColumnInfo _colResultCount = new ArchiveColumnInfo("resultCount", "[SR_BULKUPDATE_ADMIN_JOBS_COLUMN_RESULTCOUNT]", "", "int", true, true, "8c", Constants.RestrictionTypes.Int);

		/// <summary>
		/// Creates the provider
		/// </summary>
		public BulkUpdateResults()
		{
			// The column helper reads the protected column fields of this instance, so those
			// fields must be initialized before this line runs, as field initializers are.
			m_ColumnHelper = new ColumnHelper(this);
		}

		/// <summary>
		/// Not supported by this provider; always returns null.
		/// </summary>
		/// <param name="i_Options"></param>
		/// <returns></returns>
		public IDataReader GetReader(string i_Options)
		{
			return null;
		}

		/// <summary>
		/// No entities are described by this provider; always returns null.
		/// </summary>
		/// <returns></returns>
		public List<ArchiveRowTypeInfo> GetAvailableEntities()
		{
			return null;
		}

		/// <summary>
		/// Returns the available columns as defined by this DataProvider controller.
		/// </summary>
		/// <returns></returns>
		public List<ArchiveColumnInfo> GetAvailableColumns()
		{
			return m_ColumnHelper.AvailableColumns;
		}

		/// <summary>
		/// Sets the desired column names to be returned in the row data container. A list of names matching the columns
		/// available in the GetAvailableColumns method.
		/// </summary>
		/// <param name="i_Columns">The desired column names</param>
		public void SetDesiredColumns(params string[] i_Columns)
		{
			m_ColumnHelper.SetDesiredColumns(i_Columns);
		}

		/// <summary>
		/// Sets the desired entities.
		/// </summary>
		/// <param name="i_Entities">The entities.</param>
		public void SetDesiredEntities(params string[] i_Entities)
		{
			m_DesiredEntities = i_Entities;
		}

		/// <summary>
		/// Sets the OrderBy restrictions describing how the data must be sorted. The order is stored but not applied
		/// by this provider.
		/// </summary>
		/// <param name="i_OrderBys"></param>
		public void SetOrderBy(params ArchiveOrderByInfo[] i_OrderBys)
		{
			m_OrderBys = i_OrderBys;
		}

		/// <summary>
		/// Sets the restriction that the result needs to uphold. The restrictions are stored and this provider
		/// always reports them as supported.
		/// </summary>
		/// <param name="i_Restrictions">The restriction - a series of column names plus a list of possible values</param>
		public bool SetRestriction(params ArchiveRestrictionInfo[] i_Restrictions)
		{
			// Stored restrictions and order are not used by GetRows; every stored job result is
			// returned.
			m_Restrictions = i_Restrictions;
			return true;
		}

		/// <summary>
		/// Sets the paging information
		/// </summary>
		/// <param name="i_PageSize">Number of rows in a single page</param>
		/// <param name="i_PageNumber">The current page number</param>
		public void SetPagingInfo(int i_PageSize, int i_PageNumber)
		{
		}

		public void Close() { }

		/// <summary>
		/// No result information is provided; always returns null.
		/// </summary>
		/// <returns></returns>
		public ArchiveResultInformation GetResultInformation()
		{
			return null;
		}

		/// <summary>
		/// Yields a row for each stored bulk update job result.
		/// </summary>
		/// <param name="i_Options"></param>
		/// <returns></returns>
		public IEnumerable<ArchiveRow> GetRows(string i_Options)
		{
			// Rows are built lazily, one per stored job result, so the storage is read only when
			// enumeration starts and again on each new enumeration.
			var jobResults = BulkUpdateSystem.GetJobResultStorageItems();

			foreach (var jobResult in jobResults)
			{
				var row = new ArchiveRow();
				row.RowType = RowType;

				// Every row is select-only, whatever restrictions or rights were set on the
				// provider.
				row.RowRight = new TableRight(ZenreTix.CRM.Security.ETableRight.Select);
				// The job's database record id is the row key and is used twice in the link hint
				// below, as the binary object id and as the key.
				row.RowKey = jobResult.DbRecordId;
				string nav = "BinaryObject";
				string navParameter = "binaryObject_id";

				// Example: for record 42 the hint is "nav=BinaryObject&binaryObject_id=42&key=42".
				row.AddLinkHint(String.Format("nav={0}&{1}={2}&key={3}",
													nav,
													navParameter,
													jobResult.DbRecordId,
													jobResult.DbRecordId));

				// A column is added only when the desired columns ask for it, so a row may carry
				// any subset of these seven values.
				if (this.m_ColumnHelper.WantAnyColumn(this._colDbRecordId))
				{
					row.ColumnData.Add(this._colDbRecordId.Name, new ArchiveColumnData(CultureDataFormatter.EncodeInt(jobResult.DbRecordId), null, null, jobResult.DbRecordId));
				}

				if (this.m_ColumnHelper.WantAnyColumn(this._colDate))
				{
					row.ColumnData.Add(this._colDate.Name, new ArchiveColumnData(CultureDataFormatter.EncodeDateTime(jobResult.RegisteredDate), null, null, jobResult.RegisteredDate));
				}

				if (this.m_ColumnHelper.WantAnyColumn(this._colEntityType))
				{
					row.ColumnData.Add(this._colEntityType.Name, new ArchiveColumnData(jobResult.TableName, null, null, jobResult.TableName));
				}

				if (this.m_ColumnHelper.WantAnyColumn(this._colAssocId))
				{
					// The associate id column carries an associate tooltip and navigation link,
					// and keeps the raw id for sorting.
					row.ColumnData.Add(this._colAssocId.Name, new ArchiveColumnData(CultureDataFormatter.EncodeInt(jobResult.AssociateId),
						TooltipProvider.MakeTooltipHint("associate_id", jobResult.AssociateId), "nav=associate&associate_id=" + jobResult.AssociateId, jobResult.AssociateId));
				}

				if (this.m_ColumnHelper.WantAnyColumn(this._colAssocName))
				{
					// The name column reuses the associate id for its tooltip and link, but has no
					// raw value.
					row.ColumnData.Add(this._colAssocName.Name, new ArchiveColumnData(jobResult.AssociateName,
						TooltipProvider.MakeTooltipHint("associate_id", jobResult.AssociateId), "nav=associate&associate_id=" + jobResult.AssociateId, null));
				}

				if (this.m_ColumnHelper.WantAnyColumn(this._colResult))
				{
					row.ColumnData.Add(this._colResult.Name, new ArchiveColumnData(jobResult.CompletedReason, null, null, null));
				}

				if (this.m_ColumnHelper.WantAnyColumn(this._colResultCount))
				{
					// The result count is the number of stored row results of the job; for a job
					// with 3 stored rows the display and raw value are both 3.
					row.ColumnData.Add(this._colResultCount.Name, new ArchiveColumnData(CultureDataFormatter.EncodeInt(jobResult.RowResultStorageItems.Length), null, null, jobResult.RowResultStorageItems.Length));
				}
				yield return row;
			}
		}
	}
}
