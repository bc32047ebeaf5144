using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using ZenreTix.Services88.Wcf.WcfForeignSystemService;

namespace ZenreTix.Services88.Wcf.WcfForeignSystemService 
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetKeyByValueAndIdentifier", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetKeyByValueAndIdentifierRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KeyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KeyValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TableName;
        
        public GetKeyByValueAndIdentifierRequest() {
        }
        
        public GetKeyByValueAndIdentifierRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetKeyByValueAndIdentifierRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
            this.KeyName = keyName;
            this.KeyValue = keyValue;
            this.TableName = tableName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllForeignKeysOnEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetAllForeignKeysOnEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EntityType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EntityId;
        
        public GetAllForeignKeysOnEntityRequest() {
        }
        
        public GetAllForeignKeysOnEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetAllForeignKeysOnEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string entityType, int entityId) : 
                base(soCredentials, timeZone) {
            this.EntityType = entityType;
            this.EntityId = entityId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetForeignDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetForeignDeviceRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ForeignDeviceId;
        
        public GetForeignDeviceRequest() {
        }
        
        public GetForeignDeviceRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetForeignDeviceRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int foreignDeviceId) : 
                base(soCredentials, timeZone) {
            this.ForeignDeviceId = foreignDeviceId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveForeignDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveForeignDeviceRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZenreTix.Services88.ForeignDevice ForeignDevice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;

        public SaveForeignDeviceRequest() {
        }
        
        public SaveForeignDeviceRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public SaveForeignDeviceRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.ForeignDevice foreignDevice, string applicationName) : 
                base(soCredentials, timeZone) {
            this.ForeignDevice = foreignDevice;
            this.ApplicationName = applicationName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteForeignDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DeleteForeignDeviceRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZenreTix.Services88.ForeignDevice ForeignDevice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;

        public DeleteForeignDeviceRequest() {
        }
        
        public DeleteForeignDeviceRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public DeleteForeignDeviceRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.ForeignDevice foreignDevice, string applicationName) : 
                base(soCredentials, timeZone) {
            this.ForeignDevice = foreignDevice;
            this.ApplicationName = applicationName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteForeignKey", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DeleteForeignKeyRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZenreTix.Services88.ForeignKey ForeignKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RecordId;
        
        public DeleteForeignKeyRequest() {
        }
        
        public DeleteForeignKeyRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteForeignKeyRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId) : 
                base(soCredentials, timeZone) {
            this.ForeignKey = foreignKey;
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
            this.TableName = tableName;
            this.RecordId = recordId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDeviceKeys", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetDeviceKeysRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceName;
        
        public GetDeviceKeysRequest() {
        }
        
        public GetDeviceKeysRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDeviceKeysRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string applicationName, string deviceName) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetApplicationKeys", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetApplicationKeysRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;
        
        public GetApplicationKeysRequest() {
        }
        
        public GetApplicationKeysRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetApplicationKeysRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string applicationName) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDeviceKeysOnDeviceIdentifier", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetDeviceKeysOnDeviceIdentifierRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceIdentifier;
        
        public GetDeviceKeysOnDeviceIdentifierRequest() {
        }
        
        public GetDeviceKeysOnDeviceIdentifierRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDeviceKeysOnDeviceIdentifierRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDeviceKeysOnDeviceIdentifierTable", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TableName;
        
        public GetDeviceKeysOnDeviceIdentifierTableRequest() {
        }
        
        public GetDeviceKeysOnDeviceIdentifierTableRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDeviceKeysOnDeviceIdentifierTableRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, string tableName) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
            this.TableName = tableName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.XmlSerializer.ServiceContractGenerator", "15.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableRecordId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RecordId;
        
        public GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest() {
        }
        
        public GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
            this.TableName = tableName;
            this.RecordId = recordId;
        }
    }
}
