namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the FileManager web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="FileManager", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfFileManagerService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for FileManager")]
    public interface IWcfFileManagerService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.CreateFileResponse CreateFile(ZenreTix.Services84.Wcf.WcfFileManagerService.CreateFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.ReadFileResponse ReadFile(ZenreTix.Services84.Wcf.WcfFileManagerService.ReadFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.WriteFileResponse WriteFile(ZenreTix.Services84.Wcf.WcfFileManagerService.WriteFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.BeginReadFilePartResponse BeginReadFilePart(ZenreTix.Services84.Wcf.WcfFileManagerService.BeginReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.ReadFilePartResponse ReadFilePart(ZenreTix.Services84.Wcf.WcfFileManagerService.ReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.EndReadFilePartResponse EndReadFilePart(ZenreTix.Services84.Wcf.WcfFileManagerService.EndReadFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.BeginWriteFilePartResponse BeginWriteFilePart(ZenreTix.Services84.Wcf.WcfFileManagerService.BeginWriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.WriteFilePartResponse WriteFilePart(ZenreTix.Services84.Wcf.WcfFileManagerService.WriteFilePartRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFileManagerService.EndWriteFilePartResponse EndWriteFilePart(ZenreTix.Services84.Wcf.WcfFileManagerService.EndWriteFilePartRequest request);
    }
}
