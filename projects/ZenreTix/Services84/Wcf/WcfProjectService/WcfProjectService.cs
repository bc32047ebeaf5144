namespace ZenreTix.Services84.Wcf.WcfProjectService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultProjectEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services84.ProjectEntity Response;
        
        public CreateDefaultProjectEntityResponse() {
        }
        
        public CreateDefaultProjectEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveProjectEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectEntity Response;
        
        public SaveProjectEntityResponse() {
        }
        
        public SaveProjectEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteProjectEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse {
        
        public DeleteProjectEntityResponse() {
        }
        
        public DeleteProjectEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultProjectEventEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services84.ProjectEventEntity Response;
        
        public CreateDefaultProjectEventEntityResponse() {
        }
        
        public CreateDefaultProjectEventEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectEventEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveProjectEventEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectEventEntity Response;
        
        public SaveProjectEventEntityResponse() {
        }
        
        public SaveProjectEventEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectEventEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteProjectEventEntityResponse : ZenreTix.Services84.Wcf.SoWcfResponse {
        
        public DeleteProjectEventEntityResponse() {
        }
        
        public DeleteProjectEventEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultProjectMemberResponse : ZenreTix.Services84.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services84.ProjectMember Response;
        
        public CreateDefaultProjectMemberResponse() {
        }
        
        public CreateDefaultProjectMemberResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectMember response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveProjectMemberResponse : ZenreTix.Services84.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ProjectMember Response;
        
        public SaveProjectMemberResponse() {
        }
        
        public SaveProjectMemberResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectMember response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
