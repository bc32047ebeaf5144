using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using ZenreTix.Services88.Wcf.WcfAppointmentService;

namespace ZenreTix.Services88.Wcf.WcfAppointmentService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateDefaultAppointmentEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {

        public CreateDefaultAppointmentEntityRequest()
        {
        }

        public CreateDefaultAppointmentEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AppointmentEntity AppointmentEntity;

        public SaveAppointmentEntityRequest()
        {
        }

        public SaveAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AppointmentEntity appointmentEntity) :
                base(soCredentials, timeZone)
        {
            this.AppointmentEntity = appointmentEntity;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DeleteAppointmentEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AppointmentEntityId;

        public DeleteAppointmentEntityRequest()
        {
        }

        public DeleteAppointmentEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public DeleteAppointmentEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int appointmentEntityId) :
                base(soCredentials, timeZone)
        {
            this.AppointmentEntityId = appointmentEntityId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSuggestedAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateDefaultSuggestedAppointmentEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {

        public CreateDefaultSuggestedAppointmentEntityRequest()
        {
        }

        public CreateDefaultSuggestedAppointmentEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSuggestedAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveSuggestedAppointmentEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZenreTix.Services88.SuggestedAppointmentEntity SuggestedAppointmentEntity;

        public SaveSuggestedAppointmentEntityRequest()
        {
        }

        public SaveSuggestedAppointmentEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveSuggestedAppointmentEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.SuggestedAppointmentEntity suggestedAppointmentEntity) :
                base(soCredentials, timeZone)
        {
            this.SuggestedAppointmentEntity = suggestedAppointmentEntity;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultTaskListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateDefaultTaskListItemRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {

        public CreateDefaultTaskListItemRequest()
        {
        }

        public CreateDefaultTaskListItemRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

}
