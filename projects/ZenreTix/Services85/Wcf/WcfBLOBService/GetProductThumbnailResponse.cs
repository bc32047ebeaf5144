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
	Method signature : public System.Byte[] GetProductThumbnailResponse( System.Byte[] response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public System.Byte[] GetProductThumbnailResponse( System.Byte[] response )</para>
	/// </summary>
	[MessageContract(WrapperName = "GetProductThumbnailResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProductThumbnailResponse:SoWcfResponse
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
		/// Response stays null until it is set, so readers of this reply must allow for a null
		/// thumbnail.
		/// </summary>
		public GetProductThumbnailResponse():base()
		{
		}

		/// <summary>
		/// The header goes to the base class; the thumbnail bytes become the single body element,
		/// at Order 0.
		/// </summary>
		public GetProductThumbnailResponse(SoTimeZoneHeader timeZone, System.Byte[] response):base(timeZone)
		{
			// The caller's array is kept by reference, so changing it after this call changes the
			// thumbnail that is sent.
			this.Response = response;
		}

		#endregion Constructors

	}
}
