/*
 * Shared WCF plumbing for the service contracts. A WSDL documentation attribute writes summary
 * text into exported WSDL, and data contracts define the credentials ticket and time zone headers.
 * Base message contracts are what the requests and responses here derive from. Requests carry an
 * application token header, and authenticated requests add credentials and time zone headers;
 * responses carry time zone, success, exception and extra info headers. AuthenticateResponse
 * returns in its body the same SoCredentialsHeader type that authenticated requests send as a
 * header, and the ToString overrides dump headers for debugging.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web.Services.Description;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;


#region Wcf WSDL documentation attribute for methods and method parameters

namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Applied to a service contract, WCF treats it as a contract behavior and calls ExportContract
    /// during WSDL export. Its IContractBehavior members are empty, so it has no effect on the
    /// running client or dispatcher.
    /// </summary>
    public class WsdlDocumentationAttribute : Attribute, IContractBehavior, IWsdlExportExtension
    {
        /// <summary>
        /// It is set only by the XmlElement constructor; ExportContract reads Text, not this
        /// element.
        /// </summary>
        private XmlElement _customWsdlDocElement;
        /// <summary>
        /// It is set only by the string constructor and supplies the summary text for the port type
        /// and for each annotated operation.
        /// </summary>
        private string _text;


        public WsdlDocumentationAttribute(XmlElement wsdlDocElement)
        {
            this._customWsdlDocElement = wsdlDocElement;
        }


        public XmlElement WsdlDocElement
        {
            get { return this._customWsdlDocElement; }
            set { this._customWsdlDocElement = value; }
        }


        #region IWsdlExportExtension Members

        public void ExportContract(WsdlExporter exporter, WsdlContractConversionContext context)
        {
            if (context.Contract != null)
            {
                // Documentation is reset to empty before DocumentationElement is dereferenced,
                // because the next two statements need that element and its OwnerDocument to be
                // non-null. The summary is appended as a child element, not set as text.
                context.WsdlPortType.Documentation = string.Empty;
                XmlElement summaryElement = Formatter.CreateSummaryElement(context.WsdlPortType.DocumentationElement.OwnerDocument, this.Text);
                context.WsdlPortType.DocumentationElement.AppendChild(summaryElement);

                // Operation text comes from the attribute on each operation's synchronous method,
                // not from this instance; inherited attributes count because GetCustomAttributes
                // is called with inherit set to true.
                foreach (OperationDescription opDesc in context.Contract.Operations)
                {
                    Operation operation = context.GetOperation(opDesc);
                    object[] customAttributes = opDesc.SyncMethod.GetCustomAttributes(typeof(WsdlDocumentationAttribute), true);

                    // Exactly one match is required, so an operation without the attribute gets no
                    // summary.
                    if (customAttributes.Length == 1)
                    {
                        WsdlDocumentationAttribute attribute = (WsdlDocumentationAttribute)customAttributes[0];

                        string operationDescriptionText = attribute.Text;
                        operation.Documentation = String.Empty;
                        // Each summary is created from the owner document of the element it is
                        // appended to.
                        summaryElement = Formatter.CreateSummaryElement(operation.DocumentationElement.OwnerDocument, operationDescriptionText);
                        operation.DocumentationElement.AppendChild(summaryElement);
                    }
                }
            }
        }

        /// <summary>
        /// Endpoint export adds nothing, so only the port type and its operations receive
        /// documentation.
        /// </summary>
        public void ExportEndpoint(WsdlExporter exporter, WsdlEndpointConversionContext context)
        {
        }

        #endregion IWsdlExportExtension Members

        #region IContractBehavior Members

        public void AddBindingParameters(ContractDescription description, ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection parameters)
        {
        }

        public void ApplyClientBehavior(ContractDescription description, ServiceEndpoint endpoint, ClientRuntime client)
        {
        }

        public void ApplyDispatchBehavior(ContractDescription description, ServiceEndpoint endpoint, DispatchRuntime dispatch)
        {
        }

        #endregion IContractBehavior Members

        #region IContractBehavior Members

        public void Validate(ContractDescription description, ServiceEndpoint endpoint)
        {
        }

        #endregion IContractBehavior Members

        /// <summary>
        /// This text constructor is the form that the [WsdlDocumentation("...")] usages in this
        /// file call.
        /// </summary>
        public WsdlDocumentationAttribute(string text)
        {
            this._text = text;
        }

        public string Text
        {
            get { return this._text; }
            set { this._text = value; }
        }

    }
}
#endregion

#region WCF Headers

namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// It is serialized under the name SoCredentials, and its single Ticket member is the session
    /// ticket.
    /// </summary>
    [DataContract(Name = "SoCredentials", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SoCredentialsHeader
    {
        [DataMember(Order = 1)]
        public string Ticket { get; set; }

        public SoCredentialsHeader()
        {
        }
        public SoCredentialsHeader(string ticket)
        {
            Ticket = ticket;
        }
    }

    /*
     * <SoTimeZone>
     *   <SoTimeZoneId>int</SoTimeZoneId>
     *   <SoTimeZoneLocationCode>string</SoTimeZoneLocationCode>
     * </SoTimeZone>
     */

    [DataContract(Name = "SoTimeZone", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SoTimeZoneHeader
    {
        /// <summary>
        /// With no Order set, DataContractSerializer writes members alphabetically, so SoTimeZoneId
        /// comes before SoTimeZoneLocationCode, as in the layout sketched above.
        /// </summary>
        [DataMember]
        public int SoTimeZoneId;

        [DataMember]
        public string SoTimeZoneLocationCode;

        public SoTimeZoneHeader()
        {
        }

        public SoTimeZoneHeader(int timeZoneId, string timeZoneLocationCode)
        {
            this.SoTimeZoneId = timeZoneId;
            this.SoTimeZoneLocationCode = timeZoneLocationCode;
        }
    }
}

#endregion // end of WCF Headers

#region WCF Message Contracts

namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// This is the root message contract. Its header is declared with MustUnderstand false, so a
    /// receiver that does not process it does not fault the message.
    /// </summary>
    [MessageContract(WrapperName = "SoRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SoWcfRequest
    {
        /// <summary>
        /// The header is present on every request, including the unauthenticated authentication and
        /// system info calls.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", MustUnderstand = false)]
        public string ApplicationToken;
    }
 
    /// <summary>
    /// This is the base for requests that need a session. Credentials is the same type that
    /// AuthenticateResponse returns in its body as the ticket for future requests.
    /// </summary>
    [MessageContract(WrapperName = "SoAuthenticatedRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public abstract class SoWcfAuthenticatedRequest : SoWcfRequest
    {
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", MustUnderstand = false)]
        public SoCredentialsHeader Credentials;
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", MustUnderstand = false)]
        public SoTimeZoneHeader TimeZone;

        public SoWcfAuthenticatedRequest()
        {
        }

        /// <summary>
        /// Either header may be null; ToString handles a null TimeZone.
        /// </summary>
        public SoWcfAuthenticatedRequest(SoCredentialsHeader credentials, SoTimeZoneHeader timeZone)
        {
            this.Credentials = credentials;
            this.TimeZone = timeZone;
        }

        /// <summary>
        /// Returns a string representation fit for debugging of this SoWcfAuthenticatedRequests instance.
        /// </summary>
        public override string ToString()
        {
            // The dump lists only the type name and the time zone header; ApplicationToken and
            // Credentials are not written.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(this.GetType().Name + ":");
            sb.AppendLine("SOAP Headers:");

            #region print the authenticated request parameters

            sb.AppendLine("SOAP Headers:");
            
            // For TimeZone { SoTimeZoneId = 3, SoTimeZoneLocationCode = null } this writes
            // "TimeZone.SoTimeZoneId: 3" and "TimeZone.SoTimeZoneLocationCode: NULL".
            if (TimeZone != null)
            {
                sb.AppendLine("TimeZone.SoTimeZoneId: " + this.TimeZone.SoTimeZoneId.ToString());
                sb.AppendLine("TimeZone.SoTimeZoneLocationCode: " + (this.TimeZone.SoTimeZoneLocationCode != null ? this.TimeZone.SoTimeZoneLocationCode.ToString() : "NULL"));
            }
            else
                sb.AppendLine("TimeZone = NULL");

            #endregion

            // The output ends at this label. A subclass that adds body details appends them after
            // calling the base, as AuthenticateResponse does.
            sb.AppendLine("SOAP Body:");

            return sb.ToString();
        }
    }

    /// <summary>
    /// This is the base for the responses, and it carries status and error details only as headers.
    /// </summary>
    [MessageContract(WrapperName = "SoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public abstract class SoWcfResponse
    {
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", MustUnderstand = false)]
        public SoTimeZoneHeader TimeZone;
        /// <summary>
        /// It defaults to false and no constructor here sets it, so whoever builds the response
        /// must set it for success to be reported.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", MustUnderstand = false)]
        public bool Succeeded;
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", MustUnderstand = false)]
        public SoExceptionInfo ExceptionInfo;
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", MustUnderstand = false)]
        public SoExtraInfo ExtraInfo;



        public SoWcfResponse()
        {
        }

        /// <summary>
        /// It sets only the time zone header; Succeeded, ExceptionInfo and ExtraInfo keep their
        /// defaults of false and null.
        /// </summary>
        public SoWcfResponse(SoTimeZoneHeader timeZone)
        {
            this.TimeZone = timeZone;
        }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // An AuthenticateResponse with Succeeded false starts with "AuthenticateResponse
            // Failed:".
            sb.AppendLine(this.GetType().Name + (Succeeded ? " Succeeded" : " Failed") + ":");
            sb.AppendLine("SOAP Headers:");

            #region print the response parameters

            if (TimeZone != null)
            {
                sb.AppendLine("TimeZone.SoTimeZoneId: " + this.TimeZone.SoTimeZoneId.ToString());
                sb.AppendLine("TimeZone.SoTimeZoneLocationCode: " + (this.TimeZone.SoTimeZoneLocationCode != null ? this.TimeZone.SoTimeZoneLocationCode.ToString() : "NULL"));
            }
            else
                sb.AppendLine("TimeZone = NULL");

            #endregion

            sb.AppendLine("SOAP Body:");

            return sb.ToString();
        }

    }

}
#endregion // end of WCF Message Contracts

#region Request / Response for GetSystemInfo

namespace ZenreTix.Services87.Wcf.WcfSoPrincipalService
{
    /// <summary>
    /// It has no body members, so the request consists only of the inherited ApplicationToken
    /// header.
    /// </summary>
    [MessageContract(WrapperName = "GetSystemInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSystemInfoRequest : SoWcfRequest
    {
    }

    /// <summary>
    /// ExportContract does not read WsdlDocumentation on message contracts and their members; it
    /// looks only at the contract and the operation methods.
    /// </summary>
    [WsdlDocumentation("System information about the currently running NetServer and Database")]
    [MessageContract(WrapperName = "GetSystemInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSystemInfoResponse : SoWcfResponse
    {
        [WsdlDocumentation("Get information about the current system.")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SoSystemInfoCarrier SystemInfo { get; set; }

        public GetSystemInfoResponse() { }
        public GetSystemInfoResponse(SoSystemInfoCarrier systemInfo)
        {
            SystemInfo = systemInfo;
        }
    }
    #endregion

    #region Request / Response for AuthenticateImplicit

    /// <summary>
    /// It derives from SoWcfRequest rather than the authenticated base, so no credentials or time
    /// zone header is sent, and the body is empty.
    /// </summary>
    [MessageContract(WrapperName = "AuthenticateImplicit", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AuthenticateImplicitRequest : SoWcfRequest
    {
    }

    #endregion

    #region Request / Response for AuthenticateUsernamePassword

    [WsdlDocumentation("Authentication request parameter for username/password authentication")]
    [MessageContract(WrapperName = "AuthenticateUsernamePassword", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AuthenticateUsernamePasswordRequest : SoWcfRequest
    {
        [WsdlDocumentation("User name (associate.name)")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string UserName { get; set; }

        [WsdlDocumentation("Password")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Password { get; set; }

        /// <summary>
        /// The parameterless constructor must be declared because the two-argument constructor
        /// removes the implicit one.
        /// </summary>
        public AuthenticateUsernamePasswordRequest() { }
        public AuthenticateUsernamePasswordRequest(string userName, string password) { UserName = userName; Password = password; }
    }

    #endregion

    #region Request / Response for AuthenticateWithAccessToken

    [WsdlDocumentation("Authentication request parameter for access token authentication")]
    [MessageContract(WrapperName = "AuthenticateWithAccessToken", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AuthenticateWithAccessTokenRequest : SoWcfRequest
    {
        [WsdlDocumentation("Access token")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string AccessToken { get; set; }

        /// <summary>
        /// As with the username/password request, declaring the one-argument constructor removes
        /// the implicit default, so this one is written out.
        /// </summary>
        public AuthenticateWithAccessTokenRequest() { }
        public AuthenticateWithAccessTokenRequest(string accessToken) { AccessToken = accessToken; }
    }


    #endregion

    #region Request / Response for AuthenticationGeneric

    /// <summary>
    /// It is serialized as a list of AuthenticationGenericDataKeyValuePair elements, each with Key
    /// and Value children. Being a Dictionary, it holds at most one value per key.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "AuthenticationGenericData", ItemName = "AuthenticationGenericDataKeyValuePair", KeyName = "Key", ValueName = "Value", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]    
    public class AuthenticationGenericData : System.Collections.Generic.Dictionary<string, string>
    {

    }

    [WsdlDocumentation("Authentication request parameter for generic (name/value collection)")]
    [MessageContract(WrapperName = "AuthenticateGeneric", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AuthenticateGenericRequest : SoWcfRequest
    {
        [WsdlDocumentation("User name (associate.name)")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AuthenticationGenericData AuthenticationData { get; set; }
    }



    #endregion

    #region Response for Authenticate

    [WsdlDocumentation("Authentication response")]
    [MessageContract(WrapperName = "AuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AuthenticateResponse : SoWcfResponse
    {
        [WsdlDocumentation("Carrier of information about the authenticated principal")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public SoPrincipalCarrier Response;

        /// <summary>
        /// The ticket is returned in the body rather than as a header. It has the same type as the
        /// Credentials header on SoWcfAuthenticatedRequest.
        /// </summary>
        [WsdlDocumentation("Session ticket credentials for use in future requests")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public SoCredentialsHeader Credentials;

        /// <summary>
        /// This is separate from the inherited Succeeded header. The constructor sets this flag but
        /// not Succeeded, so the two can differ.
        /// </summary>
        [WsdlDocumentation("Authentication status")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool AuthenticationSucceeded;

        public AuthenticateResponse()
        {
        }
        /// <summary>
        /// The time zone goes to the base constructor; every other header keeps its default.
        /// </summary>
        public AuthenticateResponse(SoTimeZoneHeader timeZone, SoPrincipalCarrier response, SoCredentialsHeader credentials, bool authenticationSucceeded)
            : base(timeZone)
        {
            Response = response;
            Credentials = credentials;
            AuthenticationSucceeded = authenticationSucceeded;
        }

        /// <summary>
        /// Returns a string representation fit for debugging of this AuthenticateResponse instance.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The base output already ends with "SOAP Body:", so AuthenticationSucceeded is the
            // only body entry written; Response and Credentials are left out.
            sb.Append(base.ToString());

            sb.AppendLine("AuthenticationSucceeded: " + this.AuthenticationSucceeded.ToString());

            return sb.ToString();
        }
    }

    #endregion
} // end of namespace
