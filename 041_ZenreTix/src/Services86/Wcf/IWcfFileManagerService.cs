namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the FileManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="FileManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfFileManagerService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for FileManager")]
    public interface IWcfFileManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.CreateFileResponse CreateFile(ZenreTix.Services86.Wcf.WcfFileManagerService.CreateFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.ReadFileResponse ReadFile(ZenreTix.Services86.Wcf.WcfFileManagerService.ReadFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.WriteFileResponse WriteFile(ZenreTix.Services86.Wcf.WcfFileManagerService.WriteFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.BeginReadFilePartResponse BeginReadFilePart(ZenreTix.Services86.Wcf.WcfFileManagerService.BeginReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.ReadFilePartResponse ReadFilePart(ZenreTix.Services86.Wcf.WcfFileManagerService.ReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.EndReadFilePartResponse EndReadFilePart(ZenreTix.Services86.Wcf.WcfFileManagerService.EndReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.BeginWriteFilePartResponse BeginWriteFilePart(ZenreTix.Services86.Wcf.WcfFileManagerService.BeginWriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.WriteFilePartResponse WriteFilePart(ZenreTix.Services86.Wcf.WcfFileManagerService.WriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFileManagerService.EndWriteFilePartResponse EndWriteFilePart(ZenreTix.Services86.Wcf.WcfFileManagerService.EndWriteFilePartRequest request);
    }
}
