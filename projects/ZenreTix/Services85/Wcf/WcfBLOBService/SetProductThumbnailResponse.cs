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
	Method signature : public void SetProductThumbnailResponse( System.Byte[] response )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public void SetProductThumbnailResponse( System.Byte[] response )</para>
	/// </summary>
	[MessageContract(WrapperName = "SetProductThumbnailResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetProductThumbnailResponse:SoWcfResponse
	{

		/// <summary>
		/// This reply has no body member, so this form sets nothing beyond the base class default
		/// header.
		/// </summary>
		public SetProductThumbnailResponse():base()
		{
		}

		/// <summary>
		/// Only the time-zone header is passed on; the wrapped body goes out as an empty
		/// SetProductThumbnailResponse element.
		/// </summary>
		public SetProductThumbnailResponse(SoTimeZoneHeader timeZone):base(timeZone)
		{
		}

	}
}
