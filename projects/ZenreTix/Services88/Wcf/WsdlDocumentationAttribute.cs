/*
 * Adds documentation text to a service's exported WSDL. When the attribute is applied to a
 * contract interface, WCF treats it as a contract behavior, and because it also implements
 * IWsdlExportExtension, WCF calls ExportContract during metadata export. That method writes the
 * contract's text on the port type, then reflects over each operation's method to find that
 * method's own copy of the attribute. All the runtime behavior hooks are empty, so the attribute
 * has no effect on message processing.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web.Services.Description;
using System.Xml;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Annotates a contract or an operation with text that is inserted into the service's WSDL
    /// inside its wsdl:documentation element.
    /// </summary>
    public class WsdlDocumentationAttribute : Attribute, IContractBehavior, IWsdlExportExtension
    {
        private XmlElement _customWsdlDocElement;
        private string _text;

        /// <summary>
        /// Sets only the element; Text stays null unless it is assigned through the property.
        /// </summary>
        public WsdlDocumentationAttribute(XmlElement wsdlDocElement)
        {
            _customWsdlDocElement = wsdlDocElement;
        }

        /// <summary>
        /// Text is what ExportContract writes into the summary elements.
        /// </summary>
        public WsdlDocumentationAttribute(string text)
        {
            _text = text;
        }

        public XmlElement WsdlDocElement
        {
            get { return _customWsdlDocElement; }
            set { _customWsdlDocElement = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Writes the contract's Text as the port type summary, and the Text of each operation's
        /// attribute as that operation's summary.
        /// </summary>
        public void ExportContract(WsdlExporter exporter, WsdlContractConversionContext context)
        {
            if (context.Contract != null)
            {
                // Assigning Documentation first leaves DocumentationElement present and empty, so
                // the summary appended next is its only content.
                context.WsdlPortType.Documentation = string.Empty;
                // The summary is created from the documentation element's own OwnerDocument,
                // because XmlNode.AppendChild rejects a node created by a different document.
                context.WsdlPortType.DocumentationElement.AppendChild(Formatter.CreateSummaryElement(context.WsdlPortType.DocumentationElement.OwnerDocument, Text));

                foreach (OperationDescription operationDescription in context.Contract.Operations)
                {
                    Operation operation = context.GetOperation(operationDescription);
                    // Operation-level attributes are found by reflection on the operation's
                    // SyncMethod, including inherited ones; WCF itself does not apply them to
                    // operations.
                    object[] attributes = operationDescription.SyncMethod.GetCustomAttributes(typeof(WsdlDocumentationAttribute), true);
                    // Operations without the attribute keep their default documentation.
                    if (attributes.Length == 1)
                    {
                        operation.Documentation = string.Empty;
                        operation.DocumentationElement.AppendChild(Formatter.CreateSummaryElement(operation.DocumentationElement.OwnerDocument, ((WsdlDocumentationAttribute)attributes[0]).Text));
                    }
                }
            }
        }

        /// <summary>
        /// Nothing is exported for endpoints; only the contract-level export does any work.
        /// </summary>
        public void ExportEndpoint(WsdlExporter exporter, WsdlEndpointConversionContext context)
        {
        }

        /// <summary>
        /// This and the following contract-behavior hooks are required by IContractBehavior and
        /// leave bindings, the client and dispatch runtimes, and validation untouched.
        /// </summary>
        public void AddBindingParameters(ContractDescription description, ServiceEndpoint endpoint, BindingParameterCollection parameters)
        {
        }

        public void ApplyClientBehavior(ContractDescription description, ServiceEndpoint endpoint, ClientRuntime client)
        {
        }

        public void ApplyDispatchBehavior(ContractDescription description, ServiceEndpoint endpoint, DispatchRuntime dispatch)
        {
        }

        public void Validate(ContractDescription description, ServiceEndpoint endpoint)
        {
        }
    }
}
