/*
 * Defines the wrapped WCF reply messages for the operations in WcfImportService, each a
 * SoWcfResponse subclass. Each class has a single body member, Response, at Order 0 in the shared
 * service namespace. Each class pairs a parameterless constructor with one that forwards an
 * SoTimeZoneHeader to the base constructor and stores the payload it is given.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfImportService
{
	/// <summary>
	/// The wrapper element takes this class's name, so renaming the class alone leaves the message
	/// on the wire unchanged.
	/// </summary>
	[MessageContract(WrapperName = "PreviewImportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class PreviewImportResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ImportLine[] Response;

		public PreviewImportResponse() : base() { }
		/// <summary>
		/// Stores the ImportLine array reference as passed, without copying; a null array stays
		/// null.
		/// </summary>
		public PreviewImportResponse(SoTimeZoneHeader timeZone, ImportLine[] response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "SaveImportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveImportResponse : SoWcfResponse
	{
		/// <summary>
		/// The reply body is an int array named Response; the shown code puts no limit on its
		/// length or values.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int[] Response;

		public SaveImportResponse() : base() { }
		public SaveImportResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "CreateDefaultImportLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultImportLineResponse : SoWcfResponse
	{
		/// <summary>
		/// The body here is a single ImportLine rather than the array used by
		/// PreviewImportResponse.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ImportLine Response;

		public CreateDefaultImportLineResponse() : base() { }
		public CreateDefaultImportLineResponse(SoTimeZoneHeader timeZone, ImportLine response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "CreateErpImportDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateErpImportDataResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ImportErpData Response;

		public CreateErpImportDataResponse() : base() { }
		/// <summary>
		/// Forwards timeZone to the base constructor before storing the ImportErpData reference as
		/// given.
		/// </summary>
		public CreateErpImportDataResponse(SoTimeZoneHeader timeZone, ImportErpData response) : base(timeZone)
		{
			Response = response;
		}
	}
}
