/*
 * Builds the request messages for document operations. Each class is a WCF message contract whose
 * wrapper element takes the operation name within one shared XML namespace, and whose body carries
 * at most one value. Every class passes the credentials header and time zone header it is given to
 * the SoWcfAuthenticatedRequest base constructor. Each also has a parameterless constructor, so a
 * message can be created empty and its public fields set afterwards. The classes hold no logic
 * beyond storing fields, so a request is built, sent and read as plain data.
 */
using ZenreTix.Services85;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfDocumentService{
/// <summary>
/// With IsWrapped true, WCF puts body members inside an element named by WrapperName. This request
/// declares no body members, so its wrapper element is sent with no child elements from this class.
/// </summary>
[MessageContract(WrapperName = "CreateDefaultDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class CreateDefaultDocumentEntityRequest:SoWcfAuthenticatedRequest{
    public CreateDefaultDocumentEntityRequest():base(){
    }

    public CreateDefaultDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
}

[MessageContract(WrapperName = "SaveDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SaveDocumentEntityRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// Order 0 makes this the first element inside the SaveDocumentEntity wrapper. When the request
    /// is built with the two-argument constructor, the field stays null.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public DocumentEntity DocumentEntity;
    public SaveDocumentEntityRequest():base(){
    }

    public SaveDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    /// <summary>
    /// Hands the headers to the base and stores the entity as given. There is no null check, so a
    /// null argument leaves the body member null.
    /// </summary>
    public SaveDocumentEntityRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                DocumentEntity documentEntity
        ):base(soCredentials,timeZone){
        this.DocumentEntity = documentEntity;
    }
}

[MessageContract(WrapperName = "DeleteDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class DeleteDocumentEntityRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// An int body member can never be null. A request made through either shorter constructor
    /// carries 0 here.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int DocumentEntityId;
    public DeleteDocumentEntityRequest():base(){
    }

    public DeleteDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public DeleteDocumentEntityRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int documentEntityId
        ):base(soCredentials,timeZone){
        this.DocumentEntityId = documentEntityId;
    }
}

[MessageContract(WrapperName = "CreateDefaultSuggestedDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class CreateDefaultSuggestedDocumentEntityRequest:SoWcfAuthenticatedRequest{
    public CreateDefaultSuggestedDocumentEntityRequest():base(){
    }

    public CreateDefaultSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
}

[MessageContract(WrapperName = "SaveSuggestedDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SaveSuggestedDocumentEntityRequest:SoWcfAuthenticatedRequest{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public SuggestedDocumentEntity SuggestedDocumentEntity;
    public SaveSuggestedDocumentEntityRequest():base(){
    }

    public SaveSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public SaveSuggestedDocumentEntityRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                SuggestedDocumentEntity suggestedDocumentEntity
        ):base(soCredentials,timeZone){
        this.SuggestedDocumentEntity = suggestedDocumentEntity;
    }
}

/// <summary>
/// Like CreateDefaultDocumentEntityRequest, this has no body members and differs from it only in
/// the wrapper element name.
/// </summary>
[MessageContract(WrapperName = "CreateDefaultTemplateVariablesParameters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class CreateDefaultTemplateVariablesParametersRequest:SoWcfAuthenticatedRequest{
    public CreateDefaultTemplateVariablesParametersRequest():base(){
    }

    public CreateDefaultTemplateVariablesParametersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
}

[MessageContract(WrapperName = "GetDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetDocumentRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// GetDocument sends one id. As with DeleteDocumentEntityRequest, the shorter constructors
    /// leave it at 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int DocumentId;
    public GetDocumentRequest():base(){
    }

    public GetDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public GetDocumentRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int documentId
        ):base(soCredentials,timeZone){
        this.DocumentId = documentId;
    }
}
}
