/*
 * Presents stored superListColumnSize rows as an archive list, one row per list column with its
 * encoded size, rank, sort order, owner context and configuration. The constructor attaches an
 * associate extension provider, so associate data can be joined onto each row. InnerModifyQuery
 * pairs table fields with archive columns and decides which fields the query fetches: the id and
 * rank always, the others only when their column is wanted. InnerPopulateRowFromReader then
 * depends on that choice. It reads rank on every row to flag inactive columns, and it reads the
 * associate id only under the same wanted-column test used when building the query.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// ArchiveProvider definition of superListColumnSize extender
	/// </summary>
	public abstract class SuperListColumnSizeExtenderBase : TableExtenderBase<SuperListColumnSizeTableInfo>
	{
		#region Column properties
		/// <summary>
		/// superListColumnSize_id column
		/// </summary>
		protected ArchiveColumnInfo _colSuperListColumnSizeId = new ArchiveColumnInfo("superListColumnSize_id", "DB Id", "Db Id of SuperListColumnSize row", "int", true, true, "8c", "int");

		/// <summary>
		/// assocId column
		/// </summary>
		protected ArchiveColumnInfo _colAssocId = new ArchiveColumnInfo("assocId", "ID", "", "int", true, true, "6c", "associate");
		/// <summary>
		/// listOwner column
		/// </summary>
		protected ArchiveColumnInfo _colListOwner = new ArchiveColumnInfo("listOwner", "List owner", "List owner tooltip", "string", true, true, "10%", "string");
		/// <summary>
		/// extraInfo column
		/// </summary>
		protected ArchiveColumnInfo _colExtraInfo = new ArchiveColumnInfo("extraInfo", "Extra info", "Extra list owner context info...", "string", true, true, "15%", "string");
		/// <summary>
		/// columnKey column
		/// </summary>
		protected ArchiveColumnInfo _colListColumn = new ArchiveColumnInfo("columnKey", "Column key", "Unique key for column as supplied by provider metadata", "string", true, true, "25%", "string");
		/// <summary>
		/// columnSize column
		/// </summary>
		protected ArchiveColumnInfo _colColumnSize = new ArchiveColumnInfo("columnSize", "Size", "Encoded column size", "string", true, true, "5c", "string");
		/// <summary>
		/// rank column
		/// </summary>
		protected ArchiveColumnInfo _colRank = new ArchiveColumnInfo("rank", "Rank", "Left to right order of active columns", "int", true, true, "6c", "int");
		/// <summary>
		/// orderByRank column
		/// </summary>
		protected ArchiveColumnInfo _colOrderByRank = new ArchiveColumnInfo("orderByRank", "Order by", "If this column is used to order by, rank of sort order", "int", true, true, "2c", "int");
		/// <summary>
		/// orderByDirection column
		/// </summary>
		protected ArchiveColumnInfo _colOrderByDirection = new ArchiveColumnInfo("orderByDirection", "Asc/Desc", "Asc/Desc order by direction if order by rank", "int", true, true, "2c", "int");
		/// <summary>
		/// registered column
		/// </summary>
		protected ArchiveColumnInfo _colRegistered = new ArchiveColumnInfo("registered", "Registered date", "Date & time this record was created", "date", true, true, "18c", "date");
		/// <summary>
		/// updated column
		/// </summary>
		protected ArchiveColumnInfo _colUpdated = new ArchiveColumnInfo("updated", "Updated date", "Date & time this record was last updated", "date", true, true, "18c", "date");
		/// <summary>
		/// ownerTable column
		/// </summary>
		protected ArchiveColumnInfo _colOwnerTable = new ArchiveColumnInfo("ownerTable", "Owner Table Id", "Table Id of owner for a dynamic entity-bound configuration", "int", true, true, "8c", "int");
		/// <summary>
		/// ownerRecord column
		/// </summary>
		protected ArchiveColumnInfo _colOwnerRecord = new ArchiveColumnInfo("ownerRecord", "Owner Record Id", "Record Id of owner for a dynamic entity-bound configuration", "int", true, true, "8c", "int");
		/// <summary>
		/// groupId column
		/// </summary>
		protected ArchiveColumnInfo _colGroupId = new ArchiveColumnInfo("groupId", "Group Id", "Group Id tooltip", "int", true, true, "6c", "int");
		/// <summary>
		/// configurationName column
		/// </summary>
		protected ArchiveColumnInfo _colConfigurationName = new ArchiveColumnInfo("configurationName", "Configuration name", "User configuration name", "string", true, true, "10%", "string");
		#endregion

		/// <summary>
		/// Create and init
		/// </summary>
		protected SuperListColumnSizeExtenderBase()
		{
			// Attaches the associate extension provider under the "associate" prefix with a
			// resource-string label; the returned provider is not stored, so this class does not
			// address it again after construction.
			AddAndInitializeExtensionProvider<SuperListColumnSizeAssociateExtender>(new SuperListColumnSizeAssociateExtender(),
				"associate", "[SR_LIST_ASSOCIATE]");
		}

		/// <summary>
		/// Ensure our supported columns are included, as required
		/// Query.ReturnFields.Add("superListColumnSize.superListColumnSize_id", id ... etc. Always populate row property
		/// </summary>
		protected override void InnerModifyQuery()
		{
			// Registers the primary key as the row id; the mapping calls that follow pair each
			// table field with its archive column so the base class can match requested column
			// names to database fields.
			MapIdField(_ourTable.SuperListColumnSizeId);
			MapSimpleReturnField(_ourTable.SuperListColumnSizeId, _colSuperListColumnSizeId);
			MapSimpleReturnField(_ourTable.AssocId, _colAssocId);
			MapSimpleReturnField(_ourTable.ListOwner, _colListOwner);
			MapSimpleReturnField(_ourTable.ExtraInfo, _colExtraInfo);
			MapSimpleReturnField(_ourTable.ListColumn, _colListColumn);
			MapSimpleReturnField(_ourTable.ColumnSize, _colColumnSize);
			MapSimpleReturnField(_ourTable.Rank, _colRank);
			MapSimpleReturnField(_ourTable.OrderByRank, _colOrderByRank);
			MapSimpleReturnField(_ourTable.OrderByDirection, _colOrderByDirection);
			MapSimpleReturnField(_ourTable.Registered, _colRegistered);
			MapSimpleReturnField(_ourTable.Updated, _colUpdated);
			MapSimpleReturnField(_ourTable.OwnerTable, _colOwnerTable);
			MapSimpleReturnField(_ourTable.OwnerRecord, _colOwnerRecord);
			MapSimpleReturnField(_ourTable.GroupId, _colGroupId);
			MapSimpleReturnField(_ourTable.ConfigurationName, _colConfigurationName);

			// We can also just add them unconditionally, up to you - no penalty (other than waste) in retrieving the data
			RootQuery.Query.ReturnFields.Add(_ourTable.SuperListColumnSizeId);
			// Each of these fields is fetched only when its column is requested for output.
			// AssocId must be fetched under exactly the same condition that
			// InnerPopulateRowFromReader uses before calling GetInt32 on it, or the reader would
			// be asked for a field missing from the result.
			if (WantColumnForOutput(_colAssocId)) RootQuery.Query.ReturnFields.Add(_ourTable.AssocId);
			if (WantColumnForOutput(_colListOwner)) RootQuery.Query.ReturnFields.Add(_ourTable.ListOwner);
			if (WantColumnForOutput(_colExtraInfo)) RootQuery.Query.ReturnFields.Add(_ourTable.ExtraInfo);
			if (WantColumnForOutput(_colColumnSize)) RootQuery.Query.ReturnFields.Add(_ourTable.ColumnSize);
			// Rank is fetched unconditionally because InnerPopulateRowFromReader reads it on every
			// row to decide the rank0 style hint, whether or not the rank column itself is
			// displayed.
			RootQuery.Query.ReturnFields.Add(_ourTable.Rank);
			if (WantColumnForOutput(_colOrderByRank)) RootQuery.Query.ReturnFields.Add(_ourTable.OrderByRank);
			if (WantColumnForOutput(_colOrderByDirection)) RootQuery.Query.ReturnFields.Add(_ourTable.OrderByDirection);
			if (WantColumnForOutput(_colRegistered)) RootQuery.Query.ReturnFields.Add(_ourTable.Registered);
			if (WantColumnForOutput(_colUpdated)) RootQuery.Query.ReturnFields.Add(_ourTable.Updated);
			if (WantColumnForOutput(_colOwnerTable)) RootQuery.Query.ReturnFields.Add(_ourTable.OwnerTable);
			if (WantColumnForOutput(_colOwnerRecord)) RootQuery.Query.ReturnFields.Add(_ourTable.OwnerRecord);
			if (WantColumnForOutput(_colGroupId)) RootQuery.Query.ReturnFields.Add(_ourTable.GroupId);
			if (WantColumnForOutput(_colConfigurationName)) RootQuery.Query.ReturnFields.Add(_ourTable.ConfigurationName);
		}

		/// <summary>
		/// Change row
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="row"></param>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// Base population runs first, so the style hint and tooltip below are added on top of
			// the row the base has already built.
			base.InnerPopulateRowFromReader(reader, row);

			// if rank == 0, not visible
			if (reader.GetInt16(_ourTable.Rank) == 0)
			{
				// A rank of 0 marks a column that is not active in the list; for example a stored
				// rank of 0 gets the "rank0" style hint while a rank of 3 gets none. Rank is read
				// as a 16-bit value here.
				row.AddStyleHint("rank0");
			}

			// Guarded by the same test that decided whether AssocId was fetched in
			// InnerModifyQuery, so the read below only happens when the field is present.
			if (WantColumnForOutput(_colAssocId))
			{
				int associateId = reader.GetInt32(_ourTable.AssocId);
				// The tooltip is a named-value reference to the associate rather than display
				// text; for associate id 42 it becomes "{associate_id=42}".
				string tooltip = "{associate_id=" + associateId + "}";

				// Attaches the tooltip to the assocId field of this row by its column name.
				row.AddTooltipToField(_colAssocId.Name, tooltip);
			}
		}
	} // class
} // namespace
