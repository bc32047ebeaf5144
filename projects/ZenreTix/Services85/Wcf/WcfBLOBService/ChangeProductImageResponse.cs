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
	Method signature : public void ChangeProductImageResponse(  )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public void ChangeProductImageResponse(  )</para>
	/// </summary>
	[MessageContract(WrapperName = "ChangeProductImageResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ChangeProductImageResponse:SoWcfResponse
	{

		/// <summary>
		/// This reply has no body member, so this form only leaves the header at the base class
		/// default.
		/// </summary>
		public ChangeProductImageResponse():base()
		{
		}

		/// <summary>
		/// The header goes to the base class as given; the wrapped body stays an empty element.
		/// </summary>
		public ChangeProductImageResponse(SoTimeZoneHeader timeZone):base(timeZone)
		{
		}

	}
}
