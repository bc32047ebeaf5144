using System.Web.Services;
using System.ComponentModel;		//for DesignerCategory
using System.Web.Services.Protocols;	//for SoapDocumentMethod
using System.Xml.Serialization;		//for XmlInclude
using ZenreTix;
using ZenreTix.Diagnostics;

namespace ZenreTix.Diagnostics {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
	public delegate void LogErrorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
