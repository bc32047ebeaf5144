/*
 * Defines the reply messages for customer-service operations. Each class derives from
 * SoWcfResponse and, through its message-contract attributes, is sent as one wrapper element named
 * after the operation, in a namespace that every class here shares. All classes but
 * SaveAllCustomerCenterConfigsResponse carry their result in a single public Response field marked
 * as the first body member. Each class has a parameterless constructor that leaves that field at
 * its default, and a second constructor that passes a SoTimeZoneHeader to the base constructor and
 * then stores the result. The classes share no state and run no code beyond these constructors.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfCustomerServiceService {
    /// <summary>
    /// IsWrapped=true places the body members inside one element named by WrapperName in
    /// WrapperNamespace. Renaming either string changes the XML that the other side must match, so
    /// both must stay in step with the caller.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerCenterConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCustomerCenterConfigResponse : SoWcfResponse {
        
        /// <summary>
        /// MessageBodyMember here and MessageBodyMemberAttribute in the other classes are the same
        /// attribute, because C# lets the Attribute suffix be dropped. Order=0 makes this the first
        /// body member, so any member added later needs a higher Order to keep this one first.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public CustomerCenterConfig Response;
        
        /// <summary>
        /// Leaves Response null, so an instance made this way has no result until the field is
        /// assigned.
        /// </summary>
        public GetCustomerCenterConfigResponse() {
        }
        
        /// <summary>
        /// The base constructor receives timeZone before Response is assigned. A null response is
        /// accepted and stored as given.
        /// </summary>
        public GetCustomerCenterConfigResponse(SoTimeZoneHeader timeZone, CustomerCenterConfig response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCustomerCenterConfigsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAllCustomerCenterConfigsResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public CustomerCenterConfig[] Response;
        
        public GetAllCustomerCenterConfigsResponse() {
        }
        
        public GetAllCustomerCenterConfigsResponse(SoTimeZoneHeader timeZone, CustomerCenterConfig[] response) : 
                base(timeZone) {
            // The array is stored by reference, not copied, so later changes to the passed array
            // show up in this reply. A null array and an empty array stay distinct values.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This reply declares no body member, so its wrapper element holds nothing beyond what
    /// SoWcfResponse itself contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAllCustomerCenterConfigsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveAllCustomerCenterConfigsResponse : SoWcfResponse {
        
        public SaveAllCustomerCenterConfigsResponse() {
        }
        
        /// <summary>
        /// Takes only the time-zone header because there is no result to store.
        /// </summary>
        public SaveAllCustomerCenterConfigsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckIfCustomizedTemplatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CheckIfCustomizedTemplatesResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
        
        /// <summary>
        /// A bool cannot be null, so an instance built here reports false. A reader cannot tell
        /// that false apart from a genuine false result.
        /// </summary>
        public CheckIfCustomizedTemplatesResponse() {
        }
        
        public CheckIfCustomizedTemplatesResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProgramUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProgramUrlResponse : SoWcfResponse {
        
        /// <summary>
        /// The string is stored exactly as passed. Null and an empty string remain different values
        /// in the field.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
        
        public GetProgramUrlResponse() {
        }
        
        public GetProgramUrlResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This reply has the same shape as GetProgramUrlResponse, a single string result. Both fields
    /// are named Response in the same namespace, so only the wrapper name tells the two replies
    /// apart in the XML.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaqForCustomerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFaqForCustomerResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
        
        public GetFaqForCustomerResponse() {
        }
        
        public GetFaqForCustomerResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerServiceStartupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCustomerServiceStartupResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public CustomerServiceStartup Response;
        
        public GetCustomerServiceStartupResponse() {
        }
        
        public GetCustomerServiceStartupResponse(SoTimeZoneHeader timeZone, CustomerServiceStartup response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The field is public and writable, so it can be reassigned after construction, for example on
    /// an instance made with the parameterless constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteEventHandlersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ExecuteEventHandlersResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EventData Response;
        
        public ExecuteEventHandlersResponse() {
        }
        
        public ExecuteEventHandlersResponse(SoTimeZoneHeader timeZone, EventData response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Like the other array replies, the Mailbox array is kept by reference, and a null or
    /// zero-length array is stored unchanged.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailboxesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMailboxesResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Mailbox[] Response;
        
        public GetMailboxesResponse() {
        }
        
        public GetMailboxesResponse(SoTimeZoneHeader timeZone, Mailbox[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Holds one MailboxEntity rather than the Mailbox array of GetMailboxesResponse. The two
    /// replies are separate contracts with separate wrapper names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailboxEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMailboxEntityResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public MailboxEntity Response;
        
        public GetMailboxEntityResponse() {
        }
        
        public GetMailboxEntityResponse(SoTimeZoneHeader timeZone, MailboxEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The ReplyTemplateParsed type, not this class, decides which parts of the result appear
    /// inside the wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParsedTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetParsedTemplateResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ReplyTemplateParsed Response;
        
        public GetParsedTemplateResponse() {
        }
        
        public GetParsedTemplateResponse(SoTimeZoneHeader timeZone, ReplyTemplateParsed response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSmsConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSmsConfigResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SmsConfig Response;
        
        public GetSmsConfigResponse() {
        }
        
        public GetSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestSmtpServerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class TestSmtpServerResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SmtpTestResult Response;
        
        public TestSmtpServerResponse() {
        }
        
        public TestSmtpServerResponse(SoTimeZoneHeader timeZone, SmtpTestResult response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// A StatisticsDataSet array result is stored by reference, the same way as the other array
    /// fields in this file.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatisticsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetStatisticsResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public StatisticsDataSet[] Response;
        
        public GetStatisticsResponse() {
        }
        
        public GetStatisticsResponse(SoTimeZoneHeader timeZone, StatisticsDataSet[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemTemplateSettingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSystemTemplateSettingsResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SystemTemplateSettings Response;
        
        public GetSystemTemplateSettingsResponse() {
        }
        
        public GetSystemTemplateSettingsResponse(SoTimeZoneHeader timeZone, SystemTemplateSettings response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This class declares the same field type as GetSystemTemplateSettingsResponse, so the save
    /// reply also returns a SystemTemplateSettings value. Only WrapperName separates the two.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSystemTemplateSettingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveSystemTemplateSettingsResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SystemTemplateSettings Response;
        
        public SaveSystemTemplateSettingsResponse() {
        }
        
        public SaveSystemTemplateSettingsResponse(SoTimeZoneHeader timeZone, SystemTemplateSettings response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTicketFromMailDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateTicketFromMailDataResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TicketInfo Response;
        
        public CreateTicketFromMailDataResponse() {
        }
        
        public CreateTicketFromMailDataResponse(SoTimeZoneHeader timeZone, TicketInfo response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This class shares the TicketInfo result type with CreateTicketFromMailDataResponse, and only
    /// WrapperName distinguishes them. A class copied from one to make another needs that string
    /// changed as well.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMessageFromMailDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddMessageFromMailDataResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TicketInfo Response;
        
        public AddMessageFromMailDataResponse() {
        }
        
        public AddMessageFromMailDataResponse(SoTimeZoneHeader timeZone, TicketInfo response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindTicketsByTitleOrIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FindTicketsByTitleOrIdResponse : SoWcfResponse {
        
        /// <summary>
        /// This is the only ticket reply here that returns an array. Zero matches arrive as
        /// whatever the constructor was given, either an empty array or null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TicketInfo[] Response;
        
        public FindTicketsByTitleOrIdResponse() {
        }
        
        public FindTicketsByTitleOrIdResponse(SoTimeZoneHeader timeZone, TicketInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
