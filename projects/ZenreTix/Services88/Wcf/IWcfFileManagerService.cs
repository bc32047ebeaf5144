/*
 * Declares the two-way WCF contract published as FileManager. It covers whole-file create, read
 * and write calls, and reading or writing a file in parts between Begin and End calls. Its message
 * types are nested in WcfFileManager, not in a class named after the interface.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the FileManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="FileManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfFileManagerService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for FileManager")]
    public interface IWcfFileManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.CreateFileResponse CreateFile(ZenreTix.Services88.Wcf.WcfFileManager.CreateFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.ReadFileResponse ReadFile(ZenreTix.Services88.Wcf.WcfFileManager.ReadFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.WriteFileResponse WriteFile(ZenreTix.Services88.Wcf.WcfFileManager.WriteFileRequest request);

        /// <summary>
        /// Despite the Begin prefix, AsyncPattern is not set and the method returns a response
        /// object rather than an IAsyncResult. WCF therefore treats BeginReadFilePart as an
        /// ordinary operation of that name, and BeginWriteFilePart likewise.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.BeginReadFilePartResponse BeginReadFilePart(ZenreTix.Services88.Wcf.WcfFileManager.BeginReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.ReadFilePartResponse ReadFilePart(ZenreTix.Services88.Wcf.WcfFileManager.ReadFilePartRequest request);

        /// <summary>
        /// IsInitiating and IsTerminating keep their defaults, so WCF itself enforces no Begin,
        /// part, End sequence for reading or writing. Any such order rests outside this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.EndReadFilePartResponse EndReadFilePart(ZenreTix.Services88.Wcf.WcfFileManager.EndReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.BeginWriteFilePartResponse BeginWriteFilePart(ZenreTix.Services88.Wcf.WcfFileManager.BeginWriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.WriteFilePartResponse WriteFilePart(ZenreTix.Services88.Wcf.WcfFileManager.WriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFileManager.EndWriteFilePartResponse EndWriteFilePart(ZenreTix.Services88.Wcf.WcfFileManager.EndWriteFilePartRequest request);
    }
}
