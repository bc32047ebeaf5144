/*
 * Implements IFileManager on the client side by forwarding each call to a remote WCF file manager
 * service. Every method follows one pattern: an anonymous delegate copies its arguments into a
 * typed request object, a lambda invokes the matching service operation with that request, and the
 * inherited Execute returns the typed response. Fields of that response are then copied into the
 * return value and any out or ref parameters. The proxy declares no fields, so calls share no
 * state here; whole-file calls and the Begin, Part and End chunked calls are linked only by the
 * documentId sent each time.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute ties this class to the IFileManager interface and the Services85 agent
    /// version.
    /// </summary>
    [CRM.Services.Reflection.AgentRemote(typeof(IFileManager), Reflection.ServiceAgentVersion.Services85)]
    public class FileManagerWcfProxy : SoWcfClient<ZenreTix.Services85.Wcf.IWcfFileManagerService>, ZenreTix.CRM.Services.IFileManager
    {
        /// <summary>
        /// overwriteExistingStream is passed through unchanged, and the response from Execute is
        /// discarded, so nothing the service returns reaches the caller.
        /// </summary>
        public void CreateFile(System.Int32 documentId, System.Boolean overwriteExistingStream)
        {
			Execute<ZenreTix.Services85.Wcf.WcfFileManager.CreateFileRequest, ZenreTix.Services85.Wcf.WcfFileManager.CreateFileResponse>(delegate(ZenreTix.Services85.Wcf.WcfFileManager.CreateFileRequest request)
			{
				request.DocumentId = documentId;
				request.OverwriteExistingStream = overwriteExistingStream;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.CreateFileRequest request) => service.CreateFile(request));
        }

        /// <summary>
        /// The return value, fileName and length all come from one response object. Length is an
        /// Int32 here, while BeginReadFilePart reports an Int64.
        /// </summary>
        public System.String ReadFile(System.Int32 documentId, out System.String fileName, out System.Int32 length)
        {
			var _result = Execute<ZenreTix.Services85.Wcf.WcfFileManager.ReadFileRequest, ZenreTix.Services85.Wcf.WcfFileManager.ReadFileResponse>(delegate (ZenreTix.Services85.Wcf.WcfFileManager.ReadFileRequest request)
			{
				request.DocumentId = documentId;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.ReadFileRequest request) => service.ReadFile(request));
            fileName = _result.FileName;
            length = _result.Length;
            return _result.Response;
        }

        /// <summary>
        /// Sends the whole document string in one request, unlike the chunked WriteFilePart path.
        /// </summary>
        public void WriteFile(System.Int32 documentId, System.String document)
        {
			Execute<ZenreTix.Services85.Wcf.WcfFileManager.WriteFileRequest, ZenreTix.Services85.Wcf.WcfFileManager.WriteFileResponse>(delegate(ZenreTix.Services85.Wcf.WcfFileManager.WriteFileRequest request)
			{
				request.DocumentId = documentId;
				request.Document = document;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.WriteFileRequest request) => service.WriteFile(request));
        }

        /// <summary>
        /// Sends only the documentId and reports back the file name and an Int64 length.
        /// </summary>
        public void BeginReadFilePart(System.Int32 documentId, out System.String fileName, out System.Int64 length)
        {
			var _result = Execute<ZenreTix.Services85.Wcf.WcfFileManager.BeginReadFilePartRequest, ZenreTix.Services85.Wcf.WcfFileManager.BeginReadFilePartResponse>(delegate (ZenreTix.Services85.Wcf.WcfFileManager.BeginReadFilePartRequest request)
			{
				request.DocumentId = documentId;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.BeginReadFilePartRequest request) => service.BeginReadFilePart(request));
            length = _result.Length;
            fileName = _result.FileName;
        }

        public System.String ReadFilePart(System.Int32 documentId, System.Int64 filePosition, ref System.Int32 length)
        {
			// An anonymous method cannot capture a ref parameter, so the requested length is
			// copied to a local before the delegate reads it.
			var _length = length;
			var _result = Execute<ZenreTix.Services85.Wcf.WcfFileManager.ReadFilePartRequest, ZenreTix.Services85.Wcf.WcfFileManager.ReadFilePartResponse>(delegate(ZenreTix.Services85.Wcf.WcfFileManager.ReadFilePartRequest request)
			{
				request.DocumentId = documentId;
				request.FilePosition = filePosition;
				request.Length = _length;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.ReadFilePartRequest request) => service.ReadFilePart(request));
            // The caller's length is overwritten with the length from the response, so after the
            // call it holds the service's number rather than the one requested.
            length = _result.Length;
            return _result.Response;
        }

        /// <summary>
        /// Only the documentId is sent; the proxy tracks no open read, so pairing this with
        /// BeginReadFilePart is left to the caller and the service.
        /// </summary>
        public void EndReadFilePart(System.Int32 documentId)
        {
			Execute<ZenreTix.Services85.Wcf.WcfFileManager.EndReadFilePartRequest, ZenreTix.Services85.Wcf.WcfFileManager.EndReadFilePartResponse>(delegate (ZenreTix.Services85.Wcf.WcfFileManager.EndReadFilePartRequest request)
			{
				request.DocumentId = documentId;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.EndReadFilePartRequest request) => service.EndReadFilePart(request));
        }

        public void BeginWriteFilePart(System.Int32 documentId)
        {
			Execute<ZenreTix.Services85.Wcf.WcfFileManager.BeginWriteFilePartRequest, ZenreTix.Services85.Wcf.WcfFileManager.BeginWriteFilePartResponse>(delegate(ZenreTix.Services85.Wcf.WcfFileManager.BeginWriteFilePartRequest request)
			{
				request.DocumentId = documentId;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.BeginWriteFilePartRequest request) => service.BeginWriteFilePart(request));
        }

        /// <summary>
        /// filePosition is an Int64 offset sent unchanged with the data string; the proxy checks
        /// neither chunk size nor order.
        /// </summary>
        public void WriteFilePart(System.Int32 documentId, System.Int64 filePosition, System.String documentData)
        {
			Execute<ZenreTix.Services85.Wcf.WcfFileManager.WriteFilePartRequest, ZenreTix.Services85.Wcf.WcfFileManager.WriteFilePartResponse>(delegate(ZenreTix.Services85.Wcf.WcfFileManager.WriteFilePartRequest request)
			{
				request.DocumentId = documentId;
				request.FilePosition = filePosition;
				request.DocumentData = documentData;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.WriteFilePartRequest request) => service.WriteFilePart(request));
        }

        /// <summary>
        /// Like EndReadFilePart, this sends just the documentId and discards the response.
        /// </summary>
        public void EndWriteFilePart(System.Int32 documentId)
        {
			Execute<ZenreTix.Services85.Wcf.WcfFileManager.EndWriteFilePartRequest, ZenreTix.Services85.Wcf.WcfFileManager.EndWriteFilePartResponse>(delegate(ZenreTix.Services85.Wcf.WcfFileManager.EndWriteFilePartRequest request)
			{
				request.DocumentId = documentId;
			}, (ZenreTix.Services85.Wcf.IWcfFileManagerService service, ZenreTix.Services85.Wcf.WcfFileManager.EndWriteFilePartRequest request) => service.EndWriteFilePart(request));
        }
    }
}
