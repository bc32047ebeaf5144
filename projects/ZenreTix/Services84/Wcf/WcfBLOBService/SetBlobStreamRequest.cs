/*
 * Carries a blob entity id and its content as a byte array in an authenticated SetBlobStream
 * message, with credentials and time zone handed to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "SetBlobStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetBlobStreamRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int BlobEntityId;
		/// <summary>
		/// Despite its name, Stream is a plain byte array serialized after the id, and it stays
		/// null unless assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public byte[] Stream;
		
		public SetBlobStreamRequest() {
		}
		
		public SetBlobStreamRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Assigns both body fields after the base constructor runs, whereas the shorter forms
		/// leave the id at 0.
		/// </summary>
		public SetBlobStreamRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int blobEntityId,
					byte[] stream) : 
				base(soCredentials, timeZone) {
			this.BlobEntityId = blobEntityId;
			this.Stream = stream;
		}
	}
}
