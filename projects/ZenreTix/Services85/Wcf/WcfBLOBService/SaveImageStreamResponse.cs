using System;
using System.Xml.Serialization;
using ZenreTix.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Permissions;
using System.ComponentModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
	/*Backup
	---------------- -------
	Component        : WcfBLOBService
	Component type   : Wcf
	Method signature : public System.Int32 SaveImageStreamResponse( System.Int32 response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public System.Int32 SaveImageStreamResponse( System.Int32 response )</para>
	/// </summary>
	[MessageContract(WrapperName = "SaveImageStreamResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveImageStreamResponse:SoWcfResponse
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
		/// Response starts at 0 here, and a reply built this way cannot be told apart from a real
		/// result of 0.
		/// </summary>
		public SaveImageStreamResponse():base()
		{
		}

		/// <summary>
		/// No Name is set on the body member, so the field name Response is the element name on the
		/// wire.
		/// </summary>
		public SaveImageStreamResponse(SoTimeZoneHeader timeZone, System.Int32 response):base(timeZone)
		{
			// Renaming this field changes the message.
			this.Response = response;
		}

		#endregion Constructors

	}
}
