using System;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// A default TemplateVariablesParameters object
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "CreateDefaultTemplateVariablesParametersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class CreateDefaultTemplateVariablesParametersResponse : SoWcfResponse
	{
		/// <summary>
		/// TemplateVariablesParameters object
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		public TemplateVariablesParameters Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public CreateDefaultTemplateVariablesParametersResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">TemplateVariablesParameters object</param>
		public CreateDefaultTemplateVariablesParametersResponse(SoTimeZoneHeader timeZone, TemplateVariablesParameters response)
			: base(timeZone)
		{
			// The parameters object is stored by reference. The field is marked IsNullable for XML
			// serialization, so null is an accepted value. Any later edit to the same instance by
			// the caller before serialization appears in the reply sent to the client.
			this.Response = response;
		}
	}
}
