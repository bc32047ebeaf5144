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
	Method signature : public System.Int32 StartBatchJobResponse( System.Int32 response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public System.Int32 StartBatchJobResponse( System.Int32 response )</para>
	/// </summary>
	[MessageContract(WrapperName = "StartBatchJobResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class StartBatchJobResponse:SoWcfResponse
	{

		#region Fields

		///<summary>
		///<para> Parameter:  System.Int32</para>
		///</summary>

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public System.Int32 Response;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Response starts at 0 here, which cannot be told apart from a real result of 0.
		/// </summary>
		public StartBatchJobResponse():base()
		{
		}

		/// <summary>
		/// No Name is set on the body member, so the field name Response is the element name on the
		/// wire.
		/// </summary>
		public StartBatchJobResponse(SoTimeZoneHeader timeZone, System.Int32 response):base(timeZone)
		{
			// The value is sent as given; nothing here checks its range.
			this.Response = response;
		}

		#endregion Constructors

	}
}
