/*
 * Forwards each IBlobManager call to a WCF blob service: the first lambda passed to the inherited
 * Execute fills a typed request from the method arguments, and the second sends it through the
 * matching service operation. Reading is split into BeginReadBlobPart, repeated ReadBlobPart calls
 * by position and length, and EndReadBlobPart, but the proxy keeps no state between them, so any
 * required order rests with the caller and the service.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
	using ZenreTix.CRM.Services.Reflection;
	using ZenreTix.Services85;
	using ZenreTix.Services85.Wcf;

	[AgentRemote(typeof(IBlobManager), ServiceAgentVersion.Services85)]
	public class BlobManagerWcfProxy : SoWcfClient<IWcfBlobManagerService>, IBlobManager
	{
		public void WriteBlob(int BlobId, string Blob)
		{
			// The response is discarded; the call is made only for its effect on the service.
			this.Execute<WcfBlobManager.WriteBlobRequest, WcfBlobManager.WriteBlobResponse>
				((WcfBlobManager.WriteBlobRequest request) =>
				{
					request.BlobId = BlobId;
					request.Blob = Blob;
				},
				(IWcfBlobManagerService service, WcfBlobManager.WriteBlobRequest request) =>
				{
					return service.WriteBlob(request);
				});
		}

		public long BeginReadBlobPart(int BlobId)
		{
			var by = this.Execute<WcfBlobManager.BeginReadBlobPartRequest, WcfBlobManager.BeginReadBlobPartResponse>
				((WcfBlobManager.BeginReadBlobPartRequest request) =>
				{
					request.BlobId = BlobId;
				},
				(IWcfBlobManagerService service, WcfBlobManager.BeginReadBlobPartRequest request) =>
				{
					return service.BeginReadBlobPart(request);
				});
			return by.Response;
		}

		public string ReadBlobPart(int BlobId, long BlobPosition, ref int length)
		{
			// A lambda cannot capture a ref parameter, so length is copied into a local first.
			int tmpLenth = length;
			var by = this.Execute<WcfBlobManager.ReadBlobPartRequest, WcfBlobManager.ReadBlobPartResponse>
				((WcfBlobManager.ReadBlobPartRequest request) =>
				{
					request.BlobId = BlobId;
					request.BlobPosition = BlobPosition;
					request.Length = tmpLenth;
				},
				(IWcfBlobManagerService service, WcfBlobManager.ReadBlobPartRequest request) =>
				{
					return service.ReadBlobPart(request);
				});
			// The caller's length is overwritten with the Length reported by the response, not the
			// value it asked for.
			length = by.Length;
			return by.Response;
		}

		public void EndReadBlobPart(int BlobId)
		{
			this.Execute<WcfBlobManager.EndReadBlobPartRequest, WcfBlobManager.EndReadBlobPartResponse>
				((WcfBlobManager.EndReadBlobPartRequest request) =>
				{
					request.BlobId = BlobId;
				},
				(IWcfBlobManagerService service, WcfBlobManager.EndReadBlobPartRequest request) =>
				{
					return service.EndReadBlobPart(request);
				});
		}

	}
}
