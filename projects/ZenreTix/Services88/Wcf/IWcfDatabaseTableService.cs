/*
 * Declares the WCF contract, published to clients as "DatabaseTable", for table access. Four
 * single-row calls (read, insert, update, delete) sit beside four bulk calls whose described
 * behaviour differs: Insert, Upsert and Delete feed traveltransactionlog and WebHooks, while
 * Truncate does not log rows individually. Every operation is request-reply with request and
 * response types nested in WcfDatabaseTableService.
 */
using System.ServiceModel;
using ZenreTix;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Declaration of WCF DatabaseTable service to be exposed to the client
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                           ConfigurationName = "WcfDatabaseTableService",
                           Name = "DatabaseTable")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for DatabaseTable")]
    public interface IWcfDatabaseTableService
    {
        #region WcfDatabaseTableService

        #region Messages


        /// <summary>
        /// The contract's ConfigurationName "WcfDatabaseTableService" is the key that endpoint
        /// configuration must use to bind this interface, and every operation here shares that
        /// endpoint.
        /// </summary>
        [WsdlDocumentationAttribute("Read a row from a table")]
        [System.ServiceModel.OperationContract()]
        WcfDatabaseTableService.ReadRowResponse ReadRow(WcfDatabaseTableService.ReadRowRequest request);


        [WsdlDocumentationAttribute("Insert a row into a table")]
        [System.ServiceModel.OperationContract()]
        WcfDatabaseTableService.InsertRowResponse InsertRow(WcfDatabaseTableService.InsertRowRequest request);


        [WsdlDocumentationAttribute("Update a row in a table")]
        [System.ServiceModel.OperationContract()]
        WcfDatabaseTableService.UpdateRowResponse UpdateRow(WcfDatabaseTableService.UpdateRowRequest request);


        [WsdlDocumentationAttribute("Delete a row from a table")]
        [System.ServiceModel.OperationContract()]
        WcfDatabaseTableService.DeleteRowResponse DeleteRow(WcfDatabaseTableService.DeleteRowRequest request);


        /// <summary>
        /// Unlike InsertRow, this bulk insert is described as accepting rows with or without
        /// primary keys and skipping udef handling, so rows that need udef processing belong in
        /// Upsert, which documents special UDEF support.
        /// </summary>
        [WsdlDocumentationAttribute("Mass-insert rows, with or without primary keys specified. Works on physical tables with no special processing for udef etc.; traveltransactionlog and WebHooks are supported")]
        [System.ServiceModel.OperationContract()]
        WcfDatabaseTableService.InsertResponse Insert(WcfDatabaseTableService.InsertRequest request);


        /// <summary>
        /// Truncate is the only bulk call whose description excludes traveltransactionlog and
        /// Webhook/script calls, so clearing rows with per-row logging has to go through Delete
        /// instead.
        /// </summary>
        [WsdlDocumentationAttribute("Drop all rows in a table. This clearance is not individually logged in TravelTransactionlog or Webhook/script calls")]
        [System.ServiceModel.OperationContract()]
        WcfDatabaseTableService.TruncateResponse Truncate(WcfDatabaseTableService.TruncateRequest request);


        [WsdlDocumentationAttribute("Insert or update rows, optionally deleting/zeroing 'leftover' rows. Special support for UDEF, as well as optional extensive information return. Traveltransactionlog and WebHooks are supported")]
        [System.ServiceModel.OperationContract()]
        WcfDatabaseTableService.UpsertResponse Upsert(WcfDatabaseTableService.UpsertRequest request);


        [WsdlDocumentationAttribute("Delete rows, by primary key; traveltransactionlog and WebHooks are supported")]
        [System.ServiceModel.OperationContract()]
        WcfDatabaseTableService.DeleteResponse Delete(WcfDatabaseTableService.DeleteRequest request);

        #endregion Messages

        #endregion

    }
}
