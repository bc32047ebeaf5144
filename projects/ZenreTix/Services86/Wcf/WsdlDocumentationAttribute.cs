using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web.Services.Description;
using System.Xml;

namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Annotates a method with text that is inserted into the Service's
    /// WSDL file inside the method's wsdl:documentation element.
    /// </summary>
    public class WsdlDocumentationAttribute : Attribute, IContractBehavior, IWsdlExportExtension
    {
        /// <summary>
        /// Each constructor sets only one of these fields; the other stays null until its property
        /// is assigned.
        /// </summary>
        private XmlElement _customWsdlDocElement;
        private string _text;


        // This ctor provides compatibility with the format that was intended 
        // for web services (service version 1), with its WebMethodAttribute with "Description" member.
        public WsdlDocumentationAttribute(XmlElement wsdlDocElement)
        {
            // An attribute built with this constructor has a null Text unless Text is set
            // separately.
            _customWsdlDocElement = wsdlDocElement;
        }


        public XmlElement WsdlDocElement
		{
			get { return _customWsdlDocElement; }
			set { _customWsdlDocElement = value; }
		}

		/// <summary>
		/// Appends documentation to the WSDL exported by WCF. This method is called by the <see cref="System.ServiceModel.Description.WsdlExporter"/>.
		/// The method will add the following:
		/// <ul compact="true">
		/// <li>Endpoint documentation.summary element containing the Text property value.</li>
		/// <li>Operation documentation.summary element containing the Text property value of the WsdlDocumentationAttribute on the operation.</li>
		/// </ul>
		/// </summary>
		/// <param name="exporter">The <see cref="System.ServiceModel.Description.WsdlExporter"/> calling this method.</param>
		/// <param name="context"> The <see cref="System.ServiceModel.Description.WsdlContractConversionContext"/> associated with the contract being exported.</param>
		public void ExportContract(WsdlExporter exporter, WsdlContractConversionContext context)
        {
            // With no contract, neither the port type nor any operation gets a summary.
            if (context.Contract != null)
            {
                // Assigning Documentation replaces any earlier text and gives DocumentationElement
                // an owner document, so the summary appended below is its only content.
                context.WsdlPortType.Documentation = string.Empty;

                // The port type summary comes from the Text of the attribute placed on the
                // contract itself.
                XmlElement contractSummaryHost = Formatter.CreateSummaryElement(context.WsdlPortType.DocumentationElement.OwnerDocument, Text);
                context.WsdlPortType.DocumentationElement.AppendChild(contractSummaryHost);

                foreach (OperationDescription operationDescription in context.Contract.Operations)
                {
                    Operation operation = context.GetOperation(operationDescription);

                    // Each operation is documented from its own attribute, looked up on the
                    // synchronous method with inherited attributes included.
                    object[] attributes = operationDescription.SyncMethod.GetCustomAttributes(typeof(WsdlDocumentationAttribute), true);
                    // Operations without the attribute keep whatever documentation the exporter
                    // already gave them.
                    if (attributes.Length == 1)
                    {
                        string desc = ((WsdlDocumentationAttribute)attributes[0]).Text;

                        // Reset the same way as the port type, so the summary replaces earlier
                        // text rather than joining it.
                        operation.Documentation = string.Empty;
                        XmlElement operationSummaryHost = Formatter.CreateSummaryElement(operation.DocumentationElement.OwnerDocument, desc);
                        operation.DocumentationElement.AppendChild(operationSummaryHost);
                    }
                }
            }
        }


        /// <summary>
        /// Not implemented. This method is called by the <see cref="System.ServiceModel.Description.WsdlExporter"/>.
        /// </summary>
        /// <param name="exporter">The <see cref="System.ServiceModel.Description.WsdlExporter"/> calling this method.</param>
        /// <param name="context"> The <see cref="System.ServiceModel.Description.WsdlEndpointConversionContext"/> associated with the endpoint being exported.</param>
        public void ExportEndpoint(WsdlExporter exporter, WsdlEndpointConversionContext context)
        {
        }


        /// <summary>
        /// Not implemented.
        /// </summary>
        /// <param name="description"></param>
        /// <param name="endpoint"></param>
        /// <param name="parameters"></param>
        public void AddBindingParameters(ContractDescription description, ServiceEndpoint endpoint, BindingParameterCollection parameters)
        {
        }

        /// <summary>
        /// Not implemented.
        /// </summary>
        /// <param name="description"></param>
        /// <param name="endpoint"></param>
        /// <param name="client"></param>
        public void ApplyClientBehavior(ContractDescription description, ServiceEndpoint endpoint, ClientRuntime client)
        {
        }

        /// <summary>
        /// Not implemented.
        /// </summary>
        /// <param name="description"></param>
        /// <param name="endpoint"></param>
        /// <param name="dispatch"></param>
        public void ApplyDispatchBehavior(ContractDescription description, ServiceEndpoint endpoint, DispatchRuntime dispatch)
        {
        }

        /// <summary>
        /// Not implemented.
        /// </summary>
        /// <param name="description"></param>
        /// <param name="endpoint"></param>
        public void Validate(ContractDescription description, ServiceEndpoint endpoint)
        {
        }


        // ctor for wcf
        public WsdlDocumentationAttribute(string text)
        {
            // Use this constructor on the service contract or on an operation. Its text becomes
            // the summary that ExportContract writes.
            _text = text;
        }

        /// <summary>
        /// Describes the contract operation.
        /// </summary>
        /// <value>A <see cref="System.String"/> value.</value>
		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}
    }
}
