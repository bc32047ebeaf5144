/*
 * Implements the blob manager interface by forwarding each call to a WCF service through the
 * inherited Execute helper, which takes one lambda that fills a typed request and another that
 * sends it to the service. Reading goes through separate begin, part and end calls, each
 * identified by the blob id.
 */
using System.Security.Principal;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof(IBlobManager), ServiceAgentVersion.Services86)]
    public class BlobManagerWcfProxy : SoWcfClient<IWcfBlobManagerService>, IBlobManager
    {

        public void WriteBlob(int BlobId, string Blob)
        {
            // The write response is discarded; only sending the request matters here.
            Execute<WcfBlobManager.WriteBlobRequest, WcfBlobManager.WriteBlobResponse>(
                request =>
                {
                    request.BlobId = BlobId;
                    request.Blob = Blob;
                },
                (service, request) => service.WriteBlob(request)
            );
        }

        public long BeginReadBlobPart(int BlobId)
        {
            // Only the long Response field of the begin response is handed back to the caller.
            return Execute<WcfBlobManager.BeginReadBlobPartRequest, WcfBlobManager.BeginReadBlobPartResponse>(
                request =>
                {
                    request.BlobId = BlobId;
                },
                (service, request) => service.BeginReadBlobPart(request)
            ).Response;
        }

        public string ReadBlobPart(int BlobId, long BlobPosition, ref int length)
        {
            // C# lambdas cannot capture a ref parameter, so the length is copied into a local
            // first.
            var tmpLenth = length;
            var response = Execute<WcfBlobManager.ReadBlobPartRequest, WcfBlobManager.ReadBlobPartResponse>(
                request =>
                {
                    request.BlobId = BlobId;
                    request.BlobPosition = BlobPosition;
                    request.Length = tmpLenth;
                },
                (service, request) => service.ReadBlobPart(request)
            );
            // The caller's length is overwritten with the Length field of the service's response.
            length = response.Length;
            return response.Response;
        }

        public void EndReadBlobPart(int BlobId)
        {
            Execute<WcfBlobManager.EndReadBlobPartRequest, WcfBlobManager.EndReadBlobPartResponse>(
                request =>
                {
                    request.BlobId = BlobId;
                },
                (service, request) => service.EndReadBlobPart(request)
            );
        }
    }
}
