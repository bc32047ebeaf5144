/*
 * Implements IBlobManager by forwarding each call to a WCF blob manager service. Every method
 * hands the inherited Execute helper two delegates: one copies its arguments into a typed request,
 * and one invokes the matching service operation. Results are then read from the typed response.
 * The methods keep no state of their own between calls, so each one sends the BlobId explicitly.
 */
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services87 {
    [AgentRemote(typeof(IBlobManager), ServiceAgentVersion.Services87)]
    public class BlobManagerWcfProxy : SoWcfClient<ZenreTix.Services87.Wcf.IWcfBlobManagerService>, IBlobManager {
        public void WriteBlob(int BlobId, string Blob) {
            // The typed response is not read here, so nothing comes back to the caller.
            Execute<ZenreTix.Services87.Wcf.WcfBlobManager.WriteBlobRequest, ZenreTix.Services87.Wcf.WcfBlobManager.WriteBlobResponse>(
                delegate (ZenreTix.Services87.Wcf.WcfBlobManager.WriteBlobRequest request) {
                    request.BlobId = BlobId;
                    request.Blob = Blob;
                },
                delegate (ZenreTix.Services87.Wcf.IWcfBlobManagerService service, ZenreTix.Services87.Wcf.WcfBlobManager.WriteBlobRequest request) {
                    return service.WriteBlob(request);
                }
            );
        }

        public long BeginReadBlobPart(int BlobId) {
            // The long result is the Response field of the begin response, passed through
            // unchanged.
            return Execute<ZenreTix.Services87.Wcf.WcfBlobManager.BeginReadBlobPartRequest, ZenreTix.Services87.Wcf.WcfBlobManager.BeginReadBlobPartResponse>(
                delegate (ZenreTix.Services87.Wcf.WcfBlobManager.BeginReadBlobPartRequest request) {
                    request.BlobId = BlobId;
                },
                delegate (ZenreTix.Services87.Wcf.IWcfBlobManagerService service, ZenreTix.Services87.Wcf.WcfBlobManager.BeginReadBlobPartRequest request) {
                    return service.BeginReadBlobPart(request);
                }
            ).Response;
        }

        public string ReadBlobPart(int BlobId, long BlobPosition, ref int length) {
            // C# does not let anonymous methods capture ref parameters, so the requested length is
            // copied into a local that the request delegate can use.
            int tmpLenth = length;
            ZenreTix.Services87.Wcf.WcfBlobManager.ReadBlobPartResponse result = Execute<ZenreTix.Services87.Wcf.WcfBlobManager.ReadBlobPartRequest, ZenreTix.Services87.Wcf.WcfBlobManager.ReadBlobPartResponse>(
                delegate (ZenreTix.Services87.Wcf.WcfBlobManager.ReadBlobPartRequest request) {
                    request.BlobId = BlobId;
                    request.BlobPosition = BlobPosition;
                    request.Length = tmpLenth;
                },
                delegate (ZenreTix.Services87.Wcf.IWcfBlobManagerService service, ZenreTix.Services87.Wcf.WcfBlobManager.ReadBlobPartRequest request) {
                    return service.ReadBlobPart(request);
                }
            );
            // The ref argument is overwritten with the Length the service returns, so afterwards
            // the caller holds the service-reported value rather than the one it asked for.
            length = result.Length;
            return result.Response;
        }

        public void EndReadBlobPart(int BlobId) {
            // Like WriteBlob, this sends only the BlobId and ignores the response.
            Execute<ZenreTix.Services87.Wcf.WcfBlobManager.EndReadBlobPartRequest, ZenreTix.Services87.Wcf.WcfBlobManager.EndReadBlobPartResponse>(
                delegate (ZenreTix.Services87.Wcf.WcfBlobManager.EndReadBlobPartRequest request) {
                    request.BlobId = BlobId;
                },
                delegate (ZenreTix.Services87.Wcf.IWcfBlobManagerService service, ZenreTix.Services87.Wcf.WcfBlobManager.EndReadBlobPartRequest request) {
                    return service.EndReadBlobPart(request);
                }
            );
        }
    }
}
