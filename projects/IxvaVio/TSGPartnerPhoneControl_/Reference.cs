namespace IxvaVio.TSGPartnerPhoneControl_ {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void clickToCallCompletedEventHandler(object sender, clickToCallCompletedEventArgs e);
}
