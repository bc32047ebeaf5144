/*
 * Declares the DatabaseTable contract with four request-reply row operations: read, insert, update
 * and delete. Each one takes its own request message and returns its own response message.
 * Configuration refers to the contract as WcfDatabaseTableService.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the DatabaseTable web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="DatabaseTable", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfDatabaseTableService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for DatabaseTable")]
    public interface IWcfDatabaseTableService
    {
        /// <summary>
        /// The attribute sets neither Name nor Action, so both come from this method name. Renaming
        /// ReadRow changes what existing clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDatabaseTableService.ReadRowResponse ReadRow(ZenreTix.Services87.Wcf.WcfDatabaseTableService.ReadRowRequest request);

        /// <summary>
        /// InsertRow and UpdateRow use separate request types, so adding a field to one request
        /// does not change the other operation's message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDatabaseTableService.InsertRowResponse InsertRow(ZenreTix.Services87.Wcf.WcfDatabaseTableService.InsertRowRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDatabaseTableService.UpdateRowResponse UpdateRow(ZenreTix.Services87.Wcf.WcfDatabaseTableService.UpdateRowRequest request);

        /// <summary>
        /// The operation is not marked one-way, so even a delete makes the client wait for a
        /// DeleteRowResponse message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDatabaseTableService.DeleteRowResponse DeleteRow(ZenreTix.Services87.Wcf.WcfDatabaseTableService.DeleteRowRequest request);
    }
}
