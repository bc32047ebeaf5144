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
	Method signature : public ZenreTix.Services85.BatchTaskInfo GetBatchTaskInfoResponse( ZenreTix.Services85.BatchTaskInfo response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public ZenreTix.Services85.BatchTaskInfo GetBatchTaskInfoResponse( ZenreTix.Services85.BatchTaskInfo response )</para>
	/// </summary>
	[MessageContract(WrapperName = "GetBatchTaskInfoResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetBatchTaskInfoResponse:SoWcfResponse
	{

		#region Fields

		///<summary>
		///<para> Parameter:  ZenreTix.Services85.BatchTaskInfo</para>
		///</summary>

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ZenreTix.Services85.BatchTaskInfo Response;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Response keeps its type default here until it is set, so the task info can be missing
		/// from a reply built this way.
		/// </summary>
		public GetBatchTaskInfoResponse():base()
		{
		}

		/// <summary>
		/// No Name is set on the body member, so the field name Response is the element name on the
		/// wire.
		/// </summary>
		public GetBatchTaskInfoResponse(SoTimeZoneHeader timeZone, ZenreTix.Services85.BatchTaskInfo response):base(timeZone)
		{
			// Whatever the caller passes is sent; nothing is checked here.
			this.Response = response;
		}

		#endregion Constructors

	}
}
