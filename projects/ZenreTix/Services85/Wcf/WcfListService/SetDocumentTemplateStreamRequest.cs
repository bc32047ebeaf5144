/*
 * Defines the SetDocumentTemplateStream request message, which wraps a document template entity,
 * its content as raw bytes, a language code and a plugin id in the service namespace. The
 * credentials and time zone go to SoWcfAuthenticatedRequest. The body members are ordered 0 to 3
 * so they appear as entity, stream, language code, plugin id inside the SetDocumentTemplateStream
 * wrapper.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "SetDocumentTemplateStream",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SetDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first body element; the later members follow by their Order
        /// values 1, 2 and 3.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public DocumentTemplateEntity DocumentTemplateEntity;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Byte[] Stream;

        [MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public String LanguageCode;

        [MessageBodyMember(Order = 3, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 PluginId;

        public SetDocumentTemplateStreamRequest() { }

        /// <summary>
        /// Leaves DocumentTemplateEntity, Stream and LanguageCode null and PluginId 0 until each
        /// public field is assigned.
        /// </summary>
        public SetDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SetDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentTemplateEntity documentTemplateEntity, Byte[] stream, String languageCode, Int32 pluginId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateEntity = documentTemplateEntity;
            // Keeps the caller's byte array itself, so changing its bytes before sending changes
            // the content sent.
            this.Stream = stream;
            this.LanguageCode = languageCode;
            this.PluginId = pluginId;
        }
    }
}
