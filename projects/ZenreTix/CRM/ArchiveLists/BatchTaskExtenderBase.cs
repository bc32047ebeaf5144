using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive extender for BatchTaskTableInfo.
    /// </summary>
    public abstract class BatchTaskExtenderBase : TableExtenderBase<BatchTaskTableInfo>
    {
        #region Column names
        /// <summary>
        /// Task ID.
        /// </summary>
        public const string ColumnId = "batchTaskId";

        /// <summary>
        /// Task Definition ID.
        /// </summary>
        public const string ColumnDefinitionId = "DefinitionId";

        /// <summary>
        /// Task Definition Name.
        /// </summary>
        public const string ColumnDefinitionName = "DefinitionName";

        /// <summary>
        /// Task Definition Description.
        /// </summary>
        public const string ColumnDefinitionDescr = "DefinitionDescription";

        /// <summary>
        /// Task Definition Timeout.
        /// </summary>
        public const string ColumnDefinitionTimeOut = "DefinitionTimeOut";

        /// <summary>
        /// Description.
        /// </summary>
        public const string ColumnDescription = "Description";
           
        /// <summary>
        /// Database Tag.
        /// </summary>
        public const string ColumnDbTag = "DbTag";
        
        /// <summary>
        /// Task State.
        /// </summary>
        public const string ColumnState = "State";
        
        /// <summary>
        /// Details Table.
        /// </summary>
        public const string ColumnDetailsTable = "DetailsTable";
        
        /// <summary>
        /// Details Record.
        /// </summary>
        public const string ColumnDetailsRecord = "DetailsRecord";

        /// <summary>
        /// Request Data.
        /// </summary>
        public const string ColumnRequest = "Request";
        
        /// <summary>
        /// Result.
        /// </summary>
        public const string ColumnResponse = "Response";

        /// <summary>
        /// Start count.
        /// </summary>
        public const string ColumnStartCount = "StartCount";

        /// <summary>
        /// Last started.
        /// </summary>
        public const string ColumnLastStarted = "LastStarted";

        /// <summary>
        /// Progress Percent.
        /// </summary>
        public const string ColumnProgressPercent = "ProgressPercent";
        
        /// <summary>
        /// Progress Description.
        /// </summary>
        public const string ColumnProgressDescription = "ProgressDescription";

        /// <summary>
        /// Registered.
        /// </summary>
        public const string ColumnRegistered = "Registered";

        /// <summary>
        /// Registered by.
        /// </summary>
        public const string ColumnRegisteredBy = "RegisteredAssoc";

        /// <summary>
        /// Updated.
        /// </summary>
        public const string ColumnUpdated = "Updated";

        /// <summary>
        /// Updated by.
        /// </summary>
        public const string ColumnUpdatedBy = "UpdatedAssoc";

        #endregion

        /// <summary>
        /// Task definition table.
        /// </summary>
        private BatchTaskDefinitionTableInfo _definitionTable;

        #region Column infos
        /// <summary>
        /// Task Definition Id.
        /// </summary>
        protected ArchiveColumnInfo _colDefId = new ArchiveColumnInfo(ColumnDefinitionId, "Definition id", "Defintion id", "int", true, false, "15%", "int");

        /// <summary>
        /// Task Definition Name.
        /// </summary>
        protected ArchiveColumnInfo _colDefName = new ArchiveColumnInfo(ColumnDefinitionName, "Definition name", "Defintion Name", "string", true, true, "15%", "string");

        /// <summary>
        /// Task Definition Description.
        /// </summary>
        protected ArchiveColumnInfo _colDefDescr = new ArchiveColumnInfo(ColumnDefinitionDescr, "Definition descr", "Defintion Description", "string", true, false, "15%", "string");

        /// <summary>
        /// Task Definition Timeout.
        /// </summary>
        protected ArchiveColumnInfo _colDefTimeOut = new ArchiveColumnInfo(ColumnDefinitionTimeOut, "Timeout", "Timeout", "int", true, false, "8c", "int");
 
        /// <summary>
        /// Task Description.
        /// </summary>
        protected ArchiveColumnInfo _colDescr = new ArchiveColumnInfo(ColumnDescription, "Description", "Description", "string", true, true, "15%", "string");
        
        /// <summary>
        /// BatchTask Database tag.
        /// </summary>
        protected ArchiveColumnInfo _colDbTag = new ArchiveColumnInfo(ColumnDbTag, "DbTag", "DbTag", "string", true, false, "15%", "string");
        
        /// <summary>
        /// Task State.
        /// </summary>
        protected ArchiveColumnInfo _colState = new ArchiveColumnInfo(ColumnState, "State", "Task State", "int", true, true, "8c", "int");
        
        /// <summary>
        /// Details Table.
        /// </summary>
        protected ArchiveColumnInfo _colTable = new ArchiveColumnInfo(ColumnDetailsTable, "Table", "Task Table id", "int", true, false, "8c", "int");
        
        /// <summary>
        /// Details Record.
        /// </summary>
        protected ArchiveColumnInfo _colRecord = new ArchiveColumnInfo(ColumnDetailsRecord, "Record", "Task Record id", "int", true, false, "8c", "int");

        /// <summary>
        /// Request Data.
        /// </summary>
        protected ArchiveColumnInfo _colRequest = new ArchiveColumnInfo(ColumnRequest, "Request", "Task Request", "string", false, true, "10%", "string");
        
        /// <summary>
        /// Result.
        /// </summary>
        protected ArchiveColumnInfo _colResponse = new ArchiveColumnInfo(ColumnResponse, "Response", "Task Response", "string", false, true, "10%", "string");

        /// <summary>
        /// Start count.
        /// </summary>
        protected ArchiveColumnInfo _colStartCount = new ArchiveColumnInfo(ColumnStartCount, "Start", "Start count", "int", true, false, "8c", "int");
        
        /// <summary>
        /// Last started.
        /// </summary>
        protected ArchiveColumnInfo _colLastStarted = new ArchiveColumnInfo(ColumnLastStarted, "Last Start", "Task Last Started", "datetime", true, true, "12c", "date");
        
        /// <summary>
        /// Progress Percent.
        /// </summary>
        protected ArchiveColumnInfo _colProgPct = new ArchiveColumnInfo(ColumnProgressPercent, "Progress", "Progress Percent", "int", true, true, "8c", "int");

        /// <summary>
        /// Progress Description.
        /// </summary>
        protected ArchiveColumnInfo _colProgDesc = new ArchiveColumnInfo(ColumnProgressDescription, "Progress Description", "Progress Description", "string", false, true, "10%", "string");
       
        /// <summary>
        /// Updated by column
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
       
        /// <summary>
        /// Updated date column
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();

        /// <summary>
        /// Registered by column
        /// </summary>
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
       
        /// <summary>
        /// Registered date column
        /// </summary>
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        #endregion

        #region Contructors and destructors
        /// <summary>
        /// Construtor.
        /// </summary>
        protected BatchTaskExtenderBase()
        {
        }
        #endregion

        #region TableExtenderBase members

        /// <summary>
        /// Build ArchiveSelect query.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // The join for the extended table is set up here, before the definition table is
            // fetched, so that every later mapping reads fields from the table this extender
            // actually joins on.
            _ourTable = SetJoin();

            // define extra table definitions
            _definitionTable = TablesInfo.GetBatchTaskDefinitionTableInfo();

            // determine the base query for this view
            if (WantColumnForAnything(
                ColumnDefinitionName,
                ColumnDefinitionDescr,
                ColumnDefinitionTimeOut))
            {
                // The definition table is joined only when one of its name, description or timeout
                // columns is wanted, which keeps the query free of that join otherwise. A left
                // outer join keeps tasks whose definition id points to no definition row; their
                // definition columns then come back empty.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourTable.BatchTaskDefinitionId.Equal(_definitionTable.PrimaryKeyField));
            }

            // The primary key is the row identity for the list, used for selection and links.
            MapIdField(_ourTable.PrimaryKeyField);

            // The definition id is read from the task table itself, so it needs no join and is
            // available even when the definition join is skipped.
            MapSimpleReturnField(_ourTable.BatchTaskDefinitionId, _colDefId);
            // These three definition fields depend on the join above; the join condition checks
            // the same three column names as the mappings here, so they must be kept in step.
            MapSimpleReturnField(_definitionTable.Name, _colDefName);
            MapSimpleReturnField(_definitionTable.Description, _colDefDescr);
            MapSimpleReturnField(_definitionTable.Timeout, _colDefTimeOut);
            MapSimpleReturnField(_ourTable.Description, _colDescr);
            MapSimpleReturnField(_ourTable.DbTag, _colDbTag);
            // State and the progress fields are mapped as plain integers; no text or icon is
            // produced for them here.
            MapSimpleReturnField(_ourTable.State, _colState);
            MapSimpleReturnField(_ourTable.DetailsTable, _colTable);
            MapSimpleReturnField(_ourTable.DetailsRecord, _colRecord);
            // Request and response are declared not orderable in their column infos, so they can
            // be shown but not sorted.
            MapSimpleReturnField(_ourTable.Request, _colRequest);
            MapSimpleReturnField(_ourTable.Response, _colResponse);
            MapSimpleReturnField(_ourTable.StartCount, _colStartCount);
            MapSimpleReturnField(_ourTable.LastStarted, _colLastStarted);
            MapSimpleReturnField(_ourTable.ProgressPercent, _colProgPct);
            MapSimpleReturnField(_ourTable.ProgressDescription, _colProgDesc);

            // The updated-by column falls back on the registering associate when no update has
            // been recorded, which is why both ids are passed.
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
            // Registered-by and registered date are mapped together so the associate and the
            // timestamp come from the same record.
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);


            // The description is always added to the returned fields, whether or not its column is
            // requested, so it is present in the reader for every row.
            RootQuery.Query.ReturnFields.Add(_ourTable.Description);
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Takes a restriction and the query it applies to; the body adds nothing to the query.
        /// </summary>
        private void ProcessTableNameRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
        }

        #endregion
    }
}
