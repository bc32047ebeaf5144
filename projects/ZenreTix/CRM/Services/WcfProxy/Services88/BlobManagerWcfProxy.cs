/*
 * Forwards each blob operation to the remote service through the inherited Execute helper, which
 * takes one lambda that fills a request object from the arguments and another that passes that
 * request to the matching service method. Writing is a single call, while reading is split into
 * begin, part and end calls that each carry the same blob id.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    using System;
    using ZenreTix.Services88.Wcf;
    using ZenreTix.Services88.Wcf.WcfBlobManager;

    /// <summary>Provides functionality for saving and retrieving large blocks of data as
    /// binary data types in a database</summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(IBlobManager), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services88)]
    public class BlobManagerWcfProxy : SoWcfClient<IWcfBlobManagerService>, IBlobManager
    {
        public void WriteBlob(Int32 BlobId, String Blob)
        {
            // The response from the write call is discarded, so nothing comes back to the caller.
            this.Execute<WriteBlobRequest, WriteBlobResponse>(
                request =>
                {
                    request.BlobId = BlobId;
                    request.Blob = Blob;
                },
                (service, request) =>
                {
                    return service.WriteBlob(request);
                });
        }

        public Int64 BeginReadBlobPart(Int32 BlobId)
        {
            // Only the Response field of the reply is passed back, as an Int64.
            return this.Execute<BeginReadBlobPartRequest, BeginReadBlobPartResponse>(
                request =>
                {
                    request.BlobId = BlobId;
                },
                (service, request) =>
                {
                    return service.BeginReadBlobPart(request);
                }
                ).Response;
        }

        //Returns the specified part
        public String ReadBlobPart(Int32 BlobId, Int64 BlobPosition, ref Int32 length)
        {
            // C# lambdas cannot capture a ref parameter, so the length is copied to a local before
            // the request-building lambda reads it.
            Int32 tmpLenth = length;

            var result = this.Execute<ReadBlobPartRequest, ReadBlobPartResponse>(
                request =>
                {
                    request.BlobId = BlobId;
                    request.BlobPosition = BlobPosition;
                    request.Length = tmpLenth;
                },
                (service, request) =>
                {
                    return service.ReadBlobPart(request);
                });

            // The caller's length is replaced by the response's Length field, so the same variable
            // carries the requested size in and the service-reported size out.
            length = result.Length;
            return result.Response;
        }

        public void EndReadBlobPart(Int32 BlobId)
        {
            this.Execute<EndReadBlobPartRequest, EndReadBlobPartResponse>(
                request =>
                {
                    request.BlobId = BlobId;
                },
                (service, request) =>
                {
                    return service.EndReadBlobPart(request);
                });
        }
    }
}
