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
	Method signature : public System.Byte[] GetProjectImageWithSizeResponse( System.Byte[] response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public System.Byte[] GetProjectImageWithSizeResponse( System.Byte[] response )</para>
	/// </summary>
	[MessageContract(WrapperName = "GetProjectImageWithSizeResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectImageWithSizeResponse:SoWcfResponse
	{

		#region Fields

		///<summary>
		///<para> Parameter:  System.Byte[]</para>
		///</summary>

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public System.Byte[] Response;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Response stays null until it is set, so readers must allow for a null project image.
		/// </summary>
		public GetProjectImageWithSizeResponse():base()
		{
		}

		/// <summary>
		/// The header goes to the base class; the sized image bytes become the single body element,
		/// at Order 0.
		/// </summary>
		public GetProjectImageWithSizeResponse(SoTimeZoneHeader timeZone, System.Byte[] response):base(timeZone)
		{
			// The caller's array is kept by reference, so changing it after this call changes the
			// image that is sent.
			this.Response = response;
		}

		#endregion Constructors

	}
}
