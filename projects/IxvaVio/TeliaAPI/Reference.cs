namespace IxvaVio.TeliaAPI {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://www.teliasonera.com/openapi/service/mobilesecretary/getprofile")]
    public class getProfileRequest {
        
        private string sessionIDField;
        
        private string msisdnField;
        
        public string sessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        public string msisdn {
            get {
                return this.msisdnField;
            }
            set {
                this.msisdnField = value;
            }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://www.teliasonera.com/openapi/service/callhandling")]
    public enum CallHandlingResultCode {
        
        ONGOING,
        
        SUCCESS,
        
        CAP_SESSION_CREATED,
        
        CALL_CONTEXT_NOT_FOUND,
        
        INVALID_ACCESS,
        
        INVALID_CALLER_MSISDN,
        
        INVALID_DESTINATION_MSISDN,
        
        TIMEOUT,
        
        UNSPECIFIED_FAILURE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://www.teliasonera.com/openapi/service/registration/registersubscriber")]
    public enum ResultCode {

        VALIDATION_CODE_SENT,

        INVALID_INPUT,

        TIMEOUT,

        UNSPECIFIED_FAILURE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(TypeName="ResultCode", Namespace="http://www.teliasonera.com/openapi/service/membership/changemembershipstatus")]
    public enum ResultCode1 {
        
        MEMBERSHIP_CHANGED,
        
        INVALID_INPUT,
        
        TIMEOUT,
        
        UNSPECIFIED_FAILURE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(TypeName="ResultCode", Namespace="http://www.teliasonera.com/openapi/service/registration/validatesubscriber")]
    public enum ResultCode2 {

        VALIDATED,

        INVALID_INPUT,

        TIMEOUT,

        UNSPECIFIED_FAILURE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(TypeName="ResultCode", Namespace="http://www.teliasonera.com/openapi/service/mobilesecretary/createappointment")]
    public enum ResultCode3 {
        
        INITIATED,
        
        INVALID_ACCESS,
        
        TIMEOUT,
        
        UNSPECIFIED_FAILURE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(TypeName="ResultCode", Namespace="http://www.teliasonera.com/openapi/service/mobilesecretary/cancelappointment")]
    public enum ResultCode4 {
        
        INITIATED,
        
        INVALID_ACCESS,
        
        INVALID_INPUT,
        
        TIMEOUT,
        
        UNSPECIFIED_FAILURE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(TypeName="ResultCode", Namespace="http://www.teliasonera.com/openapi/service/mobilesecretary/updateprofile")]
    public enum ResultCode5 {
        
        UPDATED,
        
        INVALID_ACCESS,
        
        INVALID_INPUT,
        
        TIMEOUT,
        
        UNSPECIFIED_FAILURE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://www.teliasonera.com/openapi")]
    public enum EventType {
        
        Presence,
        
        Services,
        
        [XmlEnum("Click to Call")]
        ClicktoCall,
        
        [XmlEnum("Mobile Secretary")]
        MobileSecretary,
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(TypeName="category", Namespace="http://www.teliasonera.com/openapi/data/interception")]
    public enum category1 {
        
        SHORT_BREAK,
        
        LUNCH,
        
        MEETING,
        
        GONE_FOR_THE_DAY,
        
        ABSENCE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://www.teliasonera.com/openapi/data/mobilesecretary")]
    public enum category {
        
        LUNCH,
        
        GONE_FOR_THE_DAY,
        
        UNAVAILABLE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(TypeName="category", Namespace="http://www.teliasonera.com/openapi/data/service")]
    public enum category2 {
        
        HUNTING_GROUP,
        
        QUEUE,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://www.teliasonera.com/openapi/data/service")]
    public enum day {
        
        MONDAY,
        
        TUESDAY,
        
        WEDNESDAY,
        
        THURSDAY,
        
        FRIDAY,
        
        SATURDAY,
        
        SUNDAY,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://www.teliasonera.com/openapi/data/mobile")]
    public enum @event {
        
        RELEASED,
        
        IMSI_ATTACH,
        
        NETWORK_INITIATED_IMSI_DETACH,
        
        MS_INITIATED_IMSI_DETACH,
        
        MOBILE_ORIGINATING_CALL,
        
        MOBILE_TERMINATING_CALL,
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://www.teliasonera.com/openapi/data/service")]
    public enum searchOrder {
        
        FIXED,
        
        FLEXIBLE,
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void createSessionCompletedEventHandler(object sender, createSessionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class createSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public createSessionResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((createSessionResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void callConsultingEndCompletedEventHandler(object sender, callConsultingEndCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class callConsultingEndCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal callConsultingEndCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public callConsultingEndResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((callConsultingEndResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void initiateMonitoringCompletedEventHandler(object sender, initiateMonitoringCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class initiateMonitoringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal initiateMonitoringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public initiateMonitoringResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((initiateMonitoringResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void registerSubscriberCompletedEventHandler(object sender, registerSubscriberCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class registerSubscriberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registerSubscriberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public registerSubscriberResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((registerSubscriberResponse)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void endSessionCompletedEventHandler(object sender, endSessionCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class endSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal endSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public endSessionResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((endSessionResponse)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void callTransferCompletedEventHandler(object sender, callTransferCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class callTransferCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal callTransferCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public callTransferResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((callTransferResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void changeMembershipStatusCompletedEventHandler(object sender, changeMembershipStatusCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class changeMembershipStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal changeMembershipStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public changeMembershipStatusResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((changeMembershipStatusResponse)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void validateSubscriberCompletedEventHandler(object sender, validateSubscriberCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class validateSubscriberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal validateSubscriberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public validateSubscriberResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((validateSubscriberResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void rejectCompletedEventHandler(object sender, rejectCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class rejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal rejectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public rejectResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((rejectResponse)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void callConsultingCompletedEventHandler(object sender, callConsultingCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class callConsultingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal callConsultingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public callConsultingResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((callConsultingResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void getEventsCompletedEventHandler(object sender, getEventsCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class getEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getEventsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getEventsResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void callHoldStartCompletedEventHandler(object sender, callHoldStartCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class callHoldStartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal callHoldStartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public callHoldStartResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((callHoldStartResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void callAdditionalPartyCompletedEventHandler(object sender, callAdditionalPartyCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class callAdditionalPartyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal callAdditionalPartyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public callAdditionalPartyResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((callAdditionalPartyResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void initiateCallCompletedEventHandler(object sender, initiateCallCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class initiateCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal initiateCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public initiateCallResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((initiateCallResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void stageCallCompletedEventHandler(object sender, stageCallCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class stageCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal stageCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public stageCallResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((stageCallResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void callHoldEndCompletedEventHandler(object sender, callHoldEndCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class callHoldEndCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal callHoldEndCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public callHoldEndResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((callHoldEndResponse)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void createAppointmentCompletedEventHandler(object sender, createAppointmentCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class createAppointmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createAppointmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public createAppointmentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((createAppointmentResponse)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void setMsisdnBusyCompletedEventHandler(object sender, setMsisdnBusyCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class setMsisdnBusyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setMsisdnBusyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public setMsisdnBusyResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setMsisdnBusyResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void immediateCallTransferCompletedEventHandler(object sender, immediateCallTransferCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class immediateCallTransferCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal immediateCallTransferCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public immediateCallTransferResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((immediateCallTransferResponse)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void cancelAppointmentCompletedEventHandler(object sender, cancelAppointmentCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class cancelAppointmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal cancelAppointmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public cancelAppointmentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((cancelAppointmentResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void getChangesCompletedEventHandler(object sender, getChangesCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class getChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getChangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getChangesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getChangesResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void switchCallCompletedEventHandler(object sender, switchCallCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class switchCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal switchCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public switchCallResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((switchCallResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void releaseCompletedEventHandler(object sender, releaseCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class releaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal releaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public releaseResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((releaseResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void updateProfileCompletedEventHandler(object sender, updateProfileCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class updateProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal updateProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public updateProfileResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((updateProfileResponse)(this.results[0]));
            }
        }
    }
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void setMsisdnIdleCompletedEventHandler(object sender, setMsisdnIdleCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class setMsisdnIdleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setMsisdnIdleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public setMsisdnIdleResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setMsisdnIdleResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void getProfileCompletedEventHandler(object sender, getProfileCompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class getProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getProfileResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getProfileResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://www.teliasonera.com/openapi/service/mobilesecretary/getprofile")]
    public class getProfileResponse {
        
        private profileData profiledataField;
        
        public profileData profiledata {
            get {
                return this.profiledataField;
            }
            set {
                this.profiledataField = value;
            }
        }
    }
}
