/*
 * Declares the file operations that WCF exposes, either as single whole-file calls or as separate
 * part calls, each taking one request object and returning one response object. Configuration
 * files must bind endpoints to this contract through the ConfigurationName
 * "WcfFileManagerService", not through the interface's full type name. Renaming the interface
 * leaves that binding intact, but changing ConfigurationName does not.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the FileManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="FileManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfFileManagerService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for FileManager")]
    public interface IWcfFileManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.CreateFileResponse CreateFile(ZenreTix.Services87.Wcf.WcfFileManager.CreateFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.ReadFileResponse ReadFile(ZenreTix.Services87.Wcf.WcfFileManager.ReadFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.WriteFileResponse WriteFile(ZenreTix.Services87.Wcf.WcfFileManager.WriteFileRequest request);

        /// <summary>
        /// Despite the prefix, this and the other Begin and End methods are ordinary synchronous
        /// operations. WCF treats a Begin/End pair as the asynchronous pattern only when
        /// AsyncPattern is set to true.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.BeginReadFilePartResponse BeginReadFilePart(ZenreTix.Services87.Wcf.WcfFileManager.BeginReadFilePartRequest request);

        /// <summary>
        /// The contract sets no order among the begin, part and end calls, and WCF does not enforce
        /// one; any sequence rule lives outside this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.ReadFilePartResponse ReadFilePart(ZenreTix.Services87.Wcf.WcfFileManager.ReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.EndReadFilePartResponse EndReadFilePart(ZenreTix.Services87.Wcf.WcfFileManager.EndReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.BeginWriteFilePartResponse BeginWriteFilePart(ZenreTix.Services87.Wcf.WcfFileManager.BeginWriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.WriteFilePartResponse WriteFilePart(ZenreTix.Services87.Wcf.WcfFileManager.WriteFilePartRequest request);

        /// <summary>
        /// Its default Action ends in "/FileManager/EndWriteFilePart". Clients match operations by
        /// Action, so moving methods within the interface leaves the wire contract unchanged, while
        /// renaming one does not.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFileManager.EndWriteFilePartResponse EndWriteFilePart(ZenreTix.Services87.Wcf.WcfFileManager.EndWriteFilePartRequest request);
    }
}
