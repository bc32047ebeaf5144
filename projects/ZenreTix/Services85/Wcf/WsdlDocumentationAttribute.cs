using System;
using System.Reflection;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;

namespace ZenreTix.Services85.Wcf;

/// <summary>
/// Adds documentation text to the exported WSDL. When applied as a contract behavior,
/// ExportContract writes Text under the port type and under each operation whose method carries
/// exactly one such attribute.
/// </summary>
public class WsdlDocumentationAttribute : Attribute, IContractBehavior, IWsdlExportExtension
{
    private XmlElement _customWsdlDocElement = null;
    private string _text;

    /// <summary>
    /// Sets only WsdlDocElement; Text stays null, and ExportContract reads only Text.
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

    #region IWsdlExportExtension Members

    /// <summary>   
    /// Export the userDocumentation custom attribute as a child     
    /// of the port type element and of its operation elements
    /// in the exported WSDL.
    /// </summary>       
    /// <param name="exporter">WSDL Exporter</param>  
    /// <param name="context">
    /// Export Context Information. This provides mutable access to the   
    /// WSDL XML Description when contract is exported.
    /// </param>
    public void ExportContract(WsdlExporter exporter, WsdlContractConversionContext context)
    {
        // Nothing is written when the context has no contract.
        if (context.Contract != null)
        {
            //Set the WSDL port type doc element     
            context.WsdlPortType.Documentation = string.Empty;

            //Since Port Type already contains a DocumentationElement 
            //(of type System.Web.Services.Description.DocumentationElement), just append      
            //the fragment received. 

            XmlElement portTypawsdleDoc =
                Formatter.CreateSummaryElement(context.WsdlPortType.DocumentationElement.OwnerDocument, Text);
            context.WsdlPortType.DocumentationElement.AppendChild(portTypawsdleDoc);

            //Enumerate through the operations on the contract to        
            //Set the operation element ofWSDLS        
            foreach (OperationDescription op in context.Contract.Operations)
            {
                var wsdlOp = context.GetOperation(op);

                // Inherited attributes count as well; with zero or more than one match, the
                // operation gets no documentation.
                object[] operationAttrs = op.SyncMethod.GetCustomAttributes(typeof(WsdlDocumentationAttribute), true);
                if (operationAttrs.Length == 1)
                {
                    string txt = ((WsdlDocumentationAttribute)operationAttrs[0]).Text;
                    wsdlOp.Documentation = string.Empty;

                    XmlElement opElement = Formatter.CreateSummaryElement(wsdlOp.DocumentationElement.OwnerDocument,
                        txt);
                    wsdlOp.DocumentationElement.AppendChild(opElement);
                }
            }
        }
    }

    /// <summary>
    /// Endpoint export adds nothing; all documentation is written at contract level.
    /// </summary>
    public void ExportEndpoint(WsdlExporter exporter, WsdlEndpointConversionContext context)
    {
    }

    #endregion

    #region IContractBehavior Members

    /// <summary>
    /// The IContractBehavior members are empty; the interface only lets the attribute sit on a
    /// contract, where WSDL export picks up its IWsdlExportExtension.
    /// </summary>
    public void AddBindingParameters(ContractDescription description, ServiceEndpoint endpoint,
        BindingParameterCollection parameters)
    {
    }

    public void ApplyClientBehavior(ContractDescription description, ServiceEndpoint endpoint,
        System.ServiceModel.Dispatcher.ClientRuntime client)
    {
    }

    public void ApplyDispatchBehavior(ContractDescription description, ServiceEndpoint endpoint,
        System.ServiceModel.Dispatcher.DispatchRuntime dispatch)
    {
    }

    public void Validate(ContractDescription description, ServiceEndpoint endpoint)
    {
    }

    #endregion

    public WsdlDocumentationAttribute(String text)
    {
        _text = text;
    }

    public String Text
    {
        get { return _text; }
        set { _text = value; }
    }
}
