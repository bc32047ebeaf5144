/*
 * Declares the WCF contract published as "DatabaseTable". Its four two-way operations are named
 * ReadRow, InsertRow, UpdateRow and DeleteRow, and each exchanges one request and one response
 * typed under WcfDatabaseTableService. Each is routed by an action made of the Namespace,
 * "/DatabaseTable/" and the method name.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the DatabaseTable web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="DatabaseTable", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfDatabaseTableService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for DatabaseTable")]
    public interface IWcfDatabaseTableService
    {
        /// <summary>
        /// The action ends in "/DatabaseTable/ReadRow". The contract sets no sessions, so this call
        /// is not tied to any later Insert, Update or Delete call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDatabaseTableService.ReadRowResponse ReadRow(ZenreTix.Services86.Wcf.WcfDatabaseTableService.ReadRowRequest request);

        /// <summary>
        /// The action ends in "/DatabaseTable/InsertRow", and the reply action adds "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDatabaseTableService.InsertRowResponse InsertRow(ZenreTix.Services86.Wcf.WcfDatabaseTableService.InsertRowRequest request);

        /// <summary>
        /// The action ends in "/DatabaseTable/UpdateRow". UpdateRowRequest carries all the inputs,
        /// because the method takes exactly one parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDatabaseTableService.UpdateRowResponse UpdateRow(ZenreTix.Services86.Wcf.WcfDatabaseTableService.UpdateRowRequest request);

        /// <summary>
        /// The action ends in "/DatabaseTable/DeleteRow". It is still two-way, so the client
        /// receives DeleteRowResponse or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDatabaseTableService.DeleteRowResponse DeleteRow(ZenreTix.Services86.Wcf.WcfDatabaseTableService.DeleteRowRequest request);
    }
}
