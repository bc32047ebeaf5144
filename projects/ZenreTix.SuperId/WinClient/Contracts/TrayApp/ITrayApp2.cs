/*
 * Declares the tray application's WCF contract, covering authentication, a hello handshake,
 * document access, system information and alarms. Documents move in chunks. A Begin call returns a
 * StreamId, repeated Part calls pass that StreamId with a StreamPosition, and an End call closes
 * the stream. Reading and writing follow the same pattern.
 */
using System.ServiceModel;
using ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp {
	/// <summary>
	/// ConfigurationName is the key that configuration files use to find this contract's endpoint,
	/// so renaming it breaks existing configuration entries.
	/// </summary>
	[ServiceContract( Name = "TrayApp2", Namespace = TrayAppHelper.ServiceNamespace, ConfigurationName = "TrayAppService_Old2" )]
	public interface ITrayApp2 {
		[OperationContract]
		AuthenticateResponse AuthenticateImplicit();
		[OperationContract]
		AuthenticateResponse Authenticate( AuthenticateRequest request );
		[OperationContract]
		HelloResponse Hello( HelloRequest request );
		[OperationContract]
		GetDocumentInfoResponse GetDocumentInfo( GetDocumentInfoRequest request );
		[OperationContract]
		BeginReadStreamResponse BeginReadStream( BeginReadStreamRequest request );
		[OperationContract]
		ReadStreamPartResponse ReadStreamPart( ReadStreamPartRequest request );
		[OperationContract]
		EndReadStreamResponse EndReadStream( EndReadStreamRequest request );
		[OperationContract]
		BeginWriteStreamResponse BeginWriteStream( BeginWriteStreamRequest request );
		[OperationContract]
		WriteStreamPartResponse WriteStreamPart( WriteStreamPartRequest request );
		[OperationContract]
		EndWriteStreamResponse EndWriteStream( EndWriteStreamRequest request );
		[OperationContract]
		GetSystemInfoResponse GetSystemInfo( GetSystemInfoRequest request );
		[OperationContract]
		GetAlarmsResponse GetAlarms( GetAlarmsRequest request );
	}

	public static class TrayAppHelper {
		/// <summary>
		/// Every TrayApp2 wrapper and body member uses this namespace, so changing it changes the
		/// wire format.
		/// </summary>
		public const string ServiceNamespace = "http://www.zenretix.net/ws/crm/TrayApp2/0/";
	}
}
