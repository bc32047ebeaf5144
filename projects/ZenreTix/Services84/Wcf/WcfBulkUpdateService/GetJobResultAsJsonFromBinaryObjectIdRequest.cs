/*
 * Carries a table name and a binary object id as the body of an authenticated
 * GetJobResultAsJsonFromBinaryObjectId message, in the bulk update namespace but sharing the same
 * wrapper namespace as the blob requests, with credentials and time zone handed to the base
 * request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBulkUpdateService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "GetJobResultAsJsonFromBinaryObjectId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetJobResultAsJsonFromBinaryObjectIdRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Order 0 sends the table name first, and it stays null unless a constructor or caller
		/// assigns it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string TableName;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int BinaryObjectId;
		
		public GetJobResultAsJsonFromBinaryObjectIdRequest() {
		}
		
		public GetJobResultAsJsonFromBinaryObjectIdRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Parameters follow the body order of table name then id, whereas the shorter forms leave
		/// BinaryObjectId at 0.
		/// </summary>
		public GetJobResultAsJsonFromBinaryObjectIdRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					string tableName,
					int binaryObjectId) : 
				base(soCredentials, timeZone) {
			this.TableName = tableName;
			this.BinaryObjectId = binaryObjectId;
		}
	}
}
