/*
 * Declares the WCF request/reply contract for FileManager, with whole-file create, read and write
 * calls and Begin/part/End groups for reading and writing in pieces. Message types are nested in
 * WcfFileManager, not in a class named after the service. No operation sets IsInitiating or
 * IsTerminating, so WCF itself never rejects a part call made without a matching Begin. Any
 * pairing between calls must travel inside the request objects.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the FileManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="FileManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfFileManagerService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for FileManager")]
    public interface IWcfFileManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.CreateFileResponse CreateFile(ZenreTix.Services85.Wcf.WcfFileManager.CreateFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.ReadFileResponse ReadFile(ZenreTix.Services85.Wcf.WcfFileManager.ReadFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.WriteFileResponse WriteFile(ZenreTix.Services85.Wcf.WcfFileManager.WriteFileRequest request);

        /// <summary>
        /// BeginReadFilePart, ReadFilePart and EndReadFilePart are three separate operations.
        /// Calling them in that order is up to the client, because the contract declares no session
        /// or ordering.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.BeginReadFilePartResponse BeginReadFilePart(ZenreTix.Services85.Wcf.WcfFileManager.BeginReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.ReadFilePartResponse ReadFilePart(ZenreTix.Services85.Wcf.WcfFileManager.ReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.EndReadFilePartResponse EndReadFilePart(ZenreTix.Services85.Wcf.WcfFileManager.EndReadFilePartRequest request);

        /// <summary>
        /// The write group mirrors the read group. Each WriteFilePart call is an independent
        /// request/reply, so a client sending many parts waits for each reply before the next one
        /// in a simple loop.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.BeginWriteFilePartResponse BeginWriteFilePart(ZenreTix.Services85.Wcf.WcfFileManager.BeginWriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.WriteFilePartResponse WriteFilePart(ZenreTix.Services85.Wcf.WcfFileManager.WriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFileManager.EndWriteFilePartResponse EndWriteFilePart(ZenreTix.Services85.Wcf.WcfFileManager.EndWriteFilePartRequest request);
    }
}
