using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Serialization;



using SystemCultureInfo = System.Globalization.CultureInfo;


// ReSharper disable CheckNamespace
namespace ZenreTix.Services84.Wcf
// ReSharper restore CheckNamespace
{
	#region Custom attribute for documentation of service interfaces.
	/// <summary>
	/// This class implements a .Net behavior attribute which can be used directly on 
	/// service interface operations. In comes a flexible XmlElement which can be provided 
	/// by an assembly, and in extreme situations this XmlElement can be dynamically created
	/// </summary>
	public class WsdlDocumentationAttribute : Attribute, IContractBehavior, IWsdlExportExtension
	{
		XmlElement _customWsdlDocElement = null;
		string _text = null;

		/// <summary>
		/// Constructor for attribute
		/// </summary>
		public WsdlDocumentationAttribute(XmlElement wsdlDocElement)
		{
			_customWsdlDocElement = wsdlDocElement;
		}

		public XmlElement WsdlDocElement
		{
			get { return _customWsdlDocElement; }
			set { _customWsdlDocElement = value; }
		}

		public void ExportContract(WsdlExporter exporter, WsdlContractConversionContext context)
		{
			// Runs during WSDL export. A null contract leaves the port type and operation
			// documentation untouched.
			if (context.Contract != null)
			{
				// clear the base documentation on the WSDL port type
				context.WsdlPortType.Documentation = string.Empty;
				// The summary element is created from the port type's own XmlDocument because
				// AppendChild rejects a node owned by another document.
				XmlElement el = Formatter.CreateSummaryElement(context.WsdlPortType.DocumentationElement.OwnerDocument, Text);
				context.WsdlPortType.DocumentationElement.AppendChild(el);

				foreach (OperationDescription od in context.Contract.Operations)
				{
					Operation op = context.GetOperation(od);
					// Only the synchronous method's attributes are read for each operation.
					object[] attrs = od.SyncMethod.GetCustomAttributes(typeof(WsdlDocumentationAttribute), true);
					// The class has no AttributeUsage, so AllowMultiple is false and the array
					// holds zero or one entry. With zero entries the operation keeps its existing
					// documentation.
					if (attrs.Length == 1)
					{
						string txt = ((WsdlDocumentationAttribute)attrs[0]).Text;
						// clear the base documentation on the WSDL operation
						op.Documentation = string.Empty;
						XmlElement svrEl = Formatter.CreateSummaryElement(op.DocumentationElement.OwnerDocument, txt);
						op.DocumentationElement.AppendChild(svrEl);
					}
				}
			}
		}

		/// <summary>
		/// This method and the four runtime hooks below do nothing, so the attribute changes only
		/// the exported contract documentation.
		/// </summary>
		public void ExportEndpoint(WsdlExporter exporter, WsdlEndpointConversionContext context)
		{

		}

		public void AddBindingParameters(ContractDescription description, ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection parameters)
		{
		}

		public void ApplyClientBehavior(ContractDescription description, ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime client)
		{
		}

		public void ApplyDispatchBehavior(ContractDescription description, ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.DispatchRuntime dispatch)
		{
		}

		public void Validate(ContractDescription description, ServiceEndpoint endpoint)
		{
		}

		/// <summary>
		/// Attribute syntax can use this string constructor. The XmlElement constructor can only be
		/// called with new, because XmlElement is not a valid attribute argument type.
		/// </summary>
		public WsdlDocumentationAttribute(string text)
		{
			_text = text;
		}

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}
	}
	#endregion


	#region SoWcfRequest base message header class

	/// <summary>
	/// Baseclass to be used by all WCF service operations that does not require an authenticated 
	/// user to perform. This defines the "ApplicationToken" soap header parameter that specifies 
	/// which application the webservice request originate from.
	/// 
	/// Use this message contract for operations such as, GetSystemInfo or AuthenticateImplicit.
	/// </summary>
	[MessageContract(WrapperName = "SoRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SoWcfRequest
	{
		/// <summary>
		/// Unique identifier for the application requesting a principal from NetServer, this token can also be used to 
		/// verify what environment a end-user originated from. The token prevents requests from being made from any 
		/// arbitrary application, so a application needs to have a token to be able to obtain a session id from the 
		/// login process.
		/// </summary>
		[MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", MustUnderstand = false)]
		public string ApplicationToken;
	}
	#endregion

	#region SoCredentialsHeader MessageHeader

	/// <summary>
	/// Class used to define a receive a SoCredentials SOAP Header passed from 
	/// the web service client by the SOAP stack.
	/// The ticket received by the webservice client is the unique identifier for 
	/// the session maintained by the server, and may be used to query for current
	/// authenticated user, and other session state.
	/// 
	/// Example:
	/// <![CDATA[
	/// <soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" 
	///		xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"
	/// xsi:schemaLocation="http://schemas.xmlsoap.org/soap/envelope/ http://schemas.xmlsoap.org/soap/envelope/">
	///	<soap:Header>
	///		<SoCredentialsHeader>
	///			<Ticket>da4d8ef6-4836-44e0-9746-3157f2108ac1</Ticket>
	///		</SoCredentialsHeader>
	///	</soap:Header>
	///	<soap:Body>
	///		<GetSystemInfo />
	///	</soap:Body>
	/// </soap:Envelope>
    /// ]]>
	/// </summary>
	[DataContract(Name = "SoCredentials", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SoCredentialsHeader
	{
		/// <summary>
		/// Authentication and Session ticket
		/// </summary>
		[DataMember(Order = 1)]
		public string Ticket { get; set; }

		/// <summary>
		/// Ticket carries Order = 1. A member added without Order would be written before it,
		/// because the DataContractSerializer places unordered members first.
		/// </summary>
		public SoCredentialsHeader()
		{
		}

        public SoCredentialsHeader(string ticket)
		{
			Ticket = ticket;
		}
	}
	#endregion
	#region SoWcfResponse BaseClass

	/// <summary>
	/// Base class for all response WCF service messages.
	/// All services operations must have a response that derives from this class so that 
	/// soap messages will have a standard format.
	/// </summary>
	[MessageContract(WrapperName = "SoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public abstract class SoWcfResponse
	{
		/// <summary>
		/// TimeZoneHeader with encoded timezone
		/// </summary>
		[MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", MustUnderstand = false)]
		public SoTimeZoneHeader TimeZone;

		/// <summary>
		/// True if soap service operation succeeded, false indicates that there were errors.
		/// </summary>
		[MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", MustUnderstand = false)]
		public bool Succeeded;

		/// <summary>
		/// If a soap service operation fails, exception info will be enabled in this custom 
		/// exception info class type
		/// </summary>
		[MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", MustUnderstand = false)]
		public SoExceptionInfo ExceptionInfo;

		/// <summary>
		/// Optional container for passing additional webservice request data back, 
		/// not bound to the main data contract type of a soap service operation
		/// </summary>
		[MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", MustUnderstand = false)]
		public SoExtraInfo ExtraInfo;

        /// <summary>
        /// Succeeded defaults to false and every header to null, so a response is reported as
        /// failed unless Succeeded is set.
        /// </summary>
        public SoWcfResponse()
		{
		}

		public SoWcfResponse(SoTimeZoneHeader timeZone)
		{
		    TimeZone = timeZone;
		}

        /// <summary>
        /// Lists only the TimeZone header, and Succeeded appears only in the first line;
        /// ExceptionInfo and ExtraInfo are not written. Example first line: "ReadFileResponse
        /// Failed:".
        /// </summary>
        public override string ToString()
        {
            var strBuilder = new StringBuilder();
            strBuilder.AppendLine(GetType().Name + (Succeeded ? " Succeeded" : " Failed") + ":"); 
            strBuilder.AppendLine("SOAP Headers:");

            if (TimeZone != null)
            {
                // SoTimeZoneId is an int and is always printed, as 0 when never set. A null
                // location code prints as NULL.
                strBuilder.AppendLine("TimeZone.SoTimeZoneId: " + TimeZone.SoTimeZoneId.ToString());
				strBuilder.AppendLine("TimeZone.SoTimeZoneLocationCode: " + ((TimeZone.SoTimeZoneLocationCode != null) ? TimeZone.SoTimeZoneLocationCode.ToString() : "NULL"));
            }
            else
            {
                strBuilder.AppendLine("TimeZone = NULL");
            }

            // The text ends with this heading so derived overrides can append body members after
            // it, as AuthenticateResponse does.
            strBuilder.AppendLine("SOAP Body:");


            return strBuilder.ToString();
        }
	}
	#endregion
	#region SoCredentialAuthenticatedRequest BaseClass
	/// <summary>
	/// Baseclass to be used for all operations that requires a authenticated user performing the request.
	/// </summary>
	[MessageContract(WrapperName = "SoAuthenticatedRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public abstract class SoWcfAuthenticatedRequest : SoWcfRequest
	{
		/// <summary>
		/// Contains the SessionId of the current user (a.k.a the ticket).
		/// </summary>
		[MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", MustUnderstand = false)]
		public SoCredentialsHeader Credentials;

		/// <summary>
		/// Container for client Timezone info
		/// </summary>
		[MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", MustUnderstand = false)]
		public SoTimeZoneHeader TimeZone;
        
        public SoWcfAuthenticatedRequest()
		{
		}

        /// <summary>
        /// ApplicationToken is inherited and not set here, so it has to be assigned separately.
        /// </summary>
        public SoWcfAuthenticatedRequest(SoCredentialsHeader credentials, SoTimeZoneHeader timeZone)
        {
            Credentials = credentials;
            TimeZone = timeZone;
        }

        /// <summary>
        /// Credentials and ApplicationToken are not written, so the session ticket does not appear
        /// in this text.
        /// </summary>
        public override string ToString()
        {
			var strBuilder = new StringBuilder();
            strBuilder.AppendLine(GetType().Name + ":"); 
            strBuilder.AppendLine("SOAP Headers:");
            
            if (TimeZone != null)
            {
                strBuilder.AppendLine("TimeZone.SoTimeZoneId: " + TimeZone.SoTimeZoneId.ToString());
                strBuilder.AppendLine("TimeZone.SoTimeZoneLocationCode: " + ((TimeZone.SoTimeZoneLocationCode != null) ? TimeZone.SoTimeZoneLocationCode.ToString() : "NULL"));
            }
            else
            {
                strBuilder.AppendLine("TimeZone = NULL");
            }
            
            strBuilder.AppendLine("SOAP Body:");


            return strBuilder.ToString();
        }
	}
	#endregion

	#region SoTimeZone MessageHeader

	/// <summary>
	/// Defines a transferable Timezone object
	/// This is used to inject a TimeZone with only minimum impact on the SOAPified 
	/// data contracts such that regular web service clients do not need any changes.
	/// 
	/// Example:
	/// <![CDATA[
	/// <soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"
	///	xsi:schemaLocation="http://schemas.xmlsoap.org/soap/envelope/ http://schemas.xmlsoap.org/soap/envelope/">
	///	<soap:Header>
    ///        <SoTimeZone>
	///    		<SoTimeZoneId>74</SoTimeZoneId>
    ///		</SoTimeZone>
	///	</soap:Header>
	///	<soap:Body>
    ///		<GetSystemInfo />
	///	</soap:Body>
    /// </soap:Envelope>
    /// ]]>
	/// </summary>
	[DataContract(Name = "SoTimeZone", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SoTimeZoneHeader
	{
		/// <summary>
		/// Timezone id.
		/// </summary>
		[DataMember]
		public int SoTimeZoneId;
		/// <summary>
		/// Timezone codestring based on latitude,longitude
		/// </summary>
		[DataMember]
		public string SoTimeZoneLocationCode;

        /// <summary>
        /// Neither DataMember has an Order, so the DataContractSerializer writes them
        /// alphabetically: SoTimeZoneId, then SoTimeZoneLocationCode.
        /// </summary>
        public SoTimeZoneHeader()
		{
		}

        public SoTimeZoneHeader(int timeZoneId, string timeZoneLocationCode)
		{
			SoTimeZoneId = timeZoneId;
			SoTimeZoneLocationCode = timeZoneLocationCode;
		}
	}
	#endregion
}
