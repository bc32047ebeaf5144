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
	Method signature : public ZenreTix.Services85.BatchTaskInfo[] GetBatchTaskInfosByStateResponse( ZenreTix.Services85.BatchTaskInfo[] response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public ZenreTix.Services85.BatchTaskInfo[] GetBatchTaskInfosByStateResponse( ZenreTix.Services85.BatchTaskInfo[] response )</para>
	/// </summary>
	[MessageContract(WrapperName = "GetBatchTaskInfosByStateResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetBatchTaskInfosByStateResponse:SoWcfResponse
	{

		#region Fields

		///<summary>
		///<para> Parameter:  ZenreTix.Services85.BatchTaskInfo[]</para>
		///</summary>

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ZenreTix.Services85.BatchTaskInfo[] Response;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Response stays null until it is set, which is not the same as finding no tasks in that
		/// state.
		/// </summary>
		public GetBatchTaskInfosByStateResponse():base()
		{
		}

		/// <summary>
		/// No Name is set on the body member, so the field name Response is the element name on the
		/// wire.
		/// </summary>
		public GetBatchTaskInfosByStateResponse(SoTimeZoneHeader timeZone, ZenreTix.Services85.BatchTaskInfo[] response):base(timeZone)
		{
			// A null array and an empty one are kept as given, and the array is stored by
			// reference, not copied.
			this.Response = response;
		}

		#endregion Constructors

	}
}
