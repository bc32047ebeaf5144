/*
 * Declares the request-reply WCF contract that reports dictionary steps two ways: as found in the
 * currently logged-on database and as the server code was generated for. Each operation exchanges
 * one request and one response type nested in WcfDatabaseService.
 */
using ZenreTix;

namespace ZenreTix.Services88.Wcf
{
    using System.ServiceModel;

	/// <summary>
	/// Declaration of WCF Database service to be exposed to the client
	/// </summary>
	[System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfDatabaseService", Name = "Database")]
	[WsdlDocumentationAttribute("Declaration of Wcf web services for Database")]
	public interface IWcfDatabaseService
	{
		#region WcfDatabaseService

        #region Messages
 

		/// <summary>
		/// WCF builds each operation's default action from the contract Namespace, the Name
		/// "Database" and the method name, so renaming a method changes the wire contract.
		/// </summary>
		[WsdlDocumentationAttribute("Get information about the dictionary steps that are in the currently-loggedon database")]
		[System.ServiceModel.OperationContract()]
		WcfDatabaseService.GetStepsInDatabaseResponse GetStepsInDatabase(WcfDatabaseService.GetStepsInDatabaseRequest request);


		[WsdlDocumentationAttribute("Get information about the dictionary steps that NetServer was generated for")]
		[System.ServiceModel.OperationContract()]
		WcfDatabaseService.GetStepsFromNetServerCodeResponse GetStepsFromNetServerCode(WcfDatabaseService.GetStepsFromNetServerCodeRequest request);
	
		#endregion Messages

		#endregion WcfDatabaseService
 
	}
}
