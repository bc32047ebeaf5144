using System;
using System.Xml.Serialization;
using ZenreTix.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Permissions;
using System.ComponentModel;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
	/*Backup
	---------------- -------
	Component        : WcfBatchService
	Component type   : Wcf
	Method signature : public System.Boolean StopBatchJobResponse( System.Boolean response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public System.Boolean StopBatchJobResponse( System.Boolean response )</para>
	/// </summary>
	[MessageContract(WrapperName = "StopBatchJobResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class StopBatchJobResponse:SoWcfResponse
	{

		#region Fields

		///<summary>
		///<para> Parameter:  System.Boolean</para>
		///</summary>

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public System.Boolean Response;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Response starts as false here, so a reply built this way reads the same as a stop that
		/// returned false.
		/// </summary>
		public StopBatchJobResponse():base()
		{
		}

		/// <summary>
		/// No Name is set on the body member, so the field name Response is the element name on the
		/// wire.
		/// </summary>
		public StopBatchJobResponse(SoTimeZoneHeader timeZone, System.Boolean response):base(timeZone)
		{
			// The flag is sent exactly as passed.
			this.Response = response;
		}

		#endregion Constructors

	}
}
