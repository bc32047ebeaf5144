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
	Method signature : public void ChangePersonImageResponse(  )
	---------------- -------
	*/
	/// <summary>
	/// <para>Declaration: public void ChangePersonImageResponse(  )</para>
	/// </summary>
	[MessageContract(WrapperName = "ChangePersonImageResponse",WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ChangePersonImageResponse:SoWcfResponse
	{

		/// <summary>
		/// This reply has no body member, so this form only leaves the time-zone header at the base
		/// class default.
		/// </summary>
		public ChangePersonImageResponse():base()
		{
		}

		/// <summary>
		/// The header goes to the base class as given; the wrapped body still goes out as an empty
		/// ChangePersonImageResponse element.
		/// </summary>
		public ChangePersonImageResponse(SoTimeZoneHeader timeZone):base(timeZone)
		{
		}

	}
}
